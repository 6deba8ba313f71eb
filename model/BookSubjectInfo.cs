/*
 * Holds one subject record: an id, a subject code, a parent code, a name and several free-text
 * fields, with all text fields starting as empty strings. It is filled by the long constructor or
 * by setters, and every property reads and writes its own field with no checks, so codes are not
 * validated against each other here.
 */
using System;

namespace model
{
	/// <summary>
	/// Object that represents the Table : BookSubject.
	/// </summary>
	[Serializable()]
    public class BookSubjectInfo
    {
        #region Member Variables
        private int _subjectID;
        private string _parentCode = string.Empty;
        private string _subjectCode = string.Empty;
        private string _subjectName = string.Empty;
        private string _message = string.Empty;
        private string _show = string.Empty;
        private string _reserve = string.Empty;
        private string _remark = string.Empty;
        #endregion

        #region Constructors

    	public BookSubjectInfo() {}

        /// <summary>
        /// Assigns each of the eight fields in parameter order. Passing null leaves that field null
        /// instead of the empty-string default, and later readers of the property will see that
        /// null.
        /// </summary>
        public BookSubjectInfo(int subjectID, string parentCode, string subjectCode, string subjectName, string message, string show, string reserve, string remark)
		{
			_subjectID = subjectID;
			_parentCode = parentCode;
			_subjectCode = subjectCode;
			_subjectName = subjectName;
			_message = message;
			_show = show;
			_reserve = reserve;
			_remark = remark;
		}

		#endregion

		#region Methods

		public int SubjectID
        {
			get{ return _subjectID; }
			set{ _subjectID = value; }
		}

		public string ParentCode
		{
			get{ return _parentCode; }
			set{ _parentCode = value; }
		}

		public string SubjectCode
		{
			get{ return _subjectCode; }
			set{ _subjectCode = value; }
		}

		public string SubjectName
		{
			get{ return _subjectName; }
			set{ _subjectName = value; }
		}

		public string Message
		{
			get{ return _message; }
			set{ _message = value; }
		}

		public string Show
		{
			get{ return _show; }
			set{ _show = value; }
		}

		public string Reserve
		{
			get{ return _reserve; }
			set{ _reserve = value; }
		}

		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}
		#endregion

        /// <summary>
        /// Creates a new empty instance per call, equivalent to using the parameterless
        /// constructor.
        /// </summary>
        public static BookSubjectInfo GetBookSubjectInfo()
        {
            return new BookSubjectInfo();
        }
    }
}
