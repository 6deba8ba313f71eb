/*
 * Carries one language record as plain values; every property passes straight through to a private
 * field with no validation.
 */
namespace model
{
    public class Language
    {
        /// <summary>
        /// id is 0 until set, so this class alone cannot tell a fresh instance from one explicitly
        /// given id 0.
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

        /// <summary>
        /// engName and shortEngName sit beside name and shortName as independent strings; setting
        /// one leaves the others untouched, and all four start as null.
        /// </summary>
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
        /// orderNo and state accept any int; the class neither sorts by them nor interprets them.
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
