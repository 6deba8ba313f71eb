/*
 * Holds one speech entry with names in two forms, an order number and a state, using the same
 * member layout as Domain and Language but sharing no base type with them.
 */
namespace model
{
    public class Speech
    {
        /// <summary>
        /// A new instance has id 0 and all its strings are null until set.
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

        /// <summary>
        /// shortEngName is independent of engName; neither is derived from the other, so each must
        /// be set separately.
        /// </summary>
        private string _shortEngName;
        public string shortEngName
        {
            set { _shortEngName=value;}
            get { return _shortEngName;}
        }

        private string _remark;
        public string remark
        {
            set { _remark=value;}
            get { return _remark;}
        }

        /// <summary>
        /// orderNo and state accept any int; nothing in the class orders or filters by them.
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

        /// <summary>
        /// exInt and exString are spare slots with no rule here.
        /// </summary>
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
