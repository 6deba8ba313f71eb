/*
 * Holds background data for one user, keyed by UserID. It covers university, post and doctor
 * schools with their dates, firm, position, start date, an experience text and five reserved
 * fields. All dates are kept as strings, so no date parsing or checking happens here. Every
 * property reads or writes one field directly, and the sixteen-argument constructor sets every
 * field in one step.
 */
using System;

namespace model
{
	/// <summary>
	/// Object that represents the Table : Class_Student.
	/// </summary>
	[Serializable()]
    public class Class_StudentInfo
    {
        #region Member Variables
        /// <summary>
        /// The only non-text field. It defaults to 0 when the empty constructor is used.
        /// </summary>
        private int _userID;
        private string _university = string.Empty;
        /// <summary>
        /// Date values are free-form text with no enforced format or ordering, and an unset date is
        /// an empty string, not null.
        /// </summary>
        private string _universityDate = string.Empty;
        private string _postSchool = string.Empty;
        private string _postDate = string.Empty;
        private string _doctorSchool = string.Empty;
        private string _doctorDate = string.Empty;
        private string _firm = string.Empty;
        private string _position = string.Empty;
        private string _startDate = string.Empty;
        private string _experience = string.Empty;
        /// <summary>
        /// Five spare text fields, each starting empty.
        /// </summary>
        private string _reserved1 = string.Empty;
        private string _reserved2 = string.Empty;
        private string _reserved3 = string.Empty;
        private string _reserved4 = string.Empty;
        private string _reserved5 = string.Empty;
        #endregion

        #region Constructors

    	public Class_StudentInfo() {}

        /// <summary>
        /// Parameters map one to one onto fields in declaration order. A null argument replaces the
        /// empty-string default with null.
        /// </summary>
        public Class_StudentInfo(int userID, string university, string universityDate, string postSchool, string postDate, string doctorSchool, string doctorDate, string firm, string position, string startDate, string experience, string reserved1, string reserved2, string reserved3, string reserved4, string reserved5)
		{
			_userID = userID;
			_university = university;
			_universityDate = universityDate;
			_postSchool = postSchool;
			_postDate = postDate;
			_doctorSchool = doctorSchool;
			_doctorDate = doctorDate;
			_firm = firm;
			_position = position;
			_startDate = startDate;
			_experience = experience;
			_reserved1 = reserved1;
			_reserved2 = reserved2;
			_reserved3 = reserved3;
			_reserved4 = reserved4;
			_reserved5 = reserved5;
		}

		#endregion

		#region Methods

		public int UserID
        {
			get{ return _userID; }
			set{ _userID = value; }
		}

		public string University
		{
			get{ return _university; }
			set{ _university = value; }
		}

		public string UniversityDate
		{
			get{ return _universityDate; }
			set{ _universityDate = value; }
		}

		public string PostSchool
		{
			get{ return _postSchool; }
			set{ _postSchool = value; }
		}

		public string PostDate
		{
			get{ return _postDate; }
			set{ _postDate = value; }
		}

		public string DoctorSchool
		{
			get{ return _doctorSchool; }
			set{ _doctorSchool = value; }
		}

		public string DoctorDate
		{
			get{ return _doctorDate; }
			set{ _doctorDate = value; }
		}

		public string Firm
		{
			get{ return _firm; }
			set{ _firm = value; }
		}

		public string Position
		{
			get{ return _position; }
			set{ _position = value; }
		}

		public string StartDate
		{
			get{ return _startDate; }
			set{ _startDate = value; }
		}

		public string Experience
		{
			get{ return _experience; }
			set{ _experience = value; }
		}

		public string Reserved1
		{
			get{ return _reserved1; }
			set{ _reserved1 = value; }
		}

		public string Reserved2
		{
			get{ return _reserved2; }
			set{ _reserved2 = value; }
		}

		public string Reserved3
		{
			get{ return _reserved3; }
			set{ _reserved3 = value; }
		}

		public string Reserved4
		{
			get{ return _reserved4; }
			set{ _reserved4 = value; }
		}

		public string Reserved5
		{
			get{ return _reserved5; }
			set{ _reserved5 = value; }
		}
		#endregion

        /// <summary>
        /// Returns a new empty instance on every call.
        /// </summary>
        public static Class_StudentInfo GetClass_StudentInfo()
        {
            return new Class_StudentInfo();
        }
    }
}
