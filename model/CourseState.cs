/*
 * Ties one class, one course and one teacher together with dates, a description, a finishRate and
 * a state. Each of the three is held by numeric id alongside copied code and name text, and
 * nothing here keeps those copies in step with the id. Every public member is a property over a
 * private field that stores and returns the assigned value as is, with no range check. The dates
 * are plain strings, and the scale of finishRate is not fixed here. Generic ex* and var* slots
 * follow the fixed fields.
 */
namespace model
{
	public class CourseState
	{
		#region ^ 字段

		/// <summary>
		/// 记录ID
		/// </summary>
		private int _id;
		/// <summary>
		/// 班级ID
		/// </summary>
		private int _classId = 0;
		/// <summary>
		/// 班级代码
		/// </summary>
		private string _classCode;
		/// <summary>
		/// 班级名称
		/// </summary>
		private string _className;
		/// <summary>
		/// 课程ID
		/// </summary>
		private int _courseId = 0;
		/// <summary>
		/// 课程代码
		/// </summary>
		private string _courseCode;
		/// <summary>
		/// 课程名称
		/// </summary>
		private string _courseName;
		/// <summary>
		/// 教师ID
		/// </summary>
		private int _teacherId = 0;
		/// <summary>
		/// 教师代码
		/// </summary>
		private string _teacherCode;
		/// <summary>
		/// 教师名称
		/// </summary>
		private string _teacherName;
		/// <summary>
		/// 创建者
		/// </summary>
		private string _createUser;
		/// <summary>
		/// 创建时间
		/// </summary>
		private string _createDate;
		/// <summary>
		/// 开始时间
		/// </summary>
		private string _beginDate;
		/// <summary>
		/// 结束时间
		/// </summary>
		private string _endDate;
		/// <summary>
		/// 课程介绍
		/// </summary>
		private string _description;
		/// <summary>
		/// 完成进度
		/// </summary>
		private int _finishRate = 0;
		/// <summary>
		/// 状态
		/// </summary>
		private int _state = 0;

		/// <summary>
		/// remark and the generic slots below have no doc comments. remark starts as null, unlike
		/// the ex*String fields further down, which start as empty text.
		/// </summary>
		private string _remark;
		/// <summary>
		/// exInt and varInt start at 0, while exString, exInfo and varString start as null, so
		/// callers reading them before assignment must allow for null.
		/// </summary>
		private int _exInt = 0;
		private string _exString;
		private string _exInfo;
		private int _varInt = 0;
		private string _varString;

		/// <summary>
		/// Ten integer slots, A to J, each starting at 0. In Course the same names are public
		/// fields, but here they are properties over private fields, so property-based reflection
		/// and data binding do see them.
		/// </summary>
		private int _exIntA = 0;
		private int _exIntB = 0;
		private int _exIntC = 0;
		private int _exIntD = 0;
		private int _exIntE = 0;
		private int _exIntF = 0;
		private int _exIntG = 0;
		private int _exIntH = 0;
		private int _exIntI = 0;
		private int _exIntJ = 0;

		/// <summary>
		/// Ten string slots that start as empty text rather than null, so a concatenation or Length
		/// check on a fresh instance does not fail.
		/// </summary>
		private string _exStringA = "";
		private string _exStringB = "";
		private string _exStringC = "";
		private string _exStringD = "";
		private string _exStringE = "";
		private string _exStringF = "";
		private string _exStringG = "";
		private string _exStringH = "";
		private string _exStringI = "";
		private string _exStringJ = "";

		/// <summary>
		/// Five extra date slots held as strings, like the named dates, and starting empty; nothing
		/// here parses them or checks that they are dates.
		/// </summary>
		private string _exDateA = "";
		private string _exDateB = "";
		private string _exDateC = "";
		private string _exDateD = "";
		private string _exDateE = "";
		#endregion

		#region ^ 属性

