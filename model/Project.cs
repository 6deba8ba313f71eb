/*
 * Holds one project record: code and name, a language pair as int codes, customer and people
 * fields, dates, pricing and payment values, and ex* slots. Some members are private fields behind
 * plain properties and others are public fields, several initialized to "". An unset member
 * therefore reads null or "" depending on which group it is in. No value is derived from another;
 * totals and payment state are whatever the caller stores.
 */
namespace model
{
	public class Project
	{
		// 订单类型, as the index Share.FilterProjectsByType takes (2: 口译, exIntF=2).
		public class TransType { public const int transB3k = 2; }
		private int _id;
		private string _code;
		private string _name;
		private string _description;
		/// <summary>
		/// The language pair is kept as ints with no mapping to languages here; Standard stores its
		/// pair in ints named sourceLan and targetLan, so code copying between the two has to match
		/// the names up.
		/// </summary>
		private int _sourceLanguage;
		private int _targetLanguage;
		private string _domain;
		private string _customer;
		/// <summary>
		/// members is a single string that nothing here splits or parses, so any multi-person
		/// format depends entirely on the code that writes it.
		/// </summary>
		private string _members;

		private int _workCount;
		private string _remark;
		
		private int _orderNo;
		/// <summary>
		/// addUser is an int here, whereas Company.addUser and ProState.createUser are strings.
		/// </summary>
		private int _addUser;
		private string _createDate;
		/// <summary>
		/// proEndDate, beginDate and endDate are unchecked strings with no ordering enforced
		/// between them.
		/// </summary>
		private string _proEndDate;
		private string _beginDate;
		private string _endDate;

		private int _state;
		private int _exInt;
		private string _exString;
		private string _exInfo;
		private int _varInt;
		private string _varString;
		

		public int id
		{
			get { return _id;}
			set { _id = value ;}
		}
		public string code
		{
			get { return _code;}
			set { _code = value ;}
		}
		public string name
		{
			get { return _name;}
			set { _name = value ;}
		}
		public string description
		{
			get { return _description;}
			set { _description = value ;}
		}

		public int sourceLanguage
		{
			get { return _sourceLanguage;}
			set { _sourceLanguage = value ;}
		}
		public int targetLanguage
		{
			get { return _targetLanguage;}
			set { _targetLanguage = value ;}
		}
		public string domain
		{
			get { return _domain;}
			set { _domain = value ;}
		}
		public string customer
		{
			get { return _customer;}
			set { _customer = value ;}
		}

		/// <summary>
		/// 客户联系人
		/// </summary>
		public string customerContacter = "";

		/// <summary>
		/// 客户经理人员，多人
		/// </summary>
		public string customerManager = "";

		/// <summary>
		/// 外企项目经理（后方）人员，多人
		/// </summary>
		public string projectManager = "";

		/// <summary>
		/// 项目确认要求（前方）
		/// </summary>
		public string requirement = "";
		public string members
		{
			get { return _members;}
			set { _members = value ;}
		}

		public string remark
		{
			get { return _remark;}
			set { _remark = value ;}
		}
		public int workCount
		{
			get { return _workCount;}
			set { _workCount = value ;}
		}
		public int orderNo
		{
			get { return _orderNo;}
			set { _orderNo = value ;}
		}
		public int addUser
		{
			get { return _addUser;}
			set { _addUser = value ;}
		}
		public string createDate
		{
			get { return _createDate;}
			set { _createDate = value ;}
		}

		public string proEndDate
		{
			get { return _proEndDate;}
			set { _proEndDate = value ;}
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

		public int state
		{
			get { return _state;}
			set { _state = value ;}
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

		/// <summary>
		/// 项目状况
		/// </summary>
		public string difficulty;

		/// <summary>
		/// These price figures are public floats independent of workCount; nothing recomputes a
		/// total when one changes, so a caller that updates price must also set the totals.
		/// </summary>
		public float price;
		public float calcTotalPrice;
		public float totalPrice;

		/// <summary>
		/// paidPrice is not compared with totalPrice here, so a partly paid or overpaid state is
		/// only what payState says.
		/// </summary>
		public string payState;
		public float paidPrice;
		public string payDate;
		public string payStyle;
		public string payRemark;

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
		/// exStringA–J and exDateA–E start as "", while the property-backed exString and exInfo
		/// start as null.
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

	}
}
