/*
 * Carries one customer's details as public fields with no logic, so values are read and written
 * directly and nothing checks or converts them.
 */
namespace model
{
	/// <summary>
	// 客户相关信息
	/// </summary>
	public class Customer
	{
		/// <summary>
		/// id starts at 0, and the unassigned strings in this group start as null.
		/// </summary>
		public int id = 0;
		public string code;
		public string name;
		public string shortName;
		public string engName;

		public string password;

		public string address;
		public string contacter;
		public string contacterTitle;
		public string phone;
		public string mobile;
		public string email;
		public string fax;
		public string zip;
		public string web;

		/// <summary>
		/// types, area and paytype are bare integers starting at 0; the codes they stand for are
		/// not defined in this class.
		/// </summary>
		public int types = 0;
		public int area = 0;
		public int paytype = 0;

		public int importance = 0;
		public int orderNo = 0;
		public int state = 0;

		/// <summary>
		/// These four start as empty text rather than null, unlike the contact strings above, so
		/// they can be concatenated on a fresh instance without a null check.
		/// </summary>
		public string addUser = "";
		public string createDate = "";
		public string managerUser = "";
		public string remark = "";

		public int exInt = 0;
		public string exString;
		public string exInfo;
		public int varInt = 0;
		public string varString;

		public int exIntA = 0;
		public int exIntB = 0;
		public int exIntC = 0;
		public int exIntD = 0;
		public int exIntE = 0;
		public int exIntF = 0;
		public int exIntG = 0;
		public int exIntH = 0;
		public int exIntI = 0;
		public int exIntJ = 0;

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
