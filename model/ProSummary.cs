/*
 * Holds one summary entry for a project, with who wrote it, a date, a description, a type and who
 * added it when. Its properties only store and return their backing fields, so strings read null
 * and ints 0 until set.
 */
namespace model
{
	public class ProSummary
	{
		private int _id;
		private string _name;
		/// <summary>
		/// user and userName are separate strings that nothing keeps consistent, and unlike ProMark
		/// and ProState there is no int userId here.
		/// </summary>
		private string _user;
		private string _userName;
		private int _projectId;
		private string _projectCode;
		/// <summary>
		/// date and addDate are both free text, so ordering by them sorts text rather than time.
		/// </summary>
		private string _date;
		private string _description;
		private int _types;
		private string _addUser;
		private string _addDate;
		private string _remark;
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
		public string name
		{
			get { return _name;}
			set { _name = value ;}
		}
		public string user
		{
			get { return _user;}
			set { _user = value ;}
		}
		public string userName
		{
			get { return _userName;}
			set { _userName = value ;}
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
		public string date
		{
			get { return _date;}
			set { _date = value ;}
		}
		public string description
		{
			get { return _description;}
			set { _description = value ;}
		}
		public int types
		{
			get { return _types;}
			set { _types = value ;}
		}
		public string addUser
		{
			get { return _addUser;}
			set { _addUser = value ;}
		}
		public string addDate
		{
			get { return _addDate;}
			set { _addDate = value ;}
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
