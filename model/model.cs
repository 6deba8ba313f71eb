/*
 * Declares plain mutable record classes that carry values between other parts of the program. None
 * of them has a method, a constructor, validation or any computation. Most expose private backing
 * fields through public get/set pairs that pass values straight through. SamSent, and the extra
 * slots on Payment, Device and Meeting, are public fields instead. No class refers to another:
 * links such as projectId, projectCode or userId are plain values, and keeping them consistent
 * rests with the caller. A new instance starts from language defaults (0, false, null), except the
 * public ex string fields, which start empty. Every date is held as unparsed text, so any format
 * is accepted.
 */
namespace model
{
    /// <summary>
    /// Holds one message between two users, identified by user strings rather than numeric ids.
    /// Every member is read and written through a property with no checks, so an instance can hold
    /// any mix of values, including a null sender or recipient.
    /// </summary>
    public class Message
    {
        /// <summary>
        /// _id starts at 0 and nothing in this class assigns it, so an instance never given an id
        /// cannot be told apart from one explicitly given 0.
        /// </summary>
        private int _id;
        /// <summary>
        /// Sender and recipient are text, not numeric ids, and start as null rather than empty, so
        /// code that reads them must allow for null.
        /// </summary>
        private string _fromUser;
        private string _toUser;
        private string _title;
        private string _content;
        /// <summary>
        /// _types and _state are plain ints with no enum behind them, so any int, including a
        /// negative one, is accepted; their meaning lives only in the code that sets and reads
        /// them.
        /// </summary>
        private int _types;
        /// <summary>
        /// The creation time is stored as text and never parsed here, so sorting on it orders
        /// characters, not times: for example "9" sorts after "10" because '9' is greater than '1'.
        /// </summary>
        private string _createDate;
        private int _state;
        /// <summary>
        /// The ex and var pairs are general slots with no fixed meaning in this class; the ints
        /// start at 0 and the strings at null like the other members.
        /// </summary>
        private int _exInt;
        private string _exString;
        private int _varInt;
        private string _varString;


        /// <summary>
        /// Each property here simply returns or replaces its backing field, so a set followed by a
        /// get returns the same value. No change notification is raised, so anything observing the
        /// object must re-read values itself.
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string fromUser
        {
            get { return _fromUser; }
            set { _fromUser = value; }
        }
        public string toUser
        {
            get { return _toUser; }
            set { _toUser = value; }
        }
        public int types
        {
            get { return _types; }
            set { _types = value; }
        }
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        public string createDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        public int exInt
        {
            get { return _exInt; }
            set { _exInt = value; }
        }
        public string exString
        {
            get { return _exString; }
            set { _exString = value; }
        }
        public int varInt
        {
            get { return _varInt; }
            set { _varInt = value; }
        }
        public string varString
        {
            get { return _varString; }
            set { _varString = value; }
        }

        /// <summary>
        /// title is unbounded text like content; no length limit is applied here, so any limit must
        /// be enforced where the value is stored or shown.
        /// </summary>
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
    }
    /// <summary>
    /// Describes one named database with a source and a target language held as int codes. The two
    /// codes are independent, so nothing stops them from being equal or from falling outside
    /// whatever range the rest of the program uses.
    /// </summary>
    public class Database
    {
        private int _id;
        private string _name;
        private string _description;
        /// <summary>
        /// Both language codes start at 0 on a new instance; this class keeps no mapping from code
        /// to language.
        /// </summary>
        private int _sourceLanguage;
        private int _targetLanguage;
        private int _types;
        private string _remark;
        /// <summary>
        /// _createUser is a user string, as in Message, rather than a numeric id.
        /// </summary>
        private string _createUser;
        private string _createDate;
        private int _state;
        private int _exInt;
        private string _exString;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Description, SourceLanguage and TargetLanguage are capitalised while the other members
        /// of this class are lower case, so code that matches members by name with case
        /// sensitivity, such as some serializers or reflection lookups, must use this exact casing.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public int SourceLanguage
        {
            get { return _sourceLanguage; }
            set { _sourceLanguage = value; }
        }

