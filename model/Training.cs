/*
 * Describes a training task that ties a class and a course to a source and target language, along
 * with documents, dates and free text. Members up to varString are properties over private fields;
 * from exIntA on they are public fields, which matters to any code that reads or binds values
 * through properties only.
 */
namespace model
{
    public class Training
    {
        private int _id;
        public int id
        {
            set { _id=value;}
            get { return _id;}
        }

        private string _name;
        public string name
        {
            set { _name=value;}
            get { return _name;}
        }

        /// <summary>
        /// classId, classCode and className are stored separately; setting the id does not fill the
        /// code or name, so callers must keep the three in step.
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

        /// <summary>
        /// courseId, courseCode and courseName follow the same rule as the class trio: three
        /// independent values.
        /// </summary>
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
        /// sourceLan and targetLan are plain ints; nothing here checks that they differ or that
        /// they refer to anything.
        /// </summary>
        private int _sourceLan;
        public int sourceLan
        {
            set { _sourceLan=value;}
            get { return _sourceLan;}
        }

        private int _targetLan;
        public int targetLan
        {
            set { _targetLan=value;}
            get { return _targetLan;}
        }

        /// <summary>
        /// sourceDocumenut and targetDocumenut hold whatever string is assigned, with no length
        /// limit or format check here.
        /// </summary>
        private string _sourceDocumenut;
        public string sourceDocumenut
        {
            set { _sourceDocumenut=value;}
            get { return _sourceDocumenut;}
        }

        private string _targetDocumenut;
        public string targetDocumenut
        {
            set { _targetDocumenut=value;}
            get { return _targetDocumenut;}
        }

        private string _createUser;
        public string createUser
        {
            set { _createUser=value;}
            get { return _createUser;}
        }

        /// <summary>
        /// createDate, beginDate and endDate are strings, so the class checks neither that endDate
        /// follows beginDate nor that any of them parses as a date.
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
        /// state takes any int and has no meaning assigned in this class.
        /// </summary>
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

        private string _requirement;
        public string requirement
        {
            set { _requirement=value;}
            get { return _requirement;}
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

        /// <summary>
        /// exInfo sits next to exString as a second free string; both start as null.
        /// </summary>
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
        /// These are public fields rather than properties, so reflection calls such as
        /// Type.GetProperties do not return them; each has an explicit starting value of 0 or "".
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
        /// The second group, exIntF–exIntJ and exStringF–exStringJ, follows the same pattern and
        /// starting values as the first.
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
