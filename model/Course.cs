/*
 * Holds one course record as mutable state. Each property passes straight through to a private
 * backing field, with no validation, conversion or change notification, so whatever a caller
 * assigns comes back unchanged, even null or a negative number. Identifying, descriptive and
 * ordering values sit beside generic ex* and var* slots whose meaning is set by the code that
 * fills them.
 */
namespace model
{
	public class Course
	{
		#region ^ 字段

		/// <summary>
		/// Numeric fields start at 0 and string fields without an initializer start as null, so a
		/// fresh instance reports id 0 until something assigns it.
		/// </summary>
		private int _id = 0;
		private string _code;
		private string _name;
		private string _shortName;
		private string _description;
		private string _remark;
		private int _orderNo = 0;
		private string _addUser;
		/// <summary>
		/// Held as text rather than DateTime, so its format and parsing are left to whoever writes
		/// and reads it.
		/// </summary>
		private string _createDate;
		private int _state = 0;

		private int _exInt = 0;
		private string _exString;
		private string _exInfo;
		private int _varInt = 0;
		private string _varString;

		#endregion

		#region ^ 属性

		/// <summary>
		/// These extension slots are public fields, not properties like the values below, so
		/// property-based reflection or data binding does not see them. The int slots have no
		/// initializer and still start at 0, and the strings start as empty text instead of null.
		/// </summary>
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
			set { _id = value; }
			get { return _id; }
		}
		public string code
		{
			set { _code = value; }
			get { return _code; }
		}
		public string name
		{
			set { _name = value; }
			get { return _name; }
		}
		public string shortName
		{
			set { _shortName = value; }
			get { return _shortName; }
		}
		public string description
		{
			set { _description = value; }
			get { return _description; }
		}
		public string remark
		{
			set { _remark = value; }
			get { return _remark; }
		}
		public int orderNo
		{
			set { _orderNo = value; }
			get { return _orderNo; }
		}
		public string addUser
		{
			set { _addUser = value; }
			get { return _addUser; }
		}
		public string createDate
		{
			set { _createDate = value; }
			get { return _createDate; }
		}
		public int state
		{
			set { _state = value; }
			get { return _state; }
		}



		public int exInt
		{
			set { _exInt = value; }
			get { return _exInt; }
		}
		public string exString
		{
			set { _exString = value; }
			get { return _exString; }
		}
		public string exInfo
		{
			set { _exInfo = value; }
			get { return _exInfo; }
		}
		public int varInt
		{
			set { _varInt = value; }
			get { return _varInt; }
		}
		public string varString
		{
			set { _varString = value; }
			get { return _varString; }
		}
		#endregion

	}
}
