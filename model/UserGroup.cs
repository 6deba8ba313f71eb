/*
 * Carries one user group record as private fields behind get/set properties that read and write
 * the field directly, with no validation, events or derived values. No field has an initializer,
 * so every string property returns null and every int returns 0 until it is set, and callers
 * reading a new instance must allow for null.
 */
namespace model
{
	public class UserGroup
	{
		 	//用户组ID
		private int _id;
		 	//组名称
		private string _name;
		 	//组简称
		private string _shortName;
		 	//组成员
		private string _members;
		 	//备注信息
		private string _remark;
		 	//排序编号
		private int _orderNo;
		 	//创建者
		private int _createUser;
		 	//条件类型
		private int _conditionType;
		 	//条件表达式
		private string _condition;
		 	//状态
		private int _state;
		 	//备用整型
		private int _exInt;
		 	//备用字符串
		private string _exString;
		 	//备用可变整型
		private int _varInt;
		 	//备用可变字符
		private string _varString;
		 	//用户组ID
		public int id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		 	//组名称
		public string name
		{
			get{ return _name; }
			set{ _name = value; }
		}
		 	//组简称
		public string shortName
		{
			get{ return _shortName; }
			set{ _shortName = value; }
		}
		 	//组成员
		public string members
		{
			// The member list is one string. Nothing here splits or checks it, so any separator
			// convention belongs to the code that builds and reads it.
			get{ return _members; }
			set{ _members = value; }
		}
		 	//备注信息
		public string remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
		 	//排序编号
		public int orderNo
		{
			get{ return _orderNo; }
			set{ _orderNo = value; }
		}
		 	//创建者
		public int createUser
		{
			get{ return _createUser; }
			set{ _createUser = value; }
		}
		 	//条件类型
		public int conditionType
		{
			// conditionType and condition are independent values. Setting one never updates or
			// checks the other, so callers must keep them consistent.
			get{ return _conditionType; }
			set{ _conditionType = value; }
		}
		 	//条件表达式
		public string condition
		{
			get{ return _condition; }
			set{ _condition = value; }
		}
		 	//状态
		public int state
		{
			get{ return _state; }
			set{ _state = value; }
		}
		 	//备用整型
		public int exInt
		{
			get{ return _exInt; }
			set{ _exInt = value; }
		}
		 	//备用字符串
		public string exString
		{
			get{ return _exString; }
			set{ _exString = value; }
		}
		 	//备用可变整型
		public int varInt
		{
			get{ return _varInt; }
			set{ _varInt = value; }
		}
		 	//备用可变字符
		public string varString
		{
			get{ return _varString; }
			set{ _varString = value; }
		}
	}
}
