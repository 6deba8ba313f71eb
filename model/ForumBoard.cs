/*
 * Describes one forum board that can sit under another board through parrentId, with layerLevel
 * for depth and orderNo for ordering. Each public member is a property over a private field that
 * returns the assigned value unchanged. Nothing here checks that parrentId names an existing
 * board, that layerLevel matches the real depth, or that the tree has no cycle. Unlike the course
 * records, it has five ex*Int and five ex*String slots and a single exDate.
 */
namespace model
{
    public class ForumBoard
    {
        #region ^ 字段

        private int _id = 0;
        private string _name;
        private string _description;
        /// <summary>
        /// Starts at 0, which is the value a board has unless a parent id is assigned; whether 0
        /// marks a top-level board is left to the callers.
        /// </summary>
        private int _parrentId = 0;
        /// <summary>
        /// masters is a single string, so several managers would have to be packed into and split
        /// from this text by the caller.
        /// </summary>
        private string _masters;
        /// <summary>
        /// layerLevel is stored separately from parrentId, so moving a board under a new parent
        /// does not change it; a caller that reparents must update both.
        /// </summary>
        private int _layerLevel = 0;
        private int _orderNo = 0;
        /// <summary>
        /// remark starts as empty text, while name, description, masters, exString and varString
        /// start as null.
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
        /// 名称
        /// </summary>
        public string name
        {
            set { _name = value; }
            get { return _name; }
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
        /// 父版块ID
        /// </summary>
        public int parrentId
        {
            // The setter accepts any int, including the board's own id.
            set { _parrentId = value; }
            get { return _parrentId; }
        }
        /// <summary>
        /// 版块管理者
        /// </summary>
        public string masters
        {
            set { _masters = value; }
            get { return _masters; }
        }
        /// <summary>
        /// 层次级别
        /// </summary>
        public int layerLevel
        {
            set { _layerLevel = value; }
            get { return _layerLevel; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int orderNo
        {
            set { _orderNo = value; }
            get { return _orderNo; }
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
