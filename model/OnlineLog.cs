/*
 * Records a user's online activity as ints for date, time, value and type, plus a string creation
 * timestamp and spare slots; each property passes straight through to its private field.
 */
namespace model
{
    public class OnlineLog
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
        /// onlineDate, onlineTime and onlineValue are ints with no unit or range enforced here, so
        /// any int, including a negative one, is kept.
        /// </summary>
        private int _onlineDate;
        public int onlineDate
        {
            set { _onlineDate=value;}
            get { return _onlineDate;}
        }

        private int _onlineTime;
        public int onlineTime
        {
            set { _onlineTime=value;}
            get { return _onlineTime;}
        }

        private int _onlineValue;
        public int onlineValue
        {
            set { _onlineValue=value;}
            get { return _onlineValue;}
        }

        /// <summary>
        /// onlineTypes is unrelated in code to LoginLog.types; the two classes share no base type,
        /// so code handling both must map members by hand.
        /// </summary>
        private int _onlineTypes;
        public int onlineTypes
        {
            set { _onlineTypes=value;}
            get { return _onlineTypes;}
        }

        /// <summary>
        /// createDateTime is a string, unlike the int date fields above, and is null until set.
        /// </summary>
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
        /// The exIntA–exIntE, exStringA–exStringE and exDate members match LoginLog's by name and
        /// starting value but are separate members, so a change to one class does not carry over to
        /// the other.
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
        /// These strings start as "", so reading them on a new instance never yields null, whereas
        /// userName and createDateTime do until set.
        /// </summary>
        private string _exStringA = "";
        public string exStringA
        {
            set { _exStringA = value; }
            get { return _exStringA; }
        }

        private string _exStringB = "";
        public string exStringB
        {
            set { _exStringB = value; }
            get { return _exStringB; }
        }

        private string _exStringC = "";
        public string exStringC
        {
            set { _exStringC = value; }
            get { return _exStringC; }
        }

        private string _exStringD = "";
        public string exStringD
        {
            set { _exStringD = value; }
            get { return _exStringD; }
        }

        private string _exStringE = "";
        public string exStringE
        {
            set { _exStringE = value; }
            get { return _exStringE; }
        }

        /// <summary>
        /// exDate holds any string; no date check is applied.
        /// </summary>
        private string _exDate = "";
        public string exDate
        {
            set { _exDate = value; }
            get { return _exDate; }
        }
    }
}
