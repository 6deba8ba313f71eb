/*
 * Holds one contact person of a customer as public fields with no behaviour. customerId and orgId
 * link the contact to other records by number, while customerName and orgName keep copied text
 * that nothing here keeps in step with those ids.
 */
namespace model
{
	/// <summary>
	/// 客户联系人
	/// </summary>
	public class CustomerContacter
	{
		public int id = 0;
		public string name;
		public string trueName;

		public string password;

		/// <summary>
		/// //0-女、1-男
		/// </summary>
		public string sex;

		/// <summary>
		/// Both ids start at 0 until assigned, and the name strings beside them start as null.
		/// </summary>
		public int customerId = 0;
		public string customerName;

		public int orgId = 0;
		public string orgName;

		public string title;
		public string phone;
		public string mobile;
		public string homeTel;
		public string email;
		public string address;
		public string fax;
		public string zip;

		public string QQ;
		public string MSN;
		public string otherContactInfo;


		/// <summary>
		/// birthDate is text, not a date type, so its format is whatever the writer chose and
		/// nothing here parses it.
		/// </summary>
		public string birthDate;
		public string interest;
		
		// //0-部门负责人,1-一般

		public int types = 0;

		public int orderNo = 0;
		public int state = 0;

		/// <summary>
		/// Starts as empty text, as do createDate and remark, whereas the unassigned strings above
		/// start as null.
		/// </summary>
		public string addUser = "";
		public string createDate = "";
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
