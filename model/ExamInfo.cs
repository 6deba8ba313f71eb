/*
 * Holds one exam definition with code, name, total time, total score, introduction, remark, and
 * sub-exam, type and reserved fields. BaseScore is derived from TotalScore on each read, while
 * every other property is a plain pass-through.
 */
using System;

namespace model
{
	/// <summary>
	/// Object that represents the Table : ExamInfo.
	/// </summary>
	[Serializable()]
    public class ExamInfo
    {
        #region Member Variables
        private int _examID;
        private string _examCode = string.Empty;
        private string _examName = string.Empty;
        private int _totalTime;
        /// <summary>
        /// Not set by the six-argument constructor, so it stays 0, and BaseScore with it, until
        /// TotalScore is assigned.
        /// </summary>
        private int _totalScore=0;
        private string _introducation = string.Empty;
        private string _remark = string.Empty;
        private int _subExamID;
        /// <summary>
        /// Unlike the other text fields, _subExam, _type and _reserved start as null.
        /// </summary>
        private string _subExam;
        private string _type;
        private string _reserved;
        #endregion

        #region Constructors
        public ExamInfo() { }

        public ExamInfo(int examID, string examCode, string examName, int totalTime, string introducation, string remark)
		{
			_examID = examID;
			_examCode = examCode;
			_examName = examName;
			_totalTime = totalTime;
			_introducation = introducation;
			_remark = remark;
		}

		#endregion

		#region Methods

		public int ExamID
		{
			get{ return _examID; }
			set{ _examID = value; }
		}

		public string ExamCode
		{
			get{ return _examCode; }
			set{ _examCode = value; }
		}

		public string ExamName
		{
			get{ return _examName; }
			set{ _examName = value; }
		}

		public int TotalTime
		{
			get{ return _totalTime; }
			set{ _totalTime = value; }
		}

        public int TotalScore
        {
            get { return _totalScore; }
            set { _totalScore = value; }
        }

        public double BaseScore
        {
            // Sixty percent of TotalScore as a double: a total of 100 gives 60.0, and 85 gives
            // 51.0.
            get { return _totalScore * 0.6; }
        }

		public string Introducation
		{
			get{ return _introducation; }
			set{ _introducation = value; }
		}

        public string Reserved
        {
            get { return _reserved; }
            set { _reserved = value; }
        }
        #endregion

        /// <summary>
        /// Returns a new empty instance on each call.
        /// </summary>
        public static ExamInfo GetExamInfo()
        {
            return new ExamInfo();
        }

        /// <summary>
        /// Defaults to 0 and is set only through this property, since no constructor takes it.
        /// </summary>
        public int SubExamID
        {
            get { return _subExamID; }
            set { _subExamID = value; }
        }

        public string SubExam
        {
            get { return _subExam; }
            set { _subExam = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }

}