		/// <summary>
		/// 记录ID
		/// </summary>
		public int id
		{
			// The setter stores the value unchanged; nothing here prevents a zero or duplicate id,
			// so any uniqueness must come from whatever stores these records.
			set { _id = value; }
			get { return _id; }
		}
		/// <summary>
		/// 班级ID
		/// </summary>
		public int classId
		{
			set { _classId = value; }
			get { return _classId; }
		}
		/// <summary>
		/// 班级代码
		/// </summary>
		public string classCode
		{
			set { _classCode = value; }
			get { return _classCode; }
		}
		/// <summary>
		/// 班级名称
		/// </summary>
		public string className
		{
			set { _className = value; }
			get { return _className; }
		}
		/// <summary>
		/// 课程ID
		/// </summary>
		public int courseId
		{
			// courseId, classId and teacherId are independent of the matching code and name
			// fields. Changing an id does not update its text copies, so a caller that changes one
			// must change the others itself.
			set { _courseId = value; }
			get { return _courseId; }
		}
		/// <summary>
		/// 课程代码
		/// </summary>
		public string courseCode
		{
			set { _courseCode = value; }
			get { return _courseCode; }
		}
		/// <summary>
		/// 课程名称
		/// </summary>
		public string courseName
		{
			set { _courseName = value; }
			get { return _courseName; }
		}
		/// <summary>
		/// ID
		/// </summary>
		public int teacherId
		{
			set { _teacherId = value; }
			get { return _teacherId; }
		}
		/// <summary>
		/// 代码
		/// </summary>
		public string teacherCode
		{
			set { _teacherCode = value; }
			get { return _teacherCode; }
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string teacherName
		{
			set { _teacherName = value; }
			get { return _teacherName; }
		}
		/// <summary>
		/// 创建者
		/// </summary>
		public string createUser
		{
			set { _createUser = value; }
			get { return _createUser; }
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public string createDate
		{
			set { _createDate = value; }
			get { return _createDate; }
		}
		/// <summary>
		/// 开始时间
		/// </summary>
		public string beginDate
		{
			// beginDate and endDate are separate strings. Nothing checks that either is a valid
			// date or that begin comes first, and comparing them as strings orders them correctly
			// only if every writer uses the same sortable format.
			set { _beginDate = value; }
			get { return _beginDate; }
		}
		/// <summary>
		/// 结束时间
		/// </summary>
		public string endDate
		{
			set { _endDate = value; }
			get { return _endDate; }
		}
		/// <summary>
		/// 完成进度
		/// </summary>
		public int finishRate
		{
			// Stored as given, with no clamp to a range, so a value below 0 or above any maximum
			// the callers assume is kept as is.
			set { _finishRate = value; }
			get { return _finishRate; }
		}        /// <summary>
		/// 状态
		/// </summary>
		public int state
		{
			// Starts at 0; the meaning of each state number is not defined in this class.
			set { _state = value; }
			get { return _state; }
		}
		/// <summary>
		/// 课程介绍
		/// </summary>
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

		public int exIntA
		{
			set { _exIntA = value; }
			get { return _exIntA; }
		}
		public int exIntB
		{
			set { _exIntB = value; }
			get { return _exIntB; }
		}
		public int exIntC
		{
			set { _exIntC = value; }
			get { return _exIntC; }
		}
		public int exIntD
		{
			set { _exIntD = value; }
			get { return _exIntD; }
		}
		public int exIntE
		{
			set { _exIntE = value; }
			get { return _exIntE; }
		}
		public int exIntF
		{
			set { _exIntF = value; }
			get { return _exIntF; }
		}
		public int exIntG
		{
			set { _exIntG = value; }
			get { return _exIntG; }
		}
		public int exIntH
		{
			set { _exIntH = value; }
			get { return _exIntH; }
		}
		public int exIntI
		{
			set { _exIntI = value; }
			get { return _exIntI; }
		}
		public int exIntJ
		{
			set { _exIntJ = value; }
			get { return _exIntJ; }
		}

		public string exStringA
		{
			set { _exStringA = value; }
			get { return _exStringA; }
		}
		public string exStringB
		{
			set { _exStringB = value; }
			get { return _exStringB; }
		}
		public string exStringC
		{
			set { _exStringC = value; }
			get { return _exStringC; }
		}
		public string exStringD
		{
			set { _exStringD = value; }
			get { return _exStringD; }
		}
		public string exStringE
		{
			set { _exStringE = value; }
			get { return _exStringE; }
		}
		public string exStringF
		{
			set { _exStringF = value; }
			get { return _exStringF; }
		}
		public string exStringG
		{
			set { _exStringG = value; }
			get { return _exStringG; }
		}
		public string exStringH
		{
			set { _exStringH = value; }
			get { return _exStringH; }
		}
		public string exStringI
		{
			set { _exStringI = value; }
			get { return _exStringI; }
		}
		public string exStringJ
		{
			set { _exStringJ = value; }
			get { return _exStringJ; }
		}

		public string exDateA
		{
			set { _exDateA = value; }
			get { return _exDateA; }
		}
		public string exDateB
		{
			set { _exDateB = value; }
			get { return _exDateB; }
		}
		public string exDateC
		{
			set { _exDateC = value; }
			get { return _exDateC; }
		}
		public string exDateD
		{
			set { _exDateD = value; }
			get { return _exDateD; }
		}
		public string exDateE
		{
			set { _exDateE = value; }
			get { return _exDateE; }
		}
		#endregion
	}
}
