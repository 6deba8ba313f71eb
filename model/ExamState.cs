/*
 * Records one student's progress on one exam. It points at the exam by examId and copies the
 * class, course and student ids, codes and names. Separate integer rates track translation, check
 * and correction progress, alongside a score, a checkUser and a correction comment. The fixed
 * values are properties over private fields that return whatever was set, while the ex* slots are
 * public fields.
 */
namespace model
{
    /// <summary>
    /// 考试
    /// </summary>
    public class ExamState
    {
        #region ^ 字段

        private int _id = 0;
        /// <summary>
        /// examId is a plain int with no link to an Exam object; 0 is its value before assignment.
        /// </summary>
        private int _examId = 0;
        private int _classId = 0;
        private string _classCode;
        private string _className;
        private int _courseId = 0;
        private string _courseCode;
        private string _courseName;
        private int _studentId = 0;
        private string _studentCode;
        private string _studentName;
        /// <summary>
        /// createDate, beginDate and endDate are strings, so nothing here checks their format or
        /// that begin comes before end.
        /// </summary>
        private string _createDate;
        private string _beginDate;
        private string _endDate;
        private string _description;
        /// <summary>
        /// translationFinishRate, checkFinishRate and correctFinishRate are independent ints
        /// starting at 0. Nothing here bounds them or requires one to reach any value before
        /// another changes.
        /// </summary>
        private int _translationFinishRate = 0;
        private int _state = 0;
        private string _remark;
        private int _exInt = 0;
        private string _exString;
        private string _exInfo;
        private int _varInt = 0;
        private string _varString;
        /// <summary>
        /// checkUser and correctComment start as null until assigned.
        /// </summary>
        private string _checkUser;
        private int _checkFinishRate = 0;
        private int _correctFinishRate = 0;
        private string _correctComment;
        /// <summary>
        /// score starts at 0, so this field alone cannot tell a fresh record from one scored 0.
        /// </summary>
        private int _score = 0;

        /// <summary>
        /// Some of these int slots have an explicit 0 and some do not, but C# gives an unassigned
        /// int field 0 either way, so all ten start at 0.
        /// </summary>
        public int exIntA;
        public int exIntB = 0;
        public int exIntC = 0;
        public int exIntD;
        public int exIntE = 0;
        public int exIntF;
        public int exIntG = 0;
        public int exIntH;
        public int exIntI;
        public int exIntJ;

        /// <summary>
        /// The string slots start as empty text rather than null, as in Exam.
        /// </summary>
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
        public int examId
        {
            set { _examId = value; }
            get { return _examId; }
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
        public int studentId
        {
            set { _studentId = value; }
            get { return _studentId; }
        }
        public string studentCode
        {
            set { _studentCode = value; }
            get { return _studentCode; }
        }
        public string studentName
        {
            set { _studentName = value; }
            get { return _studentName; }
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
        public int translationFinishRate
        {
            set { _translationFinishRate = value; }
            get { return _translationFinishRate; }
        }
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
        public string checkUser
        {
            set { _checkUser = value; }
            get { return _checkUser; }
        }
        public int checkFinishRate
        {
            set { _checkFinishRate = value; }
            get { return _checkFinishRate; }
        }
        public int correctFinishRate
        {
            set { _correctFinishRate = value; }
            get { return _correctFinishRate; }
        }
        public string correctComment
        {
            set { _correctComment = value; }
            get { return _correctComment; }
        }
        public int score
        {
            set { _score = value; }
            get { return _score; }
        }
        #endregion
    }
}
