/*
 * Holds one question as a mutable, serializable object: its ID and QuestionCode, an int Score, the
 * Question text, four option strings AnswerA to AnswerD, the Answer, an Explain string, an int
 * Type and a Remark. An instance is built empty through the parameterless constructor or
 * GetQuestionInfo, or filled in one step through the twelve-argument constructor. Its values are
 * then changed through get/set pairs that do no checking.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - QuestionInfo
	/// </summary>	
	[Serializable]
	public class QuestionInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public QuestionInfo()
		{
		}

		/// <summary>
		/// Stores each argument unchanged in constructor-parameter order. A null string argument
		/// replaces that field's string.Empty default.
		/// </summary>
		public QuestionInfo(
			int questionID,
			string questionCode,
			int score,
			string question,
			string answerA,
			string answerB,
			string answerC,
			string answerD,
			string answer,
			string explain,
			int type,
			string remark)
		{
			_questionID = questionID;
			_questionCode = questionCode;
			_score = score;
			_question = question;
			_answerA = answerA;
			_answerB = answerB;
			_answerC = answerC;
			_answerD = answerD;
			_answer = answer;
			_explain = explain;
			_type = type;
			_remark = remark;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的QuestionInfo对像
        /// </summary>
        /// <returns>空的QuestionInfo对像</returns>
        public static QuestionInfo GetQuestionInfo()
        {
            // Returns a new object on each call, with QuestionID, Score and Type at 0 and every
            // string at string.Empty.
            return new QuestionInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int QuestionID
		{
			get{ return _questionID; }
			set{ _questionID = value; }
		}

        private string _questionCode = string.Empty;

 
		/// <summary>
		/// 编号
		/// </summary>
		public string QuestionCode
		{
			get{ return _questionCode; }
			set{ _questionCode = value; }
		}

 
        /// <summary>
        /// Score is a plain int, so negative values and values of any size are stored as given.
        /// </summary>
        private int _score;

        public int Score
        {
            get { return _score; }
            set { _score = value; }
        }

        private string _question = string.Empty;

 
		public string Question
		{
			get{ return _question; }
			set{ _question = value; }
		}

        /// <summary>
        /// AnswerA through AnswerD are four separate fields rather than a collection, so the number
        /// of options is fixed at four by the class shape.
        /// </summary>
        private string _answerA = string.Empty;

 
		public string AnswerA
		{
			get{ return _answerA; }
			set{ _answerA = value; }
		}

        private string _answerB = string.Empty;

 
		public string AnswerB
		{
			get{ return _answerB; }
			set{ _answerB = value; }
		}

        private string _answerC = string.Empty;

 
		public string AnswerC
		{
			get{ return _answerC; }
			set{ _answerC = value; }
		}

        private string _answerD = string.Empty;

 
		public string AnswerD
		{
			get{ return _answerD; }
			set{ _answerD = value; }
		}

        private string _answer = string.Empty;

 
		/// <summary>
		/// Answer is not linked to AnswerA to AnswerD; it may hold text that matches none of them.
		/// </summary>
		public string Answer
		{
			get{ return _answer; }
			set{ _answer = value; }
		}

        private string _explain = string.Empty;

 
		public string Explain
		{
			get{ return _explain; }
			set{ _explain = value; }
		}

 

		/// <summary>
		/// 题目类型ID
		/// </summary>
		public int Type
		{
			// Type accepts any int, and the setter does not check it against a list of known
			// types.
			get{ return _type; }
			set{ _type = value; }
		}

        private string _remark = string.Empty;

 
		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}

		#region Private Variable
		//-----------------------------------------
		//	Private Variables
		//-----------------------------------------
		private int _questionID;
  
		/// <summary>
		/// The two value fields in this region start at 0 on the empty path.
		/// </summary>
		private int _type;

		#endregion


	}
}
