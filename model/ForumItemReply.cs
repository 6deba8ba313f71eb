/*
 * Holds one reply to a forum post and carries both topicId and boardId, so the board is known from
 * the reply alone. Every public member is a property over a private field that returns the
 * assigned value as is. Nothing here checks that boardId matches the board of the post named by
 * topicId. The ex* slots and exDate mirror those of ForumItem.
 */
namespace model
{
    /// <summary>
    /// 讨论贴回复
    /// </summary>
    public class ForumItemReply
    {
        #region ^ 字段

        private int _id = 0;
        /// <summary>
        /// topicId and boardId both start at 0 until assigned, and nothing here checks that either
        /// refers to an existing record.
        /// </summary>
        private int _topicId = 0;
        /// <summary>
        /// boardId repeats what the post named by topicId also holds in its own boardId. If a post
        /// moves to another board, its replies keep the old boardId unless the caller updates them.
        /// </summary>
        private int _boardId = 0;
        private string _content;
        /// <summary>
        /// replyUser is a string, so the replying user is stored as text; it and content start as
        /// null.
        /// </summary>
        private string _replyUser;
        /// <summary>
        /// replyDate is text, with no format enforced here.
        /// </summary>
        private string _replyDate;
        /// <summary>
        /// userAddress is whatever the caller assigns; nothing in this class fills it.
        /// </summary>
        private string _userAddress;
        /// <summary>
        /// remark starts as empty text rather than null, like the ex*String slots and exDate below.
        /// </summary>
        private string _remark = "";
        private int _state = 0;

        /// <summary>
        /// exInt and varInt start at 0, while exString and varString start as null.
        /// </summary>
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

        /// <summary>
        /// A single date slot held as a string and starting empty; nothing parses it.
        /// </summary>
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
        /// 贴子ID
        /// </summary>
        public int topicId
        {
            set { _topicId = value; }
            get { return _topicId; }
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
        /// 回复内容
        /// </summary>
        public string content
        {
            set { _content = value; }
            get { return _content; }
        }
        /// <summary>
        /// 回复人ID
        /// </summary>
        public string replyUser
        {
            set { _replyUser = value; }
            get { return _replyUser; }
        }
        /// <summary>
        /// 回复时间
        /// </summary>
        public string replyDate
        {
            set { _replyDate = value; }
            get { return _replyDate; }
        }
        /// <summary>
        /// userAddress
        /// </summary>
        public string userAddress
        {
            set { _userAddress = value; }
            get { return _userAddress; }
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
