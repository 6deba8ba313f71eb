/*
 * Holds one entry record as private fields behind get/set properties that assign and return the
 * field directly, with no validation, counting or derived values. The category link, view and
 * history counts, creator and last editor are all stored values that callers must set and keep in
 * step, because no property computes one from another. Dates and the creator are strings. Only
 * remark, exStringA through exStringE and exDate start as empty strings; every other string starts
 * as null and every int as 0.
 */
namespace model
{
    public class WikiItem
    {
        /// <summary>
        /// 词条ID
        /// </summary>		
        private int _id;
        /// <summary>
        /// 分类ID
        /// </summary>		
        private int _classId;
        /// <summary>
        /// 词条名称
        /// </summary>		
        private string _name;
        /// <summary>
        /// 词条简要
        /// </summary>		
        private string _description;
        /// <summary>
        /// 词条内容
        /// </summary>		
        private string _content;
        /// <summary>
        /// 排序编号
        /// </summary>		
        private int _orderNo;
        /// <summary>
        /// 是否为精华
        /// </summary>		
        private int _isBest;
        /// <summary>
        /// 创建者
        /// </summary>		
        private string _createUser;
        /// <summary>
        /// 创建日期
        /// </summary>		
        private string _createDate;
        /// <summary>
        /// 用户IP
        /// </summary>		
        private string _userAddress;
        /// <summary>
        /// 浏览次数
        /// </summary>		
        private int _views;
        /// <summary>
        /// 历史记录数
        /// </summary>		
        private int _histories;
        /// <summary>
        /// 最后编辑者
        /// </summary>		
        private string _lastUpdateUser;
        /// <summary>
        /// 最后编辑日期
        /// </summary>		
        private string _lastUpdateDate;

        /// <summary>
        /// 资料参考
        /// </summary>		
        private string _reference;
        /// <summary>
        /// 协作标识
        /// </summary>		
        private string _openClass;
        /// <summary>
        /// 参考标签
        /// </summary>		
        private string _relationTag;
        /// <summary>
        /// 备注信息
        /// </summary>		
        private string _remark = "";
        /// <summary>
        /// 状态
        /// </summary>		
        private int _state;
        /// <summary>
        /// 备用整型
        /// </summary>		
        private int _exInt;
        /// <summary>
        /// 备用字符串
        /// </summary>		
        private string _exString;
        /// <summary>
        /// 备用可变整型
        /// </summary>		
        private int _varInt;
        /// <summary>
        /// 备用可变字符
        /// </summary>		
        private string _varString;

        /// <summary>
        /// Five spare ints with no initializer, so each reads 0 until set.
        /// </summary>
        private int _exIntA;
        private int _exIntB;
        private int _exIntC;
        private int _exIntD;
        private int _exIntE;
        /// <summary>
        /// These spare strings and exDate start as "", so a new instance never returns null from
        /// them unless a caller assigns null.
        /// </summary>
        private string _exStringA = "";
        private string _exStringB = "";
        private string _exStringC = "";
        private string _exStringD = "";
        private string _exStringE = "";
        private string _exDate = "";
        /// <summary>
        /// 词条ID
        /// </summary>		
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 分类ID
        /// </summary>		
        public int classId
        {
            // A bare category id. No check links it to an existing category, and changing it does
            // not touch any category object.
            get { return _classId; }
            set { _classId = value; }
        }
        /// <summary>
        /// 词条名称
        /// </summary>		
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// 词条简要
        /// </summary>		
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        /// 词条内容
        /// </summary>		
        public string content
        {
            // The full body text is stored as one unbounded string with no length limit or
            // encoding applied here.
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// 排序编号
        /// </summary>		
        public int orderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }
        /// <summary>
        /// 是否为精华
        /// </summary>		
        public int isBest
        {
            // Held as an int rather than a bool, so the meaning of each value is set by callers. A
            // new instance reads 0.
            get { return _isBest; }
            set { _isBest = value; }
        }
        /// <summary>
        /// 创建者
        /// </summary>		
        public string createUser
        {
            // The creator is a string here, while UserGroup keeps its creator as an int, so
            // comparing the two needs a conversion.
            get { return _createUser; }
            set { _createUser = value; }
        }
        /// <summary>
        /// 创建日期
        /// </summary>		
        public string createDate
        {
            // Stored as text, so sorting by this property orders strings character by character;
            // "10" sorts before "9" unless callers use a fixed-width format.
            get { return _createDate; }
            set { _createDate = value; }
        }
        /// <summary>
        /// 用户IP
        /// </summary>		
        public string userAddress
        {
            get { return _userAddress; }
            set { _userAddress = value; }
        }
        /// <summary>
        /// 浏览次数
        /// </summary>		
        public int views
        {
            // The setter replaces the value, so an increment is a read-then-write done by the
            // caller. Int arithmetic wraps past int.MaxValue unless done in a checked context.
            get { return _views; }
            set { _views = value; }
        }
        /// <summary>
        /// 历史记录数
        /// </summary>		
        public int histories
        {
            // A stored count, not computed from any collection here, so it changes only when a
            // caller sets it.
            get { return _histories; }
            set { _histories = value; }
        }
        /// <summary>
        /// 最后编辑者
        /// </summary>		
        public string lastUpdateUser
        {
            get { return _lastUpdateUser; }
            set { _lastUpdateUser = value; }
        }
        /// <summary>
        /// 最后编辑日期
        /// </summary>		
        public string lastUpdateDate
        {
            // Like createDate, this is free text. Nothing keeps it later than createDate or
            // updates it when other properties change.
            get { return _lastUpdateDate; }
            set { _lastUpdateDate = value; }
        }

