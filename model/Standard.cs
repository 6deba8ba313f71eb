/*
 * Holds one standard document record: code, nameCn and nameEn, a type as both id and name, a
 * language pair, source and target document strings, dates, size figures, four prices, a view
 * count and ex* slots. The private fields sit behind plain properties. exIntA–J, exStringA–J and
 * exDateA–E are public fields, and the string ones start as "", while property-backed strings
 * start as null.
 */
namespace model
{
	public class Standard
	{
		private int _id;
		private string _code;
		private string _nameCn;
		private string _nameEn;
		/// <summary>
		/// typeId and typeName are stored independently, so nothing ties the name to the id or
		/// updates one when the other changes.
		/// </summary>
		private int _typeId;
		private string _typeName;
		private int _sourceLan;
		private int _targetLan;
		private string _sourceDocument;
		private string _targetDocument;
		private string _createUser;
		private string _createDate;
		private string _beginDate;
		private string _shortDesc;
		private string _content;
		/// <summary>
		/// replaceStandard is free text with no link to another Standard enforced here.
		/// </summary>
		private string _replaceStandard;

		/// <summary>
		/// pages and words are ints with no range check, and none of the prices is derived from
		/// them.
		/// </summary>
		private int _pages;
		private int _words;
		/// <summary>
		/// price, priceA, priceB and priceEx are unrelated floats here, each kept exactly as set
		/// within float precision.
		/// </summary>
		private float _price;
		private float _priceA;
		private float _priceB;
		private float _priceEx;
		/// <summary>
		/// views is only stored; nothing here increments it, so a counter has to read it, add one
		/// and set it back.
		/// </summary>
		private int _views;
		
		private int _state;
		private string _remark;
		private int _exInt;
		private string _exString;
		private string _exInfo;
		private int _varInt;
		private string _varString;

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
		/// Unlike code or content, these public strings read "" rather than null before they are
		/// set.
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
		public string code
		{
			get { return _code;}
			set { _code = value ;}
		}
		public string nameCn
		{
			get { return _nameCn;}
			set { _nameCn = value ;}
		}
		public string nameEn
		{
			get { return _nameEn;}
			set { _nameEn = value ;}
		}
		public int typeId
		{
			get { return _typeId;}
			set { _typeId = value ;}
		}
		public string typeName
		{
			get { return _typeName;}
			set { _typeName = value ;}
		}
		public int sourceLan
		{
			get { return _sourceLan;}
			set { _sourceLan = value ;}
		}
		public int targetLan
		{
			get { return _targetLan;}
			set { _targetLan = value ;}
		}
		public string sourceDocument
		{
			get { return _sourceDocument;}
			set { _sourceDocument = value ;}
		}
		public string targetDocument
		{
			get { return _targetDocument;}
			set { _targetDocument = value ;}
		}
		public string createUser
		{
			get { return _createUser;}
			set { _createUser = value ;}
		}
		public string createDate
		{
			get { return _createDate;}
			set { _createDate = value ;}
		}
		public string beginDate
		{
			get { return _beginDate;}
			set { _beginDate = value ;}
		}
		public int state
		{
			get { return _state;}
			set { _state = value ;}
		}
		public string shortDesc
		{
			get { return _shortDesc;}
			set { _shortDesc = value ;}
		}
		public string replaceStandard
		{
			get { return _replaceStandard;}
			set { _replaceStandard = value ;}
		}
		public int pages
		{
			get { return _pages;}
			set { _pages = value ;}
		}
		public int words
		{
			get { return _words;}
			set { _words = value ;}
		}
		public float price
		{
			get { return _price;}
			set { _price = value ;}
		}
		public float priceA
		{
			get { return _priceA;}
			set { _priceA = value ;}
		}
		public float priceB
		{
			get { return _priceB;}
			set { _priceB = value ;}
		}
		public float priceEx
		{
			get { return _priceEx;}
			set { _priceEx = value ;}
		}
		public int views
		{
			get { return _views;}
			set { _views = value ;}
		}
		public string content
		{
			get { return _content;}
			set { _content = value ;}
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
	}
}
