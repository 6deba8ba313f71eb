/*
 * Holds one log entry for a customer as public fields with no behaviour. It is linked to the
 * customer by customerId, with a copied customerName that nothing here keeps in step.
 */
namespace model
{
	/// <summary>
	/// 客户日志
	/// </summary>
	public class Record
	{
		
		public int id = 0;
		public string title;

		public int customerId = 0;
		public string customerName;

		/// <summary>
		/// userName and content start as null, as do title and customerName.
		/// </summary>
		public string userName;

		public string content;

		//0-电话记录、1-Email、2-QQ
		public string types;

		/// <summary>
		/// orderNo and state start at 0; their meanings are not defined in this class.
		/// </summary>
		public int orderNo = 0;

		public int state = 0;

		public string remark = "";

		/// <summary>
		/// addUser, createDate and remark start as empty text; createDate is a string, so its
		/// format is up to the writer.
		/// </summary>
		public string addUser = "";
		public string createDate = "";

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
