/*
 * Holds one person's work status on a project: planned and actual date strings, work type and
 * count, completion rate, three price figures, payment values and ex* slots. The private fields
 * sit behind plain get/set properties, while payState, paidPrice, payStyle and the exIntA–J,
 * exStringA–J and exDateA–E values are public fields. Code that finds members through reflection's
 * property lookup sees only the first group, because fields need a separate lookup.
 */
namespace model
{
	public class ProState
	{
		private int _id;
		private int _projectId;
		private string _projectCode;
		private int _userId;
		private string _userName;

		private string _createDate;
		/// <summary>
		/// proBeginDate, proEndDate, beginDate, endDate and selfProEndDate are independent strings;
		/// nothing here checks their format or that a begin comes before its end.
		/// </summary>
		private string _proBeginDate;
		private string _proEndDate;
		private string _beginDate;
		private string _endDate;
		private string _selfProEndDate;
		private string _workType;
		private int _workCount;
		private string _desc;

		/// <summary>
		/// finishRate has no range check, so a value such as 150 or -5 is kept as set.
		/// </summary>
		private int _finishRate;
		private string _docName;
		private int _state;
		private string _remark;
		private int _exInt;
		private string _exString;
		private string _exInfo;
		private int _varInt;
		private string _varString;
		private string _createUser;
		/// <summary>
		/// price, calcTotalPrice and totalPrice are independent floats, and setting price or
		/// workCount updates neither total, so the caller sets them. A float keeps about seven
		/// significant digits: 1234567.89 is stored as 1234567.875.
		/// </summary>
		private float _price;
		private float _calcTotalPrice;
		private float _totalPrice;

		/// <summary>
		/// payState and payStyle are free text and paidPrice is not compared with either total
		/// here.
		/// </summary>
		public string payState;
		public float paidPrice;
		public string payStyle;

		public int exIntA;
		public int exIntB;
		public int exIntC;
		public int exIntD;
		public int exIntE;
		public int exIntF;
		public int exIntG;
		public int exIntH;
		public int exIntI;
		public int exIntJ;

		/// <summary>
		/// These public strings start as "", while the property-backed strings above start as null,
		/// so an unset exStringA reads "" but an unset remark reads null.
		/// </summary>
		public string exStringA = "";
		public string exStringB = "";
		public string exStringC = "";
		public string exStringD = "";
		public string exStringE = "";
		public string exStringF = "";
		public string exStringG = "";
		public string exStringH = "";
		public string exStringI = "";
		public string exStringJ = "";
		public string exDateA = "";
		public string exDateB = "";
		public string exDateC = "";
		public string exDateD = "";
		public string exDateE = "";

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
		public string createDate
		{
			get { return _createDate;}
			set { _createDate = value ;}
		}
		public string proBeginDate
		{
			get { return _proBeginDate;}
			set { _proBeginDate = value ;}
		}
		public string proEndDate
		{
			get { return _proEndDate;}
			set { _proEndDate = value ;}
		}
		public string selfProEndDate
		{
			get { return _selfProEndDate;}
			set { _selfProEndDate = value ;}
		}
		public string beginDate
		{
			get { return _beginDate;}
			set { _beginDate = value ;}
		}
		public string endDate
		{
			get { return _endDate;}
			set { _endDate = value ;}
		}
		public string workType
		{
			get { return _workType;}
			set { _workType = value ;}
		}
		public int workCount
		{
			get { return _workCount;}
			set { _workCount = value ;}
		}
		public int finishRate
		{
			get { return _finishRate;}
			set { _finishRate = value ;}
		}
		public string docName
		{
			get { return _docName;}
			set { _docName = value ;}
		}
		public int state
		{
			get { return _state;}
			set { _state = value ;}
		}
		public string desc
		{
			get { return _desc;}
			set { _desc = value ;}
		}
		public string remark
		{
			get { return _remark;}
			set { _remark = value ;}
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
		public string exInfo
		{
			get { return _exInfo;}
			set { _exInfo = value ;}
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
		public string createUser
		{
			get { return _createUser;}
			set { _createUser = value ;}
		}
		public float price
		{
			get { return _price;}
			set { _price = value ;}
		}
		public float calcTotalPrice
		{
			get { return _calcTotalPrice;}
			set { _calcTotalPrice = value ;}
		}
		public float totalPrice
		{
			get { return _totalPrice;}
			set { _totalPrice = value ;}
		}
	}
}