        public int TargetLanguage
        {
            get { return _targetLanguage; }
            set { _targetLanguage = value; }
        }
        public int types
        {
            get { return _types; }
            set { _types = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public string createUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        public string createDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }

        public int exInt
        {
            get { return _exInt; }
            set { _exInt = value; }
        }
        public string exString
        {
            get { return _exString; }
            set { _exString = value; }
        }
    }
    /// <summary>
    /// Records one stored document with its owner and project, each held twice: as a numeric id and
    /// as a name or code. The pairs are never checked against each other here, so a caller changing
    /// userId must update userName too, and likewise projectId with projectCode.
    /// </summary>
    public class Document
    {
        private int _id;               //ID
        private string _docName;               //文档名称
        private int _userId;
        private string _userName;
        private int _projectId;
        private string _projectCode;
        /// <summary>
        /// _docPosition is plain text and is not checked as a path or address.
        /// </summary>
        private string _docPosition;
        /// <summary>
        /// _docSize is an int, so its largest value is 2,147,483,647. A long size cannot be
        /// assigned without an explicit cast, and in an unchecked context a 3,000,000,000 cast to
        /// int becomes -1,294,967,296.
        /// </summary>
        private int _docSize;
        private int _docWordsCount;
        /// <summary>
        /// _docType is an int here, while ProDoc's docType is a string, so a value cannot be copied
        /// between the two without conversion.
        /// </summary>
        private int _docType;
        /// <summary>
        /// _docAddUser is a separate user string from _userId and _userName, so the user who added
        /// the document and the owning user may differ.
        /// </summary>
        private string _docAddUser;
        private string _docAddDate;
        private string _remark;
        private int _exInt;
        private string _exString;
        /// <summary>
        /// _exInfo is a third free slot next to _exString; both are strings that start as null.
        /// </summary>
        private string _exInfo;
        private int _varInt;
        private string _varString;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string docName
        {
            get { return _docName; }
            set { _docName = value; }
        }
        public int userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public int projectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }
        public string projectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }
        public string docPosition
        {
            get { return _docPosition; }
            set { _docPosition = value; }
        }
        public int docSize
        {
            get { return _docSize; }
            set { _docSize = value; }
        }
        public int docWordsCount
        {
            get { return _docWordsCount; }
            set { _docWordsCount = value; }
        }
        public int docType
        {
            get { return _docType; }
            set { _docType = value; }
        }
        public string docAddUser
        {
            get { return _docAddUser; }
            set { _docAddUser = value; }
        }
        public string docAddDate
        {
            get { return _docAddDate; }
            set { _docAddDate = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public int exInt
        {
            get { return _exInt; }
            set { _exInt = value; }
        }
        public string exString
        {
            get { return _exString; }
            set { _exString = value; }
        }
        public string exInfo
        {
            get { return _exInfo; }
            set { _exInfo = value; }
        }
        public int varInt
        {
            get { return _varInt; }
            set { _varInt = value; }
        }
        public string varString
        {
            get { return _varString; }
            set { _varString = value; }
        }
    }
    /// <summary>
    /// Carries every member of Message plus display names for sender and recipient. There is no
    /// inheritance or conversion between the two classes, so building a MessageLog from a Message
    /// means assigning each property by hand and filling both name fields separately.
    /// </summary>
    public class MessageLog
    {
        private int _id;
        private string _fromUser;
        /// <summary>
        /// Each name field sits beside the user string it goes with, but nothing keeps a user and
        /// its name in step when one of them changes.
        /// </summary>
        private string _fromUserName;
        private string _toUser;
        private string _toUserName;
        private string _title;
        private string _content;
        private int _types;
        private string _createDate;
        private int _state;
        private int _exInt;
        private string _exString;
        private int _varInt;
        private string _varString;


        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string fromUser
        {
            get { return _fromUser; }
            set { _fromUser = value; }
        }
        public string fromUserName
        {
            get { return _fromUserName; }
            set { _fromUserName = value; }
        }
        public string toUser
        {
            get { return _toUser; }
            set { _toUser = value; }
        }
        public string toUserName
        {
            get { return _toUserName; }
            set { _toUserName = value; }
        }
        public int types
        {
            get { return _types; }
            set { _types = value; }
        }
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        public string createDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        public int exInt
        {
            get { return _exInt; }
            set { _exInt = value; }
        }
        public string exString
        {
            get { return _exString; }
            set { _exString = value; }
        }
        public int varInt
        {
            get { return _varInt; }
            set { _varInt = value; }
        }
        public string varString
        {
            get { return _varString; }
            set { _varString = value; }
        }

        /// <summary>
        /// As in Message, title is declared last among the properties; declaration order has no
        /// effect on how the class behaves.
        /// </summary>
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
    }
    /// <summary>
    /// Unlike most classes here, SamSent exposes public fields instead of properties.
    /// Type.GetProperties returns none of them and property-based data binding will not find them,
    /// so code that maps objects through properties must handle this class separately.
    /// </summary>
    public class SamSent
    {
        /// <summary>
        /// No field has an initializer, so the int fields start at 0 and the string fields at null.
        /// </summary>
        public int Id;                  //ID
        public string Name;              //名称
        public string Meaning;           //注释
        /// <summary>
        /// SentSource and SentMeaning are plain text side by side; nothing checks them against
        /// SourceLanguage or TargetLanguage.
        /// </summary>
        public string SentSource;        //原句
        public string SentMeaning;       //释义
        public int  SourceLanguage;              //原语言
        public int TargetLanguage;              //目标语言
        /// <summary>
        /// UserId is numeric here, unlike the user strings used by Message and TransFile.
        /// </summary>
        public int UserId;              //用户ID
        public string CreateDate;              //创建时间
        public int State;              //状态
        public int ExInt;              //扩展字段
        public string ExString;              //扩展字段
        public int VarInt;              //变量字段
        public string VarString;              //变量字段
    }

    /// <summary>
    /// Describes one file passed from one user to another: a name, an accompanying message, a byte
    /// length and a state. It holds metadata only, with no file content.
    /// </summary>
    public class TransFile
    {
        private int _id;            //ID
        private string _name;             //文件名
        /// <summary>
        /// _fromUser and _toUser are user strings, as in Message, and start as null.
        /// </summary>
        private string _fromUser;            //源用户
        private string _toUser;            //目标用户
        private int _types;            //类型
        private string _message;            //消息
        /// <summary>
        /// As an int, _len tops out at 2,147,483,647, just under 2 GiB. A 3,000,000,000-byte length
        /// cast to int in an unchecked context is stored as -1,294,967,296.
        /// </summary>
        private int _len;            //文件长度 单位：字节
        private string _createDate;            //创建时间
        private int _state;            //状态
        private int _exInt;            //扩展字段
        private string _exString;            //扩展字段
        private int _varInt;            //变量
        private string _varString;            //变量

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string fromUser
        {
            get { return _fromUser; }
            set { _fromUser = value; }
        }
        public string toUser
        {
            get { return _toUser; }
            set { _toUser = value; }
        }
        public int types
        {
            get { return _types; }
            set { _types = value; }
        }
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        /// <summary>
        /// The setter stores any int it is given, so a negative length is kept as is.
        /// </summary>
        public int len
        {
            get { return _len; }
            set { _len = value; }
        }
        public string createDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        public int exInt
        {
            get { return _exInt; }
            set { _exInt = value; }
        }
        public string exString
        {
            get { return _exString; }
            set { _exString = value; }
        }
        public int varInt
        {
            get { return _varInt; }
            set { _varInt = value; }
        }
        public string varString
        {
            get { return _varString; }
            set { _varString = value; }
        }
    }
    /// <summary>
    /// Records one payment item: a code and type, a single price, who entered it and who confirmed
    /// it, plus a fixed block of spare public slots.
    /// </summary>
    public class Payment
    {
        private int _id;              //ID
        private string _code;              //编码
        /// <summary>
        /// _types is a string here, while every other class in this namespace with a types member
        /// uses an int, so type values cannot move between Payment and the others without
        /// conversion.
        /// </summary>
        private string _types;              //类型
        private string _title;              //款项
        /// <summary>
        /// _members is a single string; this class does not split or validate it.
        /// </summary>
        private string _members;              //用户
        /// <summary>
        /// _price is a float, which holds about seven significant digits. 0.1 has no exact float
        /// value, and 10,000,000.25 is stored as 10,000,000, so large amounts lose their fractional
        /// part.
        /// </summary>
        private float _price;              //单价
        private string _description;              //描述
        private string _remark;              //备注
        private int _orderNo;              //编号
        /// <summary>
        /// _addUser and _createDate describe entry, and _checkUser and _checkDate describe
        /// confirmation. Nothing requires the confirmation pair to be set, and all four start as
        /// null.
        /// </summary>
        private string _addUser;              //添加用户
        private string _createDate;              //添加日期
        private string _checkUser;              //确认用户
        private string _checkDate;              //确认时间
        private int _state;              //状态
        private int _exInt;              //扩展整型
        private string _exString;              //扩展字符串
        private string _exInfo;              //扩展备注
        private int _varInt;              //变量
        private string _varString;              //变量
        /// <summary>
        /// exIntA through exIntJ are public fields, not properties, so property-based reflection
        /// and binding skip them; they start at 0.
        /// </summary>
        public int exIntA;
        public int exIntB;
        public int exIntC;
        public int exIntD;
        public int exIntE;
        public int exIntF;
        public int exIntG;
        public int exIntH;
        public int exIntI;
        public int exIntJ;
        /// <summary>
        /// The exString and exDate fields start as empty strings, so unlike the property-backed
        /// strings they are never null on a new instance. The exDate slots hold text, like every
        /// other date here.
        /// </summary>
        public string exStringA = "";
        public string exStringB = "";
        public string exStringC = "";
        public string exStringD = "";
        public string exStringE = "";
        public string exStringF = "";
        public string exStringG = "";
        public string exStringH = "";
        public string exStringI = "";
        public string exStringJ = "";
        public string exDateA = "";
        public string exDateB = "";
        public string exDateC = "";
        public string exDateD = "";
        public string exDateE = "";

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        public string types
        {
            get { return _types; }
            set { _types = value; }
        }
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        public float price
        {
            get { return _price; }
            set { _price = value; }
        }
        public string members
        {
            get { return _members; }
            set { _members = value; }
        }
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public int orderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }
        public string addUser
        {
            get { return _addUser; }
            set { _addUser = value; }
        }
        public string createDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        public string checkUser
        {
            get { return _checkUser; }
            set { _checkUser = value; }
        }
        public string checkDate
        {
            get { return _checkDate; }
            set { _checkDate = value; }
        }
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        public int exInt
        {
            get { return _exInt; }
            set { _exInt = value; }
        }
        public string exString
        {
            get { return _exString; }
            set { _exString = value; }
        }
        public string exInfo
        {
            get { return _exInfo; }
            set { _exInfo = value; }
        }
        public int varInt
        {
            get { return _varInt; }
            set { _varInt = value; }
        }
        public string varString
        {
            get { return _varString; }
            set { _varString = value; }
        }
    }
    /// <summary>
    /// Holds device rental figures for one meeting of a project: meeting details, a count and unit
    /// price for each kind of equipment, two stored totals and payment progress. The class does no
    /// arithmetic: calcTotalPrice and totalPrice hold whatever the caller assigns and are not
    /// recomputed when a count or price changes.
    /// </summary>
    public class Device
    {
        private int _id;              //ID
        private int _projectId;              //项目ID
        private string _projectCode;              //项目编码
        /// <summary>
        /// The begin and end dates are strings, so nothing checks that the end falls after the
        /// start, and _days is stored on its own rather than derived from them.
        /// </summary>
        private string _beginDate;              //开始日期
        private string _endDate;              //结束日期
        private string _meetingName;              //会议名称
        private string _meetingCode;              //会议编码
        private string _meetingPlace;              //会议地点
        private string _meetingLan;              //会议语言
        /// <summary>
        /// _devCount is an overall device count, kept separately from the per-kind counts below;
        /// nothing here sums the kinds into it.
        /// </summary>
        private int _devCount;              //翻译设备个数
        /// <summary>
        /// _days is a float, so part days such as 0.5 can be recorded.
        /// </summary>
        private float _days;              //会议天数
        private float _price;              //翻译设备费用/台/天
        /// <summary>
        /// _priceUnit names the currency as free text; the float amounts carry no unit of their
        /// own, so totals from two instances are only comparable when their priceUnit values match.
        /// </summary>
        private string _priceUnit;              //货币单位
        /// <summary>
        /// The two totals are independent floats, so the stored total may differ from the
        /// calculated one; nothing here relates them or rounds them.
        /// </summary>
        private float _calcTotalPrice;              //计算总费用
        private float _totalPrice;              //总费用
        private string _desc;              //文件描述
        private int _state;              //状态
        private string _remark;              //备注
        private int _exInt;              //扩展整型
        private string _exString;              //扩展字符串
        private string _exInfo;              //扩展备注
        private int _varInt;              //变量
        private string _varString;              //变量
        private string _createUser;              //创建用户
        private string _createDate;              //创建日期
        /// <summary>
        /// payState and payStyle are public fields that start as null. paidPrice is set to 0
        /// explicitly, which is also the float default; nothing here compares it with either total.
        /// </summary>
        public string payState;
        public float paidPrice = 0;
        public string payStyle;


