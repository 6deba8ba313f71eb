/*
 * Holds one error report with a title, a URL, a type, a comment, a PrtScrUrl value, the reporting
 * user's id and email, the posting time and the posting IP. All properties are plain
 * pass-throughs. Text fields start empty and the time starts at DateTime.MinValue.
 */
using System;

namespace model
{
	/// <summary>
	/// Object that represents the Table : ErrorReport.
	/// </summary>
	[Serializable()]
	public class ErrorReportInfo
    {
        #region Member Variables
        private int _errorReportId;
        private int _userId;
        /// <summary>
        /// Defaults to DateTime.MinValue; nothing here fills in the current time.
        /// </summary>
        private DateTime _postDateTime;
        private string _title = string.Empty;
        private string _url = string.Empty;
        private string _type = string.Empty;
        private string _comment = string.Empty;
        private string _prtScrUrl = string.Empty;
        private string _userEmail= string.Empty;
        private string _postIP = string.Empty;
        #endregion

        #region Constructors

    	public ErrorReportInfo() {}

        /// <summary>
        /// Parameter order differs from field order: userId comes after prtScrUrl and before
        /// userEmail. Positional callers must follow this signature, not the field list.
        /// </summary>
        public ErrorReportInfo(int errorReportId, string title, string url, string type, string comment, string prtScrUrl, int userId, string userEmail, DateTime postDateTime, string postIP)
		{
			_errorReportId = errorReportId;
			_title = title;
			_url = url;
			_type = type;
			_comment = comment;
			_prtScrUrl = prtScrUrl;
			_userId = userId;
			_userEmail = userEmail;
			_postDateTime = postDateTime;
			_postIP = postIP;
		}

		#endregion

		#region Methods

		public int ErrorReportId
		{
			get{ return _errorReportId; }
			set{ _errorReportId = value; }
		}

		public string Title
		{
			get{ return _title; }
			set{ _title = value; }
		}

		public string Url
		{
			get{ return _url; }
			set{ _url = value; }
		}

		public string Type
		{
			get{ return _type; }
			set{ _type = value; }
		}

		public string Comment
		{
			get{ return _comment; }
			set{ _comment = value; }
		}

		public string PrtScrUrl
		{
			get{ return _prtScrUrl; }
			set{ _prtScrUrl = value; }
		}

		public int UserId
		{
			get{ return _userId; }
			set{ _userId = value; }
		}

		public string UserEmail
		{
			get{ return _userEmail; }
			set{ _userEmail = value; }
		}

		public DateTime PostDateTime
		{
			get{ return _postDateTime; }
			set{ _postDateTime = value; }
		}

		public string PostIP
		{
			get{ return _postIP; }
			set{ _postIP = value; }
		}
		#endregion

        /// <summary>
        /// Returns a new empty instance on every call.
        /// </summary>
        public static ErrorReportInfo GetErrorReportInfo()
        {
            return new ErrorReportInfo();
        }
    }
}
