/*
 * Pairs a class id with an exam id, plus an exam name and two free-text fields. Every property
 * simply reads or writes its field.
 */
using System;

namespace model
{
	/// <summary>
	/// Object that represents the Table : ClassExam.
	/// </summary>
	[Serializable()]
    public class ClassExamInfo
    {
        #region Member Variables
        private int _classID;
        private int _examID;
        private string _other = string.Empty;
        private string _remark = string.Empty;
        /// <summary>
        /// Starts as null, unlike Other and Remark, and is not set by the constructor, so it stays
        /// null until ExamName is assigned.
        /// </summary>
        private string _examName = null;
        #endregion

        #region Constructors

    	public ClassExamInfo() {}

        public ClassExamInfo(int classID, int examID, string other, string remark)
		{
			_classID = classID;
			_examID = examID;
			_other = other;
			_remark = remark;
		}

		#endregion

		#region Methods

        public int ClassID
        {
			get{ return _classID; }
			set{ _classID = value; }
		}

		public int ExamID
		{
			get{ return _examID; }
			set{ _examID = value; }
		}

        public string ExamName
        {
            get { return _examName; }
            set { _examName = value; }
        
        }

		public string Other
		{
			get{ return _other; }
			set{ _other = value; }
		}

		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
		#endregion

        /// <summary>
        /// Returns a new empty instance on each call.
        /// </summary>
        public static ClassExamInfo GetClassExamInfo()
        {
            return new ClassExamInfo();
        }
    }
}