        /// <summary>
        /// Each equipment kind has an int count and a float unit price. No setter checks range, so
        /// a negative count or price is stored as given.
        /// </summary>
        private int _machineCount;              //主机数量
        private float _machinePrice;              //主机单价
        private int _receiverCount;              //接收机数量
        private float _receiverPrice;              //接收机单价
        private int _panelCount;              //操作面板数量
        private float _panelPrice;              //操作面板单价
        private int _roomCount;              //译员室数量
        private float _roomPrice;              //译员室单价
        private int _benchCount;             // 控制台数量
        private float _benchPrice;              //控制台单价
        public int exIntA;
        public int exIntB;
        public int exIntC;
        public int exIntD;
        public int exIntE;
        public int exIntF;
        public int exIntG;
        public int exIntH;
        public int exIntI;
        public int exIntJ;
        /// <summary>
        /// exFloatA through exFloatJ add float slots that Payment does not have; like the int slots
        /// they start at 0.
        /// </summary>
        public float exFloatA;
        public float exFloatB;
        public float exFloatC;
        public float exFloatD;
        public float exFloatE;
        public float exFloatF;
        public float exFloatG;
        public float exFloatH;
        public float exFloatI;
        public float exFloatJ;
        public string exStringA = "";
        public string exStringB = "";
        public string exStringC = "";
        public string exStringD = "";
        public string exStringE = "";
        public string exStringF = "";
        public string exStringG = "";
        public string exStringH = "";
        public string exStringI = "";
        public string exStringJ = "";
        public string exDateA = "";
        public string exDateB = "";
        public string exDateC = "";
        public string exDateD = "";
        public string exDateE = "";

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int projectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }
        public string projectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }
        public string beginDate
        {
            get { return _beginDate; }
            set { _beginDate = value; }
        }
        public string endDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        public string meetingName
        {
            get { return _meetingName; }
            set { _meetingName = value; }
        }
        public string meetingCode
        {
            get { return _meetingCode; }
            set { _meetingCode = value; }
        }
        public string meetingPlace
        {
            get { return _meetingPlace; }
            set { _meetingPlace = value; }
        }
        public string meetingLan
        {
            get { return _meetingLan; }
            set { _meetingLan = value; }
        }
        /// <summary>
        /// devCount is exposed as a property while the payment members above are public fields, so
        /// property-based mapping sees devCount but not payState, paidPrice or payStyle.
        /// </summary>
        public int devCount
        {
            get { return _devCount; }
            set { _devCount = value; }
        }
        public float days
        {
            get { return _days; }
            set { _days = value; }
        }
        public float price
        {
            get { return _price; }
            set { _price = value; }
        }
        public string priceUnit
        {
            get { return _priceUnit; }
            set { _priceUnit = value; }
        }
        public float calcTotalPrice
        {
            get { return _calcTotalPrice; }
            set { _calcTotalPrice = value; }
        }
        public float totalPrice
        {
            get { return _totalPrice; }
            set { _totalPrice = value; }
        }
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public int exInt
        {
            get { return _exInt; }
            set { _exInt = value; }
        }
        public string exString
        {
            get { return _exString; }
            set { _exString = value; }
        }
        public string exInfo
        {
            get { return _exInfo; }
            set { _exInfo = value; }
        }
        public int varInt
        {
            get { return _varInt; }
            set { _varInt = value; }
        }
        public string varString
        {
            get { return _varString; }
            set { _varString = value; }
        }
        public string createUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        public string createDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }


        public int machineCount
        {
            get { return _machineCount; }
            set { _machineCount = value; }
        }
        public float machinePrice
        {
            get { return _machinePrice; }
            set { _machinePrice = value; }
        }
        public int receiverCount
        {
            get { return _receiverCount; }
            set { _receiverCount = value; }
        }
        public float receiverPrice
        {
            get { return _receiverPrice; }
            set { _receiverPrice = value; }
        }
        public int panelCount
        {
            get { return _panelCount; }
            set { _panelCount = value; }
        }
        public float panelPrice
        {
            get { return _panelPrice; }
            set { _panelPrice = value; }
        }
        public int roomCount
        {
            get { return _roomCount; }
            set { _roomCount = value; }
        }
        public float roomPrice
        {
            get { return _roomPrice; }
            set { _roomPrice = value; }
        }
        public int benchCount
        {
            get { return _benchCount; }
            set { _benchCount = value; }
        }
        public float benchPrice
        {
            get { return _benchPrice; }
            set { _benchPrice = value; }
        }
    }
    /// <summary>
    /// Mirrors Device for interpreter staffing: the same meeting, date, price, total and payment
    /// members, with transCount in place of devCount and no equipment breakdown. The two classes
    /// share no base type, so code handling both must handle each separately, and a change to one
    /// does not carry over to the other.
    /// </summary>
    public class Meeting
    {
        private int _id;              //ID
        private int _projectId;              //项目ID
        private string _projectCode;              //项目编码
        private string _beginDate;              //开始日期
        private string _endDate;              //结束日期
        private string _meetingName;              //会议名称
        private string _meetingCode;              //会议编码
        private string _meetingPlace;              //会议地点
        private string _meetingLan;              //会议语言
        /// <summary>
        /// _transCount is an int, unlike _days and _price, which are floats, so the number of
        /// interpreters is whole while days and price can be fractional.
        /// </summary>
        private int _transCount;              //翻译员个数
        private float _days;              //会议天数
        private float _price;              //翻译员费用/人/天
        private string _priceUnit;              //货币单位
        private float _calcTotalPrice;              //计算总费用
        /// <summary>
        /// As in Device, _totalPrice and _calcTotalPrice are stored independently and are never
        /// recalculated from transCount, days or price.
        /// </summary>
        private float _totalPrice;              //总费用
        private string _desc;              //文件描述
        private int _state;              //状态
        private string _remark;              //备注
        private int _exInt;              //扩展整型
        private string _exString;              //扩展字符串
        private string _exInfo;              //扩展备注
        private int _varInt;              //变量
        private string _varString;              //变量
        private string _createUser;              //创建用户
        private string _createDate;              //创建日期
        /// <summary>
        /// payState and payStyle start as null and paidPrice starts at 0; these three are fields,
        /// so property-based reflection does not see them.
        /// </summary>
        public string payState;
        public float paidPrice=0;
        public string payStyle;

        public int exIntA;
        public int exIntB;
        public int exIntC;
        public int exIntD;
        public int exIntE;
        public int exIntF;
        public int exIntG;
        public int exIntH;
        public int exIntI;
        public int exIntJ;
        /// <summary>
        /// The float, int, string and date slot blocks match Device's in names, types and starting
        /// values.
        /// </summary>
        public float  exFloatA;
        public float  exFloatB;
        public float  exFloatC;
        public float  exFloatD;
        public float  exFloatE;
        public float  exFloatF;
        public float  exFloatG;
        public float  exFloatH;
        public float  exFloatI;
        public float  exFloatJ;
        public string exStringA = "";
        public string exStringB = "";
        public string exStringC = "";
        public string exStringD = "";
        public string exStringE = "";
        public string exStringF = "";
        public string exStringG = "";
        public string exStringH = "";
        public string exStringI = "";
        public string exStringJ = "";
        public string exDateA = "";
        public string exDateB = "";
        public string exDateC = "";
        public string exDateD = "";
        public string exDateE = "";

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int projectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }
        public string projectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }
        public string beginDate
        {
            get { return _beginDate; }
            set { _beginDate = value; }
        }
        public string endDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        public string meetingName
        {
            get { return _meetingName; }
            set { _meetingName = value; }
        }
        public string meetingCode
        {
            get { return _meetingCode; }
            set { _meetingCode = value; }
        }
        public string meetingPlace
        {
            get { return _meetingPlace; }
            set { _meetingPlace = value; }
        }
        public string meetingLan
        {
            get { return _meetingLan; }
            set { _meetingLan = value; }
        }
        public int transCount
        {
            get { return _transCount; }
            set { _transCount = value; }
        }
        public float days
        {
            get { return _days; }
            set { _days = value; }
        }
        public float price
        {
            get { return _price; }
            set { _price = value; }
        }
        public string priceUnit
        {
            get { return _priceUnit; }
            set { _priceUnit = value; }
        }
        public float calcTotalPrice
        {
            get { return _calcTotalPrice; }
            set { _calcTotalPrice = value; }
        }
        public float totalPrice
        {
            get { return _totalPrice; }
            set { _totalPrice = value; }
        }
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public int exInt
        {
            get { return _exInt; }
            set { _exInt = value; }
        }
        public string exString
        {
            get { return _exString; }
            set { _exString = value; }
        }
        public string exInfo
        {
            get { return _exInfo; }
            set { _exInfo = value; }
        }
        public int varInt
        {
            get { return _varInt; }
            set { _varInt = value; }
        }
        public string varString
        {
            get { return _varString; }
            set { _varString = value; }
        }
        public string createUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        public string createDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
    }
    /// <summary>
    /// Records, for one project, which databases it uses for three kinds of resource. Each kind is
    /// a main entry string, a reference string and a bool for using all databases of that kind.
    /// </summary>
    public class ProDatabase
    {
        private int _id;              //ID
        private int _projectId;              //项目ID
        private string _projectCode;              //项目编码
        /// <summary>
        /// In each group the bool starts as false, and nothing here clears the main or reference
        /// string when the bool is true, so the reader decides which one takes precedence.
        /// </summary>
        private string _mainDict;
        /// <summary>
        /// _dicts, _terms and _mems are single strings; this class does not split or parse them, so
        /// any list format inside them is set by the code that fills them.
        /// </summary>
        private string _dicts;              //参考库
        private bool _isUseAllDict;              //是否使用全部词组库
        private string _mainTerm;              //主术语库
        private string _terms;              //术语参考库
        private bool _isUseAllTerm;              //是否使用全部术语库
        private string _mainMem;              //主记忆库
        private string _mems;              //记忆参考库
        private bool _isUseAllMem;              //是否使用全部记忆库
        private int _exInt;              //扩展整型
        private string _exString;              //扩展字符串
        private int _varInt;              //变量
        private string _varString;              //变量

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int projectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }
        public string projectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }
        public string mainDict
        {
            get { return _mainDict; }
            set { _mainDict = value; }
        }
        public string dicts
        {
            get { return _dicts; }
            set { _dicts = value; }
        }
        /// <summary>
        /// Like the other two flags, isUseAllDict is a plain bool with no link to mainDict or
        /// dicts; setting it changes nothing else.
        /// </summary>
        public bool isUseAllDict
        {
            get { return _isUseAllDict; }
            set { _isUseAllDict = value; }
        }
        public string mainTerm
        {
            get { return _mainTerm; }
            set { _mainTerm = value; }
        }
        public string terms
        {
            get { return _terms; }
            set { _terms = value; }
        }
        public bool isUseAllTerm
        {
            get { return _isUseAllTerm; }
            set { _isUseAllTerm = value; }
        }
        public string mainMem
        {
            get { return _mainMem; }
            set { _mainMem = value; }
        }
        public string mems
        {
            get { return _mems; }
            set { _mems = value; }
        }
        public bool isUseAllMem
        {
            get { return _isUseAllMem; }
            set { _isUseAllMem = value; }
        }
        public int exInt
        {
            get { return _exInt; }
            set { _exInt = value; }
        }
        public string exString
        {
            get { return _exString; }
            set { _exString = value; }
        }
        public int varInt
        {
            get { return _varInt; }
            set { _varInt = value; }
        }
        public string varString
        {
            get { return _varString; }
            set { _varString = value; }
        }
    }
    /// <summary>
    /// Holds a document summary for one project and user: a document count, a type, a word total, a
    /// manager and a position.
    /// </summary>
    public class ProDoc
    {
        private int _id;              //ID
        private int _projectId;              //项目ID
        private string _projectCode;              //项目编码
        private int _userId;              //用户
        private string _userName;              //用户名称
        /// <summary>
        /// _docNumber and _docWords are ints set directly; nothing in this class derives them from
        /// Document instances, so they do not follow changes made to documents.
        /// </summary>
        private int _docNumber;         //文档数量
        /// <summary>
        /// _docType is a string here but an int in Document.
        /// </summary>
        private string _docType;              //文档类型
        private int _docWords;              //字数
        /// <summary>
        /// _docManager is a string, separate from the numeric _userId, so the manager and the user
        /// need not be the same.
        /// </summary>
        private string _docManager;              //文档负责人
        private string _docPosition;              //文档位置
        private string _remark;              //备注
        private int _exInt;              //扩展整型
        private string _exString;              //扩展字符串
        private string _exInfo;              //扩展备注
        private int _varInt;              //变量
        private string _varString;              //变量

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int projectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }
        public string projectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }
        public int userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public int docNumber
        {
            get { return _docNumber; }
            set { _docNumber = value; }
        }
        public string docType
        {
            get { return _docType; }
            set { _docType = value; }
        }
        public int docWords
        {
            get { return _docWords; }
            set { _docWords = value; }
        }
        public string docManager
        {
            get { return _docManager; }
            set { _docManager = value; }
        }
        public string docPosition
        {
            get { return _docPosition; }
            set { _docPosition = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public int exInt
        {
            get { return _exInt; }
            set { _exInt = value; }
        }
        public string exString
        {
            get { return _exString; }
            set { _exString = value; }
        }
        public string exInfo
        {
            get { return _exInfo; }
            set { _exInfo = value; }
        }
        public int varInt
        {
            get { return _varInt; }
            set { _varInt = value; }
        }
        public string varString
        {
            get { return _varString; }
            set { _varString = value; }
        }
    }
    /// <summary>
    /// Records one dated event on a project, with a responsible person and the user who added the
    /// entry.
    /// </summary>
    public class ProEvent
    {
        private int _id;              //ID
        private string _name;              //事件名称
        private int _projectId;              //项目ID
        private string _projectCode;              //项目编码
        /// <summary>
        /// _date and _addDate are separate unparsed strings, so an event's own date can be earlier
        /// or later than when it was entered.
        /// </summary>
        private string _date;              //事件日期
        private string _description;              //描述
        /// <summary>
        /// _user and _userName sit side by side; nothing checks that the name belongs to that user.
        /// </summary>
        private string _user;              //人员负责
        private string _userName;              //人员姓名
        /// <summary>
        /// _types is an int with no enum, as elsewhere in this namespace, so any value is accepted.
        /// </summary>
        private int _types;              //事件类型
        private string _addUser;              //添加人员
        private string _addDate;              //添加日期
        private string _remark;              //备注
        private int _exInt;              //扩展整型
        private string _exString;              //扩展字符串
        private string _exInfo;              //扩展备注
        private int _varInt;              //变量-1
        private string _varString;              //变量-2

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string user
        {
            get { return _user; }
            set { _user = value; }
        }
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public int projectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }
        public string projectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }
        public string date
        {
            get { return _date; }
            set { _date = value; }
        }
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        public int types
        {
            get { return _types; }
            set { _types = value; }
        }
        public string addUser
        {
            get { return _addUser; }
            set { _addUser = value; }
        }
        public string addDate
        {
            get { return _addDate; }
            set { _addDate = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public int exInt
        {
            get { return _exInt; }
            set { _exInt = value; }
        }
        public string exString
        {
            get { return _exString; }
            set { _exString = value; }
        }
        public string exInfo
        {
            get { return _exInfo; }
            set { _exInfo = value; }
        }
        public int varInt
        {
            get { return _varInt; }
            set { _varInt = value; }
        }
        public string varString
        {
            get { return _varString; }
            set { _varString = value; }
        }
    }
    /// <summary>
    /// Records one piece of feedback on a project: a customer, the person who gave it with their
    /// phone and email, a type and entry details.
    /// </summary>
    public class ProFeedback
    {
        private int _id;              //ID
        private string _name;              //事件名称
        private int _projectId;              //项目ID
        private string _projectCode;              //项目编码
        private string _date;              //事件日期
        private string _description;              //描述
        /// <summary>
        /// _customer is free text with no id, so feedback from one customer is grouped only by
        /// matching text.
        /// </summary>
        private string _customer;              //客户
        private string _user;              //反馈人员
        /// <summary>
        /// _userPhone and _userEmail are plain strings with no format check, so any text, including
        /// empty or null, is stored as given.
        /// </summary>
        private string _userPhone;              //反馈电话
        private string _userEmail;              //反馈邮箱
        /// <summary>
        /// _types is an int, as in ProEvent; the two classes share no base type even though most of
        /// their members match.
        /// </summary>
        private int _types;              //反馈类型
        private string _addUser;              //添加人员
        private string _addDate;              //添加日期
        private string _remark;              //备注
        private int _exInt;              //扩展整型
        private string _exString;              //扩展字符串
        private string _exInfo;              //扩展备注
        private int _varInt;              //变量
        private string _varString;              //变量

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string customer
        {
            get { return _customer; }
            set { _customer = value; }
        }
        public string user
        {
            get { return _user; }
            set { _user = value; }
        }

        public string userPhone
        {
            get { return _userPhone; }
            set { _userPhone = value; }
        }
        public string userEmail
        {
            get { return _userEmail; }
            set { _userEmail = value; }
        }

        public int projectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }
        public string projectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }
        public string date
        {
            get { return _date; }
            set { _date = value; }
        }
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        public int types
        {
            get { return _types; }
            set { _types = value; }
        }
        public string addUser
        {
            get { return _addUser; }
            set { _addUser = value; }
        }
        public string addDate
        {
            get { return _addDate; }
            set { _addDate = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public int exInt
        {
            get { return _exInt; }
            set { _exInt = value; }
        }
        public string exString
        {
            get { return _exString; }
            set { _exString = value; }
        }
        public string exInfo
        {
            get { return _exInfo; }
            set { _exInfo = value; }
        }
        public int varInt
        {
            get { return _varInt; }
            set { _varInt = value; }
        }
        public string varString
        {
            get { return _varString; }
            set { _varString = value; }
        }
    }
}