        /// <summary>
        /// 资料参考
        /// </summary>		
        public string reference
        {
            get { return _reference; }
            set { _reference = value; }
        }
        /// <summary>
        /// 协作标识
        /// </summary>		
        public string openClass
        {
            // Kept as a string, even though a similar flag such as isBest is an int, so callers
            // compare it as text.
            get { return _openClass; }
            set { _openClass = value; }
        }
        /// <summary>
        /// 参考标签
        /// </summary>		
        public string relationTag
        {
            // Tags are one string with no splitting here, so any delimiter is the callers'
            // convention.
            get { return _relationTag; }
            set { _relationTag = value; }
        }
        /// <summary>
        /// 备注信息
        /// </summary>		
        public string remark
        {
            // Starts as "", so a fresh instance returns an empty string here but null from
            // description or reference.
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>		
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// 备用整型
        /// </summary>		
        public int exInt
        {
            get { return _exInt; }
            set { _exInt = value; }
        }
        /// <summary>
        /// 备用字符串
        /// </summary>		
        public string exString
        {
            // No initializer backs this one, so it reads null, unlike exStringA through exStringE.
            get { return _exString; }
            set { _exString = value; }
        }
        /// <summary>
        /// 备用可变整型
        /// </summary>		
        public int varInt
        {
            get { return _varInt; }
            set { _varInt = value; }
        }
        /// <summary>
        /// 备用可变字符
        /// </summary>		
        public string varString
        {
            get { return _varString; }
            set { _varString = value; }
        }
        public int exIntA
        {
            get { return _exIntA; }
            set { _exIntA = value; }
        }
        public int exIntB
        {
            get { return _exIntB; }
            set { _exIntB = value; }
        }
        public int exIntC
        {
            get { return _exIntC; }
            set { _exIntC = value; }
        }
        public int exIntD
        {
            get { return _exIntD; }
            set { _exIntD = value; }
        }
        public int exIntE
        {
            get { return _exIntE; }
            set { _exIntE = value; }
        }
        public string exStringA
        {
            get { return _exStringA; }
            set { _exStringA = value; }
        }
        public string exStringB
        {
            get { return _exStringB; }
            set { _exStringB = value; }
        }
        public string exStringC
        {
            get { return _exStringC; }
            set { _exStringC = value; }
        }
        public string exStringD
        {
            get { return _exStringD; }
            set { _exStringD = value; }
        }
        public string exStringE
        {
            get { return _exStringE; }
            set { _exStringE = value; }
        }
        /// <summary>
        /// A string defaulting to empty with no date parsing, so any format is the callers' to
        /// keep.
        /// </summary>
        public string exDate
        {
            get { return _exDate; }
            set { _exDate = value; }
        }
    }
}
