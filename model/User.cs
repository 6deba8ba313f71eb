/*
 * Holds one user account's identity, contact details, organisation, type and state, with each
 * public property passing straight through to a private field. No member has an initializer, so
 * ints start at 0 and strings at null.
 */
namespace model
{
    public class User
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
        /// name and trueName are separate strings; nothing here derives one from the other.
        /// </summary>
        private string _trueName;
        public string trueName
        {
            set { _trueName=value;}
            get { return _trueName;}
        }

        /// <summary>
        /// password keeps the string exactly as assigned; this class does no hashing, comparison or
        /// masking.
        /// </summary>
        private string _password;
        public string password
        {
            set { _password=value;}
            get { return _password;}
        }

        private string _sex;
        public string sex
        {
            set { _sex=value;}
            get { return _sex;}
        }

        /// <summary>
        /// orgId and orgName are independent, so setting orgId does not fill orgName.
        /// </summary>
        private int _orgId;
        public int orgId
        {
            set { _orgId=value;}
            get { return _orgId;}
        }

        private string _orgName;
        public string orgName
        {
            set { _orgName=value;}
            get { return _orgName;}
        }

        private string _title;
        public string title
        {
            set { _title=value;}
            get { return _title;}
        }

        private string _skillArea;
        public string skillArea
        {
            set { _skillArea=value;}
            get { return _skillArea;}
        }

        private string _phone;
        public string phone
        {
            set { _phone=value;}
            get { return _phone;}
        }

        private string _email;
        public string email
        {
            set { _email=value;}
            get { return _email;}
        }

        private string _address;
        public string address
        {
            set { _address=value;}
            get { return _address;}
        }

        private string _zip;
        public string zip
        {
            set { _zip=value;}
            get { return _zip;}
        }

        /// <summary>
        /// types and state take any int and carry no meaning in this class.
        /// </summary>
        private int _types;
        public int types
        {
            set { _types=value;}
            get { return _types;}
        }

        private string _remark;
        public string remark
        {
            set { _remark=value;}
            get { return _remark;}
        }

        /// <summary>
        /// orderNo takes any int, and nothing in the class sorts by it.
        /// </summary>
        private int _orderNo;
        public int orderNo
        {
            set { _orderNo=value;}
            get { return _orderNo;}
        }

        /// <summary>
        /// addUser is an int here but a string in UserEx, so copying it between the two classes
        /// needs a conversion such as int.Parse or ToString.
        /// </summary>
        private int _addUser;
        public int addUser
        {
            set { _addUser=value;}
            get { return _addUser;}
        }

        /// <summary>
        /// createDate is a string with no format check.
        /// </summary>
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

        /// <summary>
        /// exInfo, exString and exInt are spare slots, null or 0 until set.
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
        /// companyId is an int separate from orgId; nothing here relates the two.
        /// </summary>
        private int _companyId;
        public int companyId
        {
            set { _companyId=value;}
            get { return _companyId;}
        }
    }
}
