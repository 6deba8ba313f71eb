/*
 * Extends a user's details with profile data: personal information, education, work years, rates,
 * speeds, history text and many spare slots. The first part uses properties over private fields
 * with no initializers, and from exIntA on it switches to public fields with explicit starting
 * values. The class holds no reference to a User object; userId, userName, trueName and password
 * are just values stored here.
 */
namespace model
{
    public class UserEx
    {
        /// <summary>
        /// id and userId are separate ints, both 0 on a new instance; setting one does not change
        /// the other.
        /// </summary>
        private int _id;
        public int id
        {
            set { _id=value;}
            get { return _id;}
        }

        private int _userId;
        public int userId
        {
            set { _userId=value;}
            get { return _userId;}
        }

        /// <summary>
        /// userName, trueName and password resemble members on User, but nothing here keeps them in
        /// step with any User instance.
        /// </summary>
        private string _userName;
        public string userName
        {
            set { _userName=value;}
            get { return _userName;}
        }

        private string _trueName;
        public string trueName
        {
            set { _trueName=value;}
            get { return _trueName;}
        }

        /// <summary>
        /// password is stored as assigned, with no hashing or masking in this class.
        /// </summary>
        private string _password;
        public string password
        {
            set { _password=value;}
            get { return _password;}
        }

        private string _skill;
        public string skill
        {
            set { _skill=value;}
            get { return _skill;}
        }

        private string _educationLevel;
        public string educationLevel
        {
            set { _educationLevel=value;}
            get { return _educationLevel;}
        }

        private string _remark;
        public string remark
        {
            set { _remark=value;}
            get { return _remark;}
        }

        /// <summary>
        /// addUser is a string here but an int in User, so moving it between the two classes needs
        /// a conversion: the int 12 becomes "12" via ToString, and int.Parse("abc") throws a
        /// FormatException.
        /// </summary>
        private string _addUser;
        public string addUser
        {
            set { _addUser=value;}
            get { return _addUser;}
        }

        private string _createDate;
        public string createDate
        {
            set { _createDate=value;}
            get { return _createDate;}
        }

