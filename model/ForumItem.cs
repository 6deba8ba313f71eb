/*
 * Holds one forum post, which boardId ties to a board. The post keeps its own view and reply
 * counters and the user and time of the last reply. All public members are properties over private
 * fields that store and return the assigned value. Nothing here updates the counters or the
 * last-reply values. For them to stay accurate, code that adds a reply must set replies,
 * lastReplyUser and lastReplyDate itself, and code that shows the post must raise views.
 */
namespace model
{
    /// <summary>
    /// 讨论贴
    /// </summary>
    public class ForumItem
    {
        #region ^ 字段

        private int _id = 0;
        /// <summary>
        /// boardId is a plain int starting at 0, with no check that a board with that id exists.
        /// </summary>
        private int _boardId = 0;
        private string _title;
        private string _description;
        private string _content;
        private int _orderNo = 0;
        /// <summary>
        /// isBest is an int, not a bool, so any number can be stored; nothing limits it to the two
        /// values described above it.
        /// </summary>
        private int _isBest = 0;
        /// <summary>
        /// createUser and lastReplyUser are strings, so a user is stored and compared as text
        /// rather than by a numeric key.
        /// </summary>
        private string _createUser;
        /// <summary>
        /// createDate and lastReplyDate are strings; ordering posts by them works as expected only
        /// if every writer uses the same sortable format.
        /// </summary>
        private string _createDate;
        /// <summary>
        /// userAddress holds whatever text the caller supplies; the class does not fill it in.
        /// </summary>
        private string _userAddress;
        /// <summary>
        /// views and replies start at 0 and accept any int, including negatives; adding past
        /// int.MaxValue wraps to a negative number unless checked arithmetic is on.
        /// </summary>
        private int _views = 0;
        private int _replies = 0;
        private string _lastReplyUser;
        private string _lastReplyDate;
        /// <summary>
        /// remark and the ex*String and exDate slots start as empty text, while title, description,
        /// content, exString and varString start as null.
        /// </summary>
        private string _remark = "";
        private int _state = 0;

        private int _exInt = 0;
        private string _exString;
        private int _varInt = 0;
        private string _varString;

        private int _exIntA = 0;
        private int _exIntB = 0;
        private int _exIntC = 0;
        private int _exIntD = 0;
        private int _exIntE = 0;

        private string _exStringA = "";
        private string _exStringB = "";
        private string _exStringC = "";
        private string _exStringD = "";
        private string _exStringE = "";

        private string _exDate = "";
        #endregion

        #region ^ 属性

        /// <summary>
        /// ID
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 版块ID
        /// </summary>
        public int boardId
        {
            set { _boardId = value; }
            get { return _boardId; }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string title
        {
            set { _title = value; }
            get { return _title; }
        }
        /// <summary>
        /// 简介
        /// </summary>
        public string description
        {
            set { _description = value; }
            get { return _description; }
        }
        /// <summary>
        /// 内容
        /// </summary>
        public string content
        {
            set { _content = value; }
            get { return _content; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int orderNo
        {
            set { _orderNo = value; }
            get { return _orderNo; }
        }
        /// <summary>
        /// 是否精贴
        /// 0否1是
        /// </summary>
        public int isBest
        {
            set { _isBest = value; }
            get { return _isBest; }
        }
        /// <summary>
        /// 发贴人ID
        /// </summary>
        public string createUser
        {
            set { _createUser = value; }
            get { return _createUser; }
        }
        /// <summary>
        /// 发贴时间
        /// </summary>
        public string createDate
        {
            set { _createDate = value; }
            get { return _createDate; }
        }
        /// <summary>
        /// userAddress
        /// </summary>
        public string userAddress
        {
            set { _userAddress = value; }
            get { return _userAddress; }
        }
        /// <summary>
        /// 浏览次数
        /// </summary>
        public int views
        {
            // The setter replaces the count outright, so incrementing is left to the caller, for
            // example reading 41 and assigning 42.
            set { _views = value; }
            get { return _views; }
        }
        /// <summary>
        /// 回复数
        /// </summary>
        public int replies
        {
            set { _replies = value; }
            get { return _replies; }
        }
        /// <summary>
        /// 最后回复人ID
        /// </summary>
        public string lastReplyUser
        {
            set { _lastReplyUser = value; }
            get { return _lastReplyUser; }
        }
        /// <summary>
        /// 最后回复时间
        /// </summary>
        public string lastReplyDate
        {
            set { _lastReplyDate = value; }
            get { return _lastReplyDate; }
        }
        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int state
        {
            set { _state = value; }
            get { return _state; }
        }



        public int exInt
        {
            set { _exInt = value; }
            get { return _exInt; }
        }
        public string exString
        {
            set { _exString = value; }
            get { return _exString; }
        }
        public int varInt
        {
            set { _varInt = value; }
            get { return _varInt; }
        }
        public string varString
        {
            set { _varString = value; }
            get { return _varString; }
        }

        public int exIntA
        {
            set { _exIntA = value; }
            get { return _exIntA; }
        }
        public int exIntB
        {
            set { _exIntB = value; }
            get { return _exIntB; }
        }
        public int exIntC
        {
            set { _exIntC = value; }
            get { return _exIntC; }
        }
        public int exIntD
        {
            set { _exIntD = value; }
            get { return _exIntD; }
        }
        public int exIntE
        {
            set { _exIntE = value; }
            get { return _exIntE; }
        }

        public string exStringA
        {
            set { _exStringA = value; }
            get { return _exStringA; }
        }
        public string exStringB
        {
            set { _exStringB = value; }
            get { return _exStringB; }
        }
        public string exStringC
        {
            set { _exStringC = value; }
            get { return _exStringC; }
        }
        public string exStringD
        {
            set { _exStringD = value; }
            get { return _exStringD; }
        }
        public string exStringE
        {
            set { _exStringE = value; }
            get { return _exStringE; }
        }

        public string exDate
        {
            set { _exDate = value; }
            get { return _exDate; }
        }

        #endregion
    }
}
