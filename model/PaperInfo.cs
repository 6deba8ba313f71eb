/*
 * Serializable link between an exam and a question, identified by two integer IDs, with two
 * free-text strings, Other and Remark.
 */
using System;

namespace model

{
	[Serializable]
	public class PaperInfo
	{
		private int _examID;
		private int _questionID;
		private string _other =string.Empty ;
		private string _remark =string.Empty ;

		public PaperInfo()
		{}
		/// <summary>
		/// Stores the four arguments as given; a null string argument replaces the empty default.
		/// </summary>
		public PaperInfo(int examID,int questionID,string other,string remark)
		{
			_examID=examID;
			_questionID=questionID;
			_other=other;
			_remark=remark;
		}
		public int ExamID
		{
			get{ return _examID;} 
			set{ _examID=value;}
		}
		public int QuestionID
		{
			get{ return _questionID;} 
			set{ _questionID=value;}
		}
		public string Other
		{
			get{ return _other;} 
			set{ _other=value;}
		}
		public string Remark
		{
			get{ return _remark;} 
			set{ _remark=value;}
		}

		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static PaperInfo GetPaperInfo()
		{
			return new PaperInfo();
		}
	}
}
