using System;
namespace model
{
	/// <summary>
	/// Serializable; the two DateTime fields default to DateTime.MinValue when unset.
	/// </summary>
	[Serializable]
	public class AskInfo
	{
		#region 属性定义
		private int _questionID;
		private int _userID;
		/// <summary>
		/// UserName is not a constructor parameter, so it stays empty unless assigned.
		/// </summary>
		private string _userName=string.Empty;
		private System.DateTime _askTime;
		private int _subjectID;
		private string _question=string.Empty;
		/// <summary>
		/// Answered flag is a string, not a bool; its accepted values are not fixed by this class.
		/// </summary>
		private string _answerYN=string.Empty;
		private string _answer=string.Empty;
		private int _answerID;
		private string _answerName=string.Empty;
		/// <summary>
		/// An unanswered question built with the parameterless constructor has AnswerTime equal to
		/// DateTime.MinValue.
		/// </summary>
		private System.DateTime _answerTime;
		/// <summary>
		/// Despite the name, this holds whether the exchange is public, as a string.
		/// </summary>
		private string _other=string.Empty;
		private string _remark=string.Empty;
		#endregion
		public AskInfo()
		{}
		/// <summary>
		/// 订阅信息
		/// </summary>
		/// <param name="questionID">咨询含ID</param>
		/// <param name="userID">订阅会员ID</param>
		/// <param name="askTime">订阅时间</param>
		/// <param name="subjectID">订阅主题号</param>
		/// <param name="question">问题</param>
		/// <param name="answerYN">是否回答</param>
		/// <param name="answer">回答</param>
		/// <param name="answerID">回答者</param>
		/// <param name="answerName">回答者名称</param>
		/// <param name="answerTime">回答时间</param>
		/// <param name="other">交流是否公开</param>
		/// <param name="remark">备注</param>
		public AskInfo(int questionID,int userID,System.DateTime askTime,int subjectID,
			string question,string answerYN,string answer,int answerID,string answerName,System.DateTime answerTime,string other,string remark)
		{
			_questionID=questionID;
			_userID=userID;
			_askTime=askTime;
			_subjectID=subjectID;
			_question=question;
			_answerYN=answerYN;
			_answer=answer;
			_answerID=answerID;
			_answerName=answerName;
			_answerTime=answerTime;
			_other=other;
			_remark=remark;
		}
		#region 属性设置
		/// <summary>
		/// 咨询含ID
		/// </summary>
		public int QuestionID
		{
			get  {  return _questionID;  }
			set {  _questionID=value;  }
		}
		/// <summary>
		/// 订阅会员ID
		/// </summary>
		public  int UserID
		{
			get {  	return _userID; }
			set {   _userID=value;   }
		}
		/// <summary>
		/// 订阅会员名称
		/// </summary>
		public string UserName
		{
			get {   return _userName; }
			set {     _userName=value;    }
		}
		/// <summary>
		/// 订阅时间
		/// </summary>
		public  System.DateTime AskTime
		{
			get {    return _askTime;  }
			set {     _askTime=value;     }
		}
		/// <summary>
		/// 订阅主题号
		/// </summary>
		public int SubjectID
		{
			get {    return _subjectID;    }
			set {    _subjectID=value;    }
		}
		/// <summary>
		/// 订阅内容
		/// </summary>
		public string Question
		{
			get {   return _question;   }
			set {      _question=value;    }
		}
		/// <summary>
		/// 是否回答
		/// </summary>
		public string AnswerYN
		{
			get  {      return _answerYN;    }
			set  {      _answerYN=value;    }
		}
		/// <summary>
		/// 回答内容
		/// </summary>
		public string Answer
		{
			get  {      return _answer;    }
			set {      _answer=value;    }
		}
		/// <summary>
		/// 回答者编号
		/// </summary>
		public int AnswerID
		{
			get {   return _answerID;  }
			set {  _answerID=value;  }
		}
		/// <summary>
		/// 回答者名称
		/// </summary>
		public string AnswerName
		{
			get {    return _answerName;  }
			set {   _answerName=value;   }
		}
		/// <summary>
		/// 回答时间
		/// </summary>
		public  System.DateTime AnswerTime
		{
			get {    return _answerTime;     }
			set {   _answerTime=value;      }
		}
		/// <summary>
		/// 交流是否公开
		/// </summary>
		public string Other
		{
			get {   return _other;  }
			set {   _other=value;    }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get {     return _remark;   }
			set {  _remark=value;   }
		}
		#endregion
		/// <summary>
		/// Returns a new default instance each call.
		/// </summary>
		public static AskInfo GetAskInfo()
		{
			return new AskInfo();
		}
	}
}
