/*
 * Records a login session for a user, with dates as strings, a numeric logDate, a types code and
 * many spare int and string slots. All members are properties over private fields and differ only
 * in their starting values.
 */
namespace model
{
    public class LoginLog
    {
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

        private string _userName;
        public string userName
        {
            set { _userName=value;}
            get { return _userName;}
        }

        /// <summary>
        /// logDate is an int while loginDate, exitDate and createDateTime are strings, so date-like
        /// values use two representations and any conversion between them is left to callers.
        /// </summary>
        private int _logDate;
        public int logDate
        {
            set { _logDate=value;}
            get { return _logDate;}
        }

        private string _loginDate;
        public string loginDate
        {
            set { _loginDate = value; }
            get { return _loginDate; }
        }

        private string _exitDate;
        public string exitDate
        {
            set { _exitDate=value;}
            get { return _exitDate;}
        }

        /// <summary>
        /// types takes any int; this class gives it no meaning.
        /// </summary>
        private int _types;
        public int types
        {
            set { _types=value;}
            get { return _types;}
        }

        private string _createDateTime;
        public string createDateTime
        {
            set { _createDateTime=value;}
            get { return _createDateTime;}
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
        /// exIntA through exIntE have no initializer and start at 0, like the other int fields.
        /// </summary>
        private int _exIntA;
        public int exIntA
        {
            set { _exIntA = value; }
            get { return _exIntA; }
        }

        private int _exIntB;
        public int exIntB
        {
            set { _exIntB = value; }
            get { return _exIntB; }
        }

        private int _exIntC;
        public int exIntC
        {
            set { _exIntC = value; }
            get { return _exIntC; }
        }

        private int _exIntD;
        public int exIntD
        {
            set { _exIntD = value; }
            get { return _exIntD; }
        }

        private int _exIntE;
        public int exIntE
        {
            set { _exIntE = value; }
            get { return _exIntE; }
        }

        /// <summary>
        /// exStringA through exStringE and exDate start as "" rather than null, unlike userName,
        /// loginDate and the other strings above; on a new LoginLog, exStringA.Length is 0 while
        /// userName.Length throws NullReferenceException.
        /// </summary>
        private string _exStringA="";
        public string exStringA
        {
            set { _exStringA = value; }
            get { return _exStringA; }
        }

        private string _exStringB="";
        public string exStringB
        {
            set { _exStringB = value; }
            get { return _exStringB; }
        }

        private string _exStringC="";
        public string exStringC
        {
            set { _exStringC = value; }
            get { return _exStringC; }
        }

        private string _exStringD="";
        public string exStringD
        {
            set { _exStringD = value; }
            get { return _exStringD; }
        }

        private string _exStringE="";
        public string exStringE
        {
            set { _exStringE = value; }
            get { return _exStringE; }
        }

        /// <summary>
        /// exDate is a string like the other date values, so no parsing or format rule is applied
        /// on set.
        /// </summary>
        private string _exDate="";
        public string exDate
        {
            set { _exDate = value; }
            get { return _exDate; }
        }

    }
}
