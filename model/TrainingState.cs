/*
 * Tracks one student's progress in one training through ids, codes and names for the training,
 * class, course and student, plus dates, three finish rates, a score and review fields. Members up
 * to score are properties over private fields; the trailing extension members are public fields
 * with initial values.
 */
namespace model
{
    public class TrainingState
    {
        private int _id;
        public int id
        {
            set { _id=value;}
            get { return _id;}
        }

        /// <summary>
        /// trainingId is a plain int, not an object reference, so no related Training is loaded or
        /// checked here.
        /// </summary>
        private int _trainingId;
        public int trainingId
        {
            set { _trainingId=value;}
            get { return _trainingId;}
        }

        /// <summary>
        /// The class, course and student each come as an id, code and name stored independently;
        /// changing one of the three does not update the other two.
        /// </summary>
        private int _classId;
        public int classId
        {
            set { _classId=value;}
            get { return _classId;}
        }

        private string _classCode;
        public string classCode
        {
            set { _classCode=value;}
            get { return _classCode;}
        }

        private string _className;
        public string className
        {
            set { _className=value;}
            get { return _className;}
        }

        private int _courseId;
        public int courseId
        {
            set { _courseId=value;}
            get { return _courseId;}
        }

        private string _courseCode;
        public string courseCode
        {
            set { _courseCode=value;}
            get { return _courseCode;}
        }

        private string _courseName;
        public string courseName
        {
            set { _courseName=value;}
            get { return _courseName;}
        }

        /// <summary>
        /// studentId, studentCode and studentName follow the same rule as the class and course
        /// trios.
        /// </summary>
        private int _studentId;
        public int studentId
        {
            set { _studentId=value;}
            get { return _studentId;}
        }

        private string _studentCode;
        public string studentCode
        {
            set { _studentCode=value;}
            get { return _studentCode;}
        }

        private string _studentName;
        public string studentName
        {
            set { _studentName=value;}
            get { return _studentName;}
        }

        /// <summary>
        /// createDate, beginDate and endDate are strings, with no ordering or format check.
        /// </summary>
        private string _createDate;
        public string createDate
        {
            set { _createDate=value;}
            get { return _createDate;}
        }

        private string _beginDate;
        public string beginDate
        {
            set { _beginDate=value;}
            get { return _beginDate;}
        }

        private string _endDate;
        public string endDate
        {
            set { _endDate=value;}
            get { return _endDate;}
        }

        /// <summary>
        /// translationFinishRate takes any int; no range such as 0 to 100 is enforced here, so 150
        /// or -5 is stored as given.
        /// </summary>
        private int _translationFinishRate;
        public int translationFinishRate
        {
            set { _translationFinishRate=value;}
            get { return _translationFinishRate;}
        }

        private int _state;
        public int state
        {
            set { _state=value;}
            get { return _state;}
        }

        private string _description;
        public string description
        {
            set { _description=value;}
            get { return _description;}
        }

        private string _remark;
        public string remark
        {
            set { _remark=value;}
            get { return _remark;}
        }

        private int _exInt;
        public int exInt
        {
            set { _exInt=value;}
            get { return _exInt;}
        }

        private string _exString;
        public string exString
        {
            set { _exString=value;}
            get { return _exString;}
        }

        private string _exInfo;
        public string exInfo
        {
            set { _exInfo = value; }
            get { return _exInfo; }
        }

        private int _varInt;
        public int varInt
        {
            set { _varInt=value;}
            get { return _varInt;}
        }

        private string _varString;
        public string varString
        {
            set { _varString=value;}
            get { return _varString;}
        }

        /// <summary>
        /// checkUser is a string, unlike the int ids above, so this class does not tie it to any
        /// User.
        /// </summary>
        private string _checkUser;
        public string checkUser
        {
            set { _checkUser=value;}
            get { return _checkUser;}
        }

        /// <summary>
        /// checkFinishRate and correctFinishRate, like translationFinishRate, accept any int and
        /// start at 0.
        /// </summary>
        private int _checkFinishRate;
        public int checkFinishRate
        {
            set { _checkFinishRate=value;}
            get { return _checkFinishRate;}
        }

        private int _correctFinishRate;
        public int correctFinishRate
        {
            set { _correctFinishRate=value;}
            get { return _correctFinishRate;}
        }

        /// <summary>
        /// correctComment holds free text and is null until set.
        /// </summary>
        private string _correctComment;
        public string correctComment
        {
            set { _correctComment=value;}
            get { return _correctComment;}
        }

        /// <summary>
        /// score is an int with no bounds, and this class does not compute it from the finish
        /// rates.
        /// </summary>
        private int _score;
        public int score
        {
            set { _score=value;}
            get { return _score;}
        }

        /// <summary>
        /// These are public fields, so Type.GetProperties does not return them; each starts at 0 or
        /// "", unlike the string properties above, which start at null.
        /// </summary>
        public int exIntA = 0;
        public int exIntB = 0;
        public int exIntC = 0;
        public int exIntD = 0;
        public int exIntE = 0;
        public string exStringA = "";
        public string exStringB = "";
        public string exStringC = "";
        public string exStringD = "";
        public string exStringE = "";
        public string exDateA = "";
        public string exDateB = "";
        public string exDateC = "";
        public string exDateD = "";
        public string exDateE = "";

        /// <summary>
        /// exIntF–exIntJ and exStringF–exStringJ repeat the first group's pattern and starting
        /// values.
        /// </summary>
        public int exIntF = 0;
        public int exIntG = 0;
        public int exIntH = 0;
        public int exIntI = 0;
        public int exIntJ = 0;
        public string exStringF = "";
        public string exStringG = "";
        public string exStringH = "";
        public string exStringI = "";
        public string exStringJ = "";
    }
}
