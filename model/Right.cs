/*
 * Links a user to one right code and an int value, stored as plain settable properties.
 */
namespace model
{
    public class Right
    {
        private int _id;
        public int id
        {
            set { _id=value;}
            get { return _id;}
        }

        /// <summary>
        /// The class itself does not stop two instances from sharing the same userId and rightCode.
        /// </summary>
        private int _userId;
        public int userId
        {
            set { _userId=value;}
            get { return _userId;}
        }

        private string _rightCode;
        public string rightCode
        {
            set { _rightCode=value;}
            get { return _rightCode;}
        }

        /// <summary>
        /// rightValue is an int with no range or meaning assigned here, and it starts at 0.
        /// </summary>
        private int _rightValue;
        public int rightValue
        {
            set { _rightValue=value;}
            get { return _rightValue;}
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
        /// varInt and varString, along with exInt and exString, are spare slots defaulting to 0 and
        /// null.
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
