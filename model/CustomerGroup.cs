namespace model
{
	/// <summary>
	/// 客户组
	/// </summary>
	public class CustomerGroup
	{
		
		/// <summary>
		/// Group id, 0 until assigned.
		/// </summary>
		public int id = 0;
		public string name;
		/// <summary>
		/// shortName
		/// </summary>
		public string shortName;
		/// <summary>
		/// members
		/// </summary>
		///<![CDATA[<members><item userId="***" userName="***" /><item userId="***" userName="***" /></members>]]>
		public string members;
		/// <summary>
		/// remark
		/// </summary>
		public string remark;
		/// <summary>
		/// createUser
		/// </summary>
		public string createUser;
		/// <summary>
		/// conditionType 条件类型
		/// </summary>
		public int conditionType = 0;

		/// <summary>
		/// condition 
		/// X1个人组,X2系统组
		/// </summary>
		///<![CDATA[<condition name="lastVisit" op="lessthan">5</condition>]]>
		///<![CDATA[<condition name="opportunity" op="greaterthan">0</condition>]]>
		public string condition;
		
		/// <summary>
		/// orderNo
		/// </summary>
		public int orderNo = 0;
		/// <summary>
		/// state
		/// </summary>
		public int state = 0;
		/// <summary>
		/// exInt
		/// </summary>
		public int exInt = 0;
		/// <summary>
		/// exString
		/// </summary>
		public string exString;
		/// <summary>
		/// varInt
		/// </summary>
		public int varInt = 0;

		/// <summary>
		/// varString
		/// </summary>
		public string varString;

		/// <summary>
		/// exIntA
		/// </summary>
		public int exIntA = 0;
		/// <summary>
		/// exIntB
		/// </summary>
		public int exIntB = 0;
		/// <summary>
		/// exIntC
		/// </summary>
		public int exIntC = 0;
		/// <summary>
		/// exIntD
		/// </summary>
		public int exIntD = 0;
		/// <summary>
		/// exIntE
		/// </summary>
		public int exIntE = 0;
		/// <summary>
		/// exStringA
		/// </summary>
		public string exStringA = "";
		/// <summary>
		/// exStringB
		/// </summary>
		public string exStringB = "";
		/// <summary>
		///exStringC
		/// </summary>
		public string exStringC = "";
		/// <summary>
		/// exStringD
		/// </summary>
		public string exStringD = "";
		/// <summary>
		/// exStringE
		/// </summary>
		public string exStringE = "";

		/// <summary>
		/// exDateA
		/// </summary>
		public string exDateA = "";

		/// <summary>
		/// exDateB
		/// </summary>
		public string exDateB = "";


		/// <summary>
		/// exDateC
		/// </summary>
		public string exDateC = "";

	}
}
