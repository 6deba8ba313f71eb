/*
 * Holds one company record as a mutable object. Each private field is reached through a public
 * property that stores and returns it with no check, conversion or side effect. Nothing here
 * loads, saves or validates the data, so callers may fill and read the members in any order. No
 * field has an initializer, so unset strings read as null and unset ints as 0.
 */
namespace model
{
	public class Company
	{
		/// <summary>
		/// id defaults to 0 and the object has no other marker, so a freshly built Company cannot
		/// be told apart from one whose id was explicitly set to 0.
		/// </summary>
		private int _id;
		private string _name;
		private string _shortName;

		private string _code;
		/// <summary>
		/// The password is stored and returned exactly as given; this class applies no
		/// transformation to it.
		/// </summary>
		private string _password;
		private string _phone;

		private string _email;
		private string _address;
		private string _webAddress;
		private string _zip;
		private string _fax;
		
		private string _contactUser;
		private string _legalPerson;
		private string _bankName;
		private string _bankAccountName;
		private string _bankAccountNumber;
		private string _taxNumber;
		private string _otherInfo;

		/// <summary>
		/// types, orderNo and state are plain ints with no range or meaning enforced here, so any
		/// value, negative included, is kept as set.
		/// </summary>
		private int _types;
		private string _remark;
		private int _orderNo;
		/// <summary>
		/// addUser is a string here, while Project.addUser is an int, so a value moved between the
		/// two needs a conversion.
		/// </summary>
		private string _addUser;
		/// <summary>
		/// createDate is free text rather than a DateTime, so no format is checked and comparing
		/// two values compares text, not time.
		/// </summary>
		private string _createDate;
		private int _state;
		private int _exInt;
		private string _exString;
		private string _exInfo;
		private int _varInt;
		private string _varString;
		/// <summary>
		/// exInfo1 through exInfo10 are separate slots, not a collection, so adding another one
		/// takes both a new field and a new property.
		/// </summary>
		private string _exInfo1;
		private string _exInfo2;
		private string _exInfo3;
		private string _exInfo4;
		private string _exInfo5;
		private string _exInfo6;
		private string _exInfo7;
		private string _exInfo8;
		private string _exInfo9;
		private string _exInfo10;

		public int id
		{
			get { return _id;}
			set { _id = value ;}
		}
		public string name
		{
			get { return _name;}
			set { _name = value ;}
		}
		public string shortName
		{
			get { return _shortName;}
			set { _shortName = value ;}
		}
		public string code
		{
			get { return _code;}
			set { _code = value ;}
		}
		public string password
		{
			get { return _password;}
			set { _password = value ;}
		}
		public string fax
		{
			get { return _fax;}
			set { _fax = value ;}
		}
		public string contactUser
		{
			get { return _contactUser;}
			set { _contactUser = value ;}
		}
		public string legalPerson
		{
			get { return _legalPerson;}
			set { _legalPerson = value ;}
		}
		public string bankName
		{
			get { return _bankName;}
			set { _bankName = value ;}
		}
		public string bankAccountName
		{
			get { return _bankAccountName;}
			set { _bankAccountName = value ;}
		}
		public string bankAccountNumber
		{
			get { return _bankAccountNumber;}
			set { _bankAccountNumber = value ;}
		}
		public string taxNumber
		{
			get { return _taxNumber;}
			set { _taxNumber = value ;}
		}
		public string otherInfo
		{
			get { return _otherInfo;}
			set { _otherInfo = value ;}
		}
		public string phone
		{
			get { return _phone;}
			set { _phone = value ;}
		}
		public string email
		{
			get { return _email;}
			set { _email = value ;}
		}
		public string address
		{
			get { return _address;}
			set { _address = value ;}
		}
		public string webAddress
		{
			get { return _webAddress;}
			set { _webAddress = value ;}
		}
		public string zip
		{
			get { return _zip;}
			set { _zip = value ;}
		}
		public int types
		{
			get { return _types;}
			set { _types = value ;}
		}
		public string remark
		{
			get { return _remark;}
			set { _remark = value ;}
		}
		public int orderNo
		{
			get { return _orderNo;}
			set { _orderNo = value ;}
		}
		public string addUser
		{
			get { return _addUser;}
			set { _addUser = value ;}
		}
		public string createDate
		{
			get { return _createDate;}
			set { _createDate = value ;}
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
		public string exInfo1
		{
			get { return _exInfo1;}
			set { _exInfo1 = value ;}
		}
		public string exInfo2
		{
			get { return _exInfo2;}
			set { _exInfo2 = value ;}
		}
		public string exInfo3
		{
			get { return _exInfo3;}
			set { _exInfo3 = value ;}
		}
		public string exInfo4
		{
			get { return _exInfo4;}
			set { _exInfo4 = value ;}
		}
		public string exInfo5
		{
			get { return _exInfo5;}
			set { _exInfo5 = value ;}
		}
		public string exInfo6
		{
			get { return _exInfo6;}
			set { _exInfo6 = value ;}
		}
		public string exInfo7
		{
			get { return _exInfo7;}
			set { _exInfo7 = value ;}
		}
		public string exInfo8
		{
			get { return _exInfo8;}
			set { _exInfo8 = value ;}
		}
		public string exInfo9
		{
			get { return _exInfo9;}
			set { _exInfo9 = value ;}
		}
		public string exInfo10
		{
			get { return _exInfo10;}
			set { _exInfo10 = value ;}
		}
	}
}
