/*
 * Holds one category record as private fields exposed through get/set properties that pass values
 * straight through, with no validation or change tracking. Defaults are uneven: remark, exStringA
 * through exStringE and exDate start as empty strings, the other strings start as null, and every
 * int starts at 0. The parent link, layer count and masters are stored as given, so any tree rules
 * such as depth matching the parent chain are kept by the callers that fill these objects.
 */
namespace model
{
    public class WikiClass
    {
        /// <summary>
        /// 分类ID
        /// </summary>		
        private int _id;
        /// <summary>
        /// 分类名称
        /// </summary>		
        private string _name;
        /// <summary>
        /// 分类简介
        /// </summary>
        private string _description;


        /// <summary>
        /// 上级分类ID
        /// </summary>		
        private int _parrentId;
        /// <summary>
        /// 版主
        /// </summary>		
        private string _masters;
        /// <summary>
        /// 分类层数
        /// </summary>		
        private int _layerLevel;
        /// <summary>
        /// 排序编号
        /// </summary>		
        private int _orderNo;
        /// <summary>
        /// 备注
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
        /// These five ints have no initializer and read 0 on a new instance, the same as an unset
        /// value.
        /// </summary>
        private int _exIntA;
        private int _exIntB;
        private int _exIntC;
        private int _exIntD;
        private int _exIntE;
        /// <summary>
        /// Initialized to empty strings, so these read "" rather than null on a new instance,
        /// unlike exString and varString.
        /// </summary>
        private string _exStringA = "";
        private string _exStringB = "";
        private string _exStringC = "";
        private string _exStringD = "";
        private string _exStringE = "";
        private string _exDate = "";
        /// <summary>
        /// 分类ID
        /// </summary>		
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 分类名称
        /// </summary>		
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// 分类简介
        /// </summary>
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// 上级分类ID
        /// </summary>		
        public int parrentId
        {
            // Stores the parent category id as a bare int. Nothing here checks that it differs
            // from id or that the parent exists, and layerLevel is not derived from it.
            get { return _parrentId; }
            set { _parrentId = value; }
        }
        /// <summary>
        /// 版主
        /// </summary>		
        public string masters
        {
            // Masters are one string with no parsing, so any list format is up to the callers.
            get { return _masters; }
            set { _masters = value; }
        }
        /// <summary>
        /// 分类层数
        /// </summary>		
        public int layerLevel
        {
            // Set independently of parrentId. Moving a category to another parent does not
            // recompute this, so callers must update both.
            get { return _layerLevel; }
            set { _layerLevel = value; }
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
        /// 备注
        /// </summary>
        public string remark
        {
            // Its backing field starts as an empty string, so a fresh instance returns "" here,
            // while description returns null.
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
            // Unlike exStringA through exStringE, this backing field has no initializer, so it
            // reads null on a new instance.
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
        /// The value is a string defaulting to empty. No parsing or format check happens here, so
        /// callers must keep to one date format when they write and read it.
        /// </summary>
        public string exDate
        {
            get { return _exDate; }
            set { _exDate = value; }
        }
    }
}
