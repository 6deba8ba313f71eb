/*
 * Describes one exam set for a class and course, including source and target language numbers, two
 * document strings, a date window, requirement text, a times count and a score. The fixed values
 * are properties over private fields that store and return whatever is assigned, while the ex*A to
 * ex*J and exDate* slots are public fields. Nothing here links the ids to the code and name copies
 * or checks that dates, languages or counts are consistent.
 */
namespace model
{
    /// <summary>
    /// 考试
    /// </summary>
    public class Exam
    {
        #region ^ 字段

        /// <summary>
        /// Ints start at 0, and the strings without an initializer start as null.
        /// </summary>
        private int _id = 0;
        private string _name;
        private int _classId = 0;
        private string _classCode;
        private string _className;
        private int _courseId = 0;
        private string _courseCode;
        private string _courseName;
        /// <summary>
        /// sourceLan and targetLan are bare integers starting at 0. Which language each number
        /// denotes is not defined here, and nothing stops the two from being equal.
        /// </summary>
        private int _sourceLan = 0;
        private int _targetLan = 0;
        /// <summary>
        /// The two document strings hold whatever text the caller assigns; the class neither reads
        /// nor loads them.
        /// </summary>
        private string _sourceDocumenut;
        private string _targetDocumenut;
        private string _createUser;
        private string _createDate;
        /// <summary>
        /// beginDate and endDate are strings, with no check that either parses as a date or that
        /// begin comes before end.
        /// </summary>
        private string _beginDate;
        private string _endDate;
        private string _description;
        private string _requirement;
        /// <summary>
        /// times and score start at 0 and accept any int, including negatives.
        /// </summary>
        private int _times = 0;
        private int _score = 0;
        private int _state = 0;
        private string _remark;
        private int _exInt = 0;
        private string _exString;
        private string _exInfo;
        private int _varInt = 0;
        private string _varString;

        /// <summary>
        /// These slots are public fields declared in the fields region, so they have no matching
        /// properties below. The int slots have no initializer and so start at 0, and the strings
        /// start as empty text.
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

        #endregion

        #region ^ 属性

        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string name
        {
            set { _name = value; }
            get { return _name; }
        }
        public int classId
        {
            set { _classId = value; }
            get { return _classId; }
        }
        public string classCode
        {
            set { _classCode = value; }
            get { return _classCode; }
        }
        public string className
        {
            set { _className = value; }
            get { return _className; }
        }
        public int courseId
        {
            set { _courseId = value; }
            get { return _courseId; }
        }
        public string courseCode
        {
            set { _courseCode = value; }
            get { return _courseCode; }
        }
        public string courseName
        {
            set { _courseName = value; }
            get { return _courseName; }
        }
        public int sourceLan
        {
            set { _sourceLan = value; }
            get { return _sourceLan; }
        }
        public int targetLan
        {
            set { _targetLan = value; }
            get { return _targetLan; }
        }
        public string sourceDocumenut
        {
            set { _sourceDocumenut = value; }
            get { return _sourceDocumenut; }
        }
        public string targetDocumenut
        {
            set { _targetDocumenut = value; }
            get { return _targetDocumenut; }
        }
        public string createUser
        {
            set { _createUser = value; }
            get { return _createUser; }
        }
        public string createDate
        {
            set { _createDate = value; }
            get { return _createDate; }
        }
        public string beginDate
        {
            set { _beginDate = value; }
            get { return _beginDate; }
        }
        public string endDate
        {
            set { _endDate = value; }
            get { return _endDate; }
        }
        /// <summary>
        /// Starts at 0; the numbers it may hold and what each means are not defined in this class.
        /// </summary>
        public int state
        {
            set { _state = value; }
            get { return _state; }
        }
        public string description
        {
            set { _description = value; }
            get { return _description; }
        }
        public string requirement
        {
            set { _requirement = value; }
            get { return _requirement; }
        }
        public int times
        {
            set { _times = value; }
            get { return _times; }
        }
        public int score
        {
            set { _score = value; }
            get { return _score; }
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
        #endregion
    }
}
