/*
 * Holds one domain record as a set of mutable values; each public property reads and writes its
 * own private field with no checks, conversion or change tracking.
 */
namespace model
{
    public class Domain
    {
        /// <summary>
        /// No field here has an initializer, so numeric properties start at 0 and string properties
        /// at null; reading name before setting it gives null, not "".
        /// </summary>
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

        private string _shortName;
        public string shortName
        {
            set { _shortName=value;}
            get { return _shortName;}
        }

        private string _engName;
        public string engName
        {
            set { _engName = value; }
            get { return _engName; }
        }

        private string _shortEngName;
        public string shortEngName
        {
            set { _shortEngName = value; }
            get { return _shortEngName; }
        }

        private string _remark;
        public string remark
        {
            set { _remark=value;}
            get { return _remark;}
        }

        /// <summary>
        /// orderNo and state take any int, including negatives; nothing in the class sorts, ranks
        /// or restricts by them.
        /// </summary>
        private int _orderNo;
        public int orderNo
        {
            set { _orderNo=value;}
            get { return _orderNo;}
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
    }
}
