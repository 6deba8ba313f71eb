/*
 * Stores one event log entry with the acting user, a timestamp string and a description, all as
 * settable values with no behaviour.
 */
namespace model
{
    public class Log
    {
        private int _id;
        public int id
        {
            set { _id=value;}
            get { return _id;}
        }

        /// <summary>
        /// userId and userName are independent; setting one does not look up or update the other,
        /// so keeping them consistent falls to the caller.
        /// </summary>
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
        /// eventDate is a string, so no date parsing or format check happens here and any text is
        /// kept as given.
        /// </summary>
        private string _eventDate;
        public string eventDate
        {
            set { _eventDate=value;}
            get { return _eventDate;}
        }

        private string _descrption;
        public string descrption
        {
            set { _descrption=value;}
            get { return _descrption;}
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

        /// <summary>
        /// varInt and varString, like exInt and exString, are plain slots defaulting to 0 and null
        /// with no rule attached in this class.
        /// </summary>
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
    }
}
