/*
 * Holds one named group of project members with a sort number, its creator's int id, and a
 * condition stored as an int type plus a string. Its properties only store and return their
 * backing fields; the condition is neither parsed nor evaluated here.
 */
namespace model
{
	public class ProjectGroup
	{
		private int _id;
		private string _name;
		private string _shortName;
		/// <summary>
		/// members is one unsplit string, so its layout is set by whatever writes it.
		/// </summary>
		private string _members;
		private string _remark;		
		private int _orderNo;		
		private int _createUser;
		/// <summary>
		/// conditionType and condition are kept separately, with no check here that the text suits
		/// the type.
		/// </summary>
		private int _conditionType;
		private string _condition;
		private int _state;
		private int _exInt;
		private string _exString;		
		private int _varInt;
		private string _varString;
		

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
		public int orderNo
		{
			get { return _orderNo;}
			set { _orderNo = value ;}
		}
		public int createUser
		{
			get { return _createUser;}
			set { _createUser = value ;}
		}
		public int conditionType
		{
			get { return _conditionType;}
			set { _conditionType = value ;}
		}
		public string condition
		{
			get { return _condition;}
			set { _condition = value ;}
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
