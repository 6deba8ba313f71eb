/*
 * Holds one department record. It includes Chinese, English and short names, manager, link man,
 * property, industry, an area id, post and address text, email, fax, tel, mobile and WWW fields,
 * contact and status text, start and stop dates and a remark. Every text field starts as an empty
 * string and both dates as DateTime.MinValue. Each property reads or writes exactly one field with
 * no validation, and the twenty-one-argument constructor assigns every field in declaration order.
 */
using System;

namespace model
{
	/// <summary>
	/// Object that represents the Table : Department.
	/// </summary>
	[Serializable()]
    public class DepartmentInfo
    {
        #region Member Variables
        /// <summary>
        /// Numeric id, defaulting to 0 until set.
        /// </summary>
        private int _deptID;
        private string _deptNameCN = string.Empty;
        private string _deptNameEn = string.Empty;
        private string _deptSName = string.Empty;
        private string _depManager = string.Empty;
        private string _linkMan = string.Empty;
        private string _property = string.Empty;
        private string _industry = string.Empty;
        /// <summary>
        /// Area id is text, not an int like _deptID, so leading zeros or letters are kept exactly
        /// as given.
        /// </summary>
        private string _areaID = string.Empty;
        private string _post = string.Empty;
        private string _addr = string.Empty;
        private string _email = string.Empty;
        private string _fax = string.Empty;
        private string _tel = string.Empty;
        private string _mobile = string.Empty;
        private string _wWW = string.Empty;
        private string _contact = string.Empty;
        /// <summary>
        /// Status is free text; no set of allowed values is enforced here.
        /// </summary>
        private string _status = string.Empty;
        /// <summary>
        /// Defaults to DateTime.MinValue when unset, and nothing here checks that StopDate follows
        /// StartDate.
        /// </summary>
        private DateTime _startDate;
        private DateTime _stopDate;
        private string _remark = string.Empty;
        #endregion

        #region Constructors

    	public DepartmentInfo() {}

        /// <summary>
        /// Arguments are stored as given. A null text argument replaces the empty-string default,
        /// so readers of this object may see null.
        /// </summary>
        public DepartmentInfo(int deptID, string deptNameCN, string deptNameEn, string deptSName, string depManager, string linkMan, string property, string industry, string areaID, string post, string addr, string email, string fax, string tel, string mobile, string wWW, string contact, string status, System.DateTime startDate, System.DateTime stopDate, string remark)
		{
			_deptID = deptID;
			_deptNameCN = deptNameCN;
			_deptNameEn = deptNameEn;
			_deptSName = deptSName;
			_depManager = depManager;
			_linkMan = linkMan;
			_property = property;
			_industry = industry;
			_areaID = areaID;
			_post = post;
			_addr = addr;
			_email = email;
			_fax = fax;
			_tel = tel;
			_mobile = mobile;
			_wWW = wWW;
			_contact = contact;
			_status = status;
			_startDate = startDate;
			_stopDate = stopDate;
			_remark = remark;
		}

		#endregion

		#region Methods

		public int DeptID
		{
			get{ return _deptID; }
			set{ _deptID = value; }
		}

		public string DeptNameCN
		{
			get{ return _deptNameCN; }
			set{ _deptNameCN = value; }
		}

		public string DeptNameEn
		{
			get{ return _deptNameEn; }
			set{ _deptNameEn = value; }
		}

		public string DeptSName
		{
			get{ return _deptSName; }
			set{ _deptSName = value; }
		}

		public string DepManager
		{
			get{ return _depManager; }
			set{ _depManager = value; }
		}

		public string LinkMan
		{
			get{ return _linkMan; }
			set{ _linkMan = value; }
		}

		public string Property
		{
			get{ return _property; }
			set{ _property = value; }
		}

		public string Industry
		{
			get{ return _industry; }
			set{ _industry = value; }
		}

		public string AreaID
		{
			get{ return _areaID; }
			set{ _areaID = value; }
		}

		public string Post
		{
			get{ return _post; }
			set{ _post = value; }
		}

		public string Addr
		{
			get{ return _addr; }
			set{ _addr = value; }
		}

		public string Email
		{
			get{ return _email; }
			set{ _email = value; }
		}

		public string Fax
		{
			get{ return _fax; }
			set{ _fax = value; }
		}

		public string Tel
		{
			get{ return _tel; }
			set{ _tel = value; }
		}

		public string Mobile
		{
			get{ return _mobile; }
			set{ _mobile = value; }
		}

		public string WWW
		{
			get{ return _wWW; }
			set{ _wWW = value; }
		}

		public string Contact
		{
			get{ return _contact; }
			set{ _contact = value; }
		}

		public string Status
		{
			get{ return _status; }
			set{ _status = value; }
		}

		public DateTime StartDate
		{
			get{ return _startDate; }
			set{ _startDate = value; }
		}

		public DateTime StopDate
		{
			get{ return _stopDate; }
			set{ _stopDate = value; }
		}

		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
		#endregion

        /// <summary>
        /// Returns a new empty instance on each call.
        /// </summary>
        public static DepartmentInfo GetDepartmentInfo()
        {
            return new DepartmentInfo();
        }
    }
}
