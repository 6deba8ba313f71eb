/*
 * Holds the values of one practice entry as a mutable, serializable object: the practice, user,
 * exam and question IDs, the practice time, Answer, Status, a Comment with its CommentTeacher ID
 * and CommentTime, three reserved strings and a Remark. An instance is either built empty, through
 * the parameterless constructor or GetPracticeInfo, or filled in one step by the fourteen-argument
 * constructor, and every value is then read and replaced through get/set pairs that do no
 * checking. UserName, ExamName, QuestionCode, Question, Explain and CommentName are not
 * constructor arguments and get a value only when their setters are called.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - PracticeInfo
	/// </summary>	
	[Serializable]
	public class PracticeInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public PracticeInfo()
		{
		}

		/// <summary>
		/// Copies each argument into its field. Field initializers have already run by this point,
		/// so a null string argument replaces the string.Empty default. For example, passing null
		/// for remark makes Remark return null.
		/// </summary>
		public PracticeInfo(
			int practiceID,
			int userID,
			int examID,
			int questionID,
			DateTime practiceTime,
			string answer,
			string status,
			string comment,
			int commentTeacher,
			DateTime commentTime,
			string reserved1,
			string reserved2,
			string reserved3,
			string remark)
		{
			_practiceID = practiceID;
			_userID = userID;
			_examID = examID;
			_questionID = questionID;
			_practiceTime = practiceTime;
			_answer = answer;
			_status = status;
			_comment = comment;
			_commentTeacher = commentTeacher;
			_commentTime = commentTime;
			_reserved1 = reserved1;
			_reserved2 = reserved2;
			_reserved3 = reserved3;
			_remark = remark;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的PracticeInfo对像
        /// </summary>
        /// <returns>空的PracticeInfo对像</returns>
        public static PracticeInfo GetPracticeInfo()
        {
            // Returns a new object on each call, so callers never share state. Its ints are 0 and
            // its DateTime fields are DateTime.MinValue. Most strings are string.Empty, but
            // UserName and Question are null because their fields have no initializer.
            return new PracticeInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int PracticeID
		{
			get{ return _practiceID; }
			set{ _practiceID = value; }
		}

		/// <summary>
		/// 用户ID
		/// </summary>
		public int UserID
		{
			get{ return _userID; }
			set{ _userID = value; }
		}

        /// <summary>
        /// This field has no initializer and neither constructor sets it, so UserName reads null
        /// until the setter is called.
        /// </summary>
        private string _userName;

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

		/// <summary>
		/// 考试场次ID
		/// </summary>
		public int ExamID
		{
			get{ return _examID; }
			set{ _examID = value; }
		}

        /// <summary>
        /// Like the QuestionCode, Explain and CommentName fields below, this is filled only through
        /// its setter; the initializer keeps it non-null on an empty object.
        /// </summary>
        private string _examName = string.Empty;

        /// <summary>
        /// 考试场次名称
        /// </summary>
        public string ExamName
        {
            get { return _examName; }
            set { _examName = value; }
        }

		/// <summary>
		/// 题目ID
		/// </summary>
		public int QuestionID
		{
			get{ return _questionID; }
			set{ _questionID = value; }
		}

        private string _questionCode = string.Empty;

        /// <summary>
        /// 题目编号
        /// </summary>
        public string QuestionCode
        {
            get { return _questionCode; }
            set { _questionCode = value; }
        }

		/// <summary>
		/// 题目
		/// </summary>
		public string Question
		{
			// The getter returns _question as it stands. Because that field has no initializer,
			// Question can be null where the other text properties return string.Empty.
			get{ return _question; }
			set{ _question = value; }
		}

        private string _explain = string.Empty;

        /// <summary>
        /// 题目说明
        /// </summary>
        public string Explain
        {
            get { return _explain; }
            set { _explain = value; }
        }

		/// <summary>
		/// 做答时间
		/// </summary>
		public DateTime PracticeTime
		{
			get{ return _practiceTime; }
			set{ _practiceTime = value; }
		}

        /// <summary>
        /// The full constructor overwrites this default with its answer argument; only the empty
        /// path keeps string.Empty.
        /// </summary>
        private string _answer = string.Empty;

        /// <summary>
        /// 做答
        /// </summary>
        public string Answer
        {
            get { return _answer; }
            set { _answer = value; }
        }

        private string _status = string.Empty;

        /// <summary>
        /// 做答状态
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _comment = string.Empty;

        /// <summary>
        /// 点评 
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

		/// <summary>
		/// 点评教师
		/// </summary>
		public int CommentTeacher
		{
			// CommentTeacher holds an int ID, while CommentName holds separate text. Nothing here
			// keeps the two in step, so setting one leaves the other unchanged.
			get{ return _commentTeacher; }
			set{ _commentTeacher = value; }
		}

        private string _commentName = string.Empty;

        /// <summary>
        /// 点评教师
        /// </summary>
        public string CommentName
        {
            get { return _commentName; }
            set { _commentName = value; }
        }

		/// <summary>
		/// 点评时间
		/// </summary>
		public DateTime CommentTime
		{
			// On an object built empty this returns DateTime.MinValue until the setter or the full
			// constructor gives it a value.
			get{ return _commentTime; }
			set{ _commentTime = value; }
		}

        /// <summary>
        /// The three reserved strings are stored and returned as given, with no format or length
        /// applied.
        /// </summary>
        private string _reserved1 = string.Empty;

        /// <summary>
        /// 保留字段1
        /// </summary>
        public string Reserved1
        {
            get { return _reserved1; }
            set { _reserved1 = value; }
        }

        private string _reserved2 = string.Empty;

        /// <summary>
        /// 保留字段2
        /// </summary>
        public string Reserved2
        {
            get { return _reserved2; }
            set { _reserved2 = value; }
        }

        private string _reserved3 = string.Empty;

        /// <summary>
        /// 保留字段3
        /// </summary>
        public string Reserved3
        {
            get { return _reserved3; }
            set { _reserved3 = value; }
        }

        private string _remark = string.Empty;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        #region Private Variable
		//-----------------------------------------
		//	Private Variables
		//-----------------------------------------
		private int _practiceID;
		/// <summary>
		/// The value-type fields in this region have no initializers, so on the empty path they
		/// hold 0 or DateTime.MinValue. Because the class is Serializable, these private fields
		/// together with the inline ones make up its serialized form, so renaming or removing any
		/// of them changes that form.
		/// </summary>
		private int _userID;
        
		private int _examID;
 
		private int _questionID;

		/// <summary>
		/// Neither constructor assigns this field.
		/// </summary>
		private string _question;

		private DateTime _practiceTime;

 
        
 
		private int _commentTeacher;

 
		private DateTime _commentTime;

 

		#endregion


	}
}