        private int _state;
        public int state
        {
            set { _state=value;}
            get { return _state;}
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

        private string _country;
        public string country
        {
            set { _country=value;}
            get { return _country;}
        }

        private string _addr;
        public string addr
        {
            set { _addr=value;}
            get { return _addr;}
        }

        private string _city;
        public string city
        {
            set { _city=value;}
            get { return _city;}
        }

        /// <summary>
        /// birthday is a string, so no date parsing or age calculation happens here.
        /// </summary>
        private string _birthday;
        public string birthday
        {
            set { _birthday=value;}
            get { return _birthday;}
        }

        /// <summary>
        /// workYears, workYearsA and workYearsB are independent ints; none is computed from
        /// workBeginYear or from any other member.
        /// </summary>
        private int _workYears;
        public int workYears
        {
            set { _workYears=value;}
            get { return _workYears;}
        }

        private int _workYearsA;
        public int workYearsA
        {
            set { _workYearsA = value; }
            get { return _workYearsA; }
        }

        private int _workYearsB;
        public int workYearsB
        {
            set { _workYearsB = value; }
            get { return _workYearsB; }
        }

        /// <summary>
        /// workBeginYear and its A and B variants accept any int, with no check against
        /// graduateYear or the current year.
        /// </summary>
        private int _workBeginYear;
        public int workBeginYear
        {
            set { _workBeginYear=value;}
            get { return _workBeginYear;}
        }

        private int _workBeginYearA;
        public int workBeginYearA
        {
            set { _workBeginYearA = value; }
            get { return _workBeginYearA; }
        }

        private int _workBeginYearB;
        public int workBeginYearB
        {
            set { _workBeginYearB = value; }
            get { return _workBeginYearB; }
        }

        private string _school;
        public string school
        {
            set { _school=value;}
            get { return _school;}
        }

        /// <summary>
        /// mayjor, school and graduateYear are stored separately with no cross-check between them.
        /// </summary>
        private string _mayjor;
        public string mayjor
        {
            set { _mayjor=value;}
            get { return _mayjor;}
        }

        private int _graduateYear;
        public int graduateYear
        {
            set { _graduateYear=value;}
            get { return _graduateYear;}
        }

        /// <summary>
        /// rate, rateA, rateB and rateC are four independent ints with no range enforced, so
        /// negative or large values are kept.
        /// </summary>
        private int _rate;
        public int rate
        {
            set { _rate=value;}
            get { return _rate;}
        }

        private int _rateA;
        public int rateA
        {
            set { _rateA = value; }
            get { return _rateA; }
        }

        private int _rateB;
        public int rateB
        {
            set { _rateB = value; }
            get { return _rateB; }
        }

        private int _rateC;
        public int rateC
        {
            set { _rateC = value; }
            get { return _rateC; }
        }


        /// <summary>
        /// speed and speedA through speedC follow the same pattern as the rate members: plain ints
        /// starting at 0.
        /// </summary>
        private int _speed;
        public int speed
        {
            set { _speed=value;}
            get { return _speed;}
        }

        private int _speedA;
        public int speedA
        {
            set { _speedA = value; }
            get { return _speedA; }
        }

        private int _speedB;
        public int speedB
        {
            set { _speedB = value; }
            get { return _speedB; }
        }

        private int _speedC;
        public int speedC
        {
            set { _speedC = value; }
            get { return _speedC; }
        }


        /// <summary>
        /// studyHistory, transHistory and its A and B variants are free-text strings, null until
        /// set, with no length limit here.
        /// </summary>
        private string _studyHistory;
        public string studyHistory
        {
            set { _studyHistory=value;}
            get { return _studyHistory;}
        }

        private string _transHistory;
        public string transHistory
        {
            set { _transHistory=value;}
            get { return _transHistory;}
        }

        private string _transHistoryA;
        public string transHistoryA
        {
            set { _transHistoryA = value; }
            get { return _transHistoryA; }
        }

        private string _transHistoryB;
        public string transHistoryB
        {
            set { _transHistoryB = value; }
            get { return _transHistoryB; }
        }

        /// <summary>
        /// selfRemark is a string separate from remark; setting one leaves the other unchanged.
        /// </summary>
        private string _selfRemark;
        public string selfRemark
        {
            set { _selfRemark=value;}
            get { return _selfRemark;}
        }

        /// <summary>
        /// These are public fields rather than properties, so Type.GetProperties does not return
        /// them; strings start as "" and numbers as 0, whereas the string properties above start at
        /// null.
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
        /// The F–J group repeats the A–E layout of ints, strings and date strings, with the same
        /// starting values.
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
        public string exDateF = "";
        public string exDateG = "";
        public string exDateH = "";
        public string exDateI = "";
        public string exDateJ = "";

        /// <summary>
        /// languageLevel, languageLevelA and languageLevelB are plain ints that start at 0; no
        /// range is checked.
        /// </summary>
        public int languageLevel = 0;
        public int languageLevelA = 0;
        public int languageLevelB = 0;

        /// <summary>
        /// exStringK through exStringZ are sixteen further strings, each starting as "".
        /// </summary>
        public string exStringK = "";
        public string exStringL = "";
        public string exStringM = "";
        public string exStringN = "";
        public string exStringO = "";
        public string exStringP = "";
        public string exStringQ = "";
        public string exStringR = "";
        public string exStringS = "";
        public string exStringT = "";
        public string exStringU = "";
        public string exStringV = "";
        public string exStringW = "";
        public string exStringX = "";
        public string exStringY = "";
        public string exStringZ = "";

        /// <summary>
        /// exFloatA through exFloatJ are ten float fields starting at 0; as single-precision values
        /// they keep about seven significant digits, so assigning 123456789 reads back as
        /// 123456792.
        /// </summary>
        public float exFloatA = 0;
        public float exFloatB = 0;
        public float exFloatC = 0;
        public float exFloatD = 0;
        public float exFloatE = 0;
        public float exFloatF = 0;
        public float exFloatG = 0;
        public float exFloatH = 0;
        public float exFloatI = 0;
        public float exFloatJ = 0;
    }
}
