/*
 * Holds the integer marks one user gave on one project, keyed by projectId and projectCode
 * together with userId and userName. Its properties only store and return their backing fields,
 * and no total or average of the marks is computed here.
 */
namespace model
{
	public class ProMark
	{
		private int _id;
		/// <summary>
		/// projectId and projectCode are stored independently, so nothing keeps them pointing at
		/// the same project; the same is true of userId and userName.
		/// </summary>
		private int _projectId;
		private string _projectCode;
		private int _userId;
		private string _userName;

		/// <summary>
		/// The marks are ints with no range check that default to 0, so on this object alone an
		/// unset mark looks the same as a mark of 0.
		/// </summary>
		private int _sourceMark;
		private int _languageMark;
		private int _termMark;
		private int _dptMark;
		private int _extMark;

		private int _otherMark;
		private string _remark;
		/// <summary>
		/// createDate is free text, so sorting by it orders strings, not times.
		/// </summary>
		private string _createDate;
		private int _state;
		private string _exInfo;
		private int _exInt;
		private string _exString;
		private int _varInt;
		private string _varString;
		

		public int id
		{
			get { return _id;}
			set { _id = value ;}
		}
		public int projectId
		{
			get { return _projectId;}
			set { _projectId = value ;}
		}
		public string projectCode
		{
			get { return _projectCode;}
			set { _projectCode = value ;}
		}
		public int userId
		{
			get { return _userId;}
			set { _userId = value ;}
		}
		public string userName
		{
			get { return _userName;}
			set { _userName = value ;}
		}
		public int sourceMark
		{
			get { return _sourceMark;}
			set { _sourceMark = value ;}
		}
		public int languageMark
		{
			get { return _languageMark;}
			set { _languageMark = value ;}
		}
		public int termMark
		{
			get { return _termMark;}
			set { _termMark = value ;}
		}
		public int dptMark
		{
			get { return _dptMark;}
			set { _dptMark = value ;}
		}
		public int extMark
		{
			get { return _extMark;}
			set { _extMark = value ;}
		}
		public int otherMark
		{
			get { return _otherMark;}
			set { _otherMark = value ;}
		}
		public string createDate
		{
			get { return _createDate;}
			set { _createDate = value ;}
		}
		public string remark
		{
			get { return _remark;}
			set { _remark = value ;}
		}
		public int state
		{
			get { return _state;}
			set { _state = value ;}
		}
		public string exInfo
		{
			get { return _exInfo;}
			set { _exInfo = value ;}
		}
		public int exInt
		{
			get { return _exInt;}
			set { _exInt = value ;}
		}
		public string exString
		{
			get { return _exString;}
			set { _exString = value ;}
		}
		public int varInt
		{
			get { return _varInt;}
			set { _varInt = value ;}
		}
		public string varString
		{
			get { return _varString;}
			set { _varString = value ;}
		}
	}
}
