/*
 * Holds one comment: a related id, a numeric comment type, the posting date, name, user id, email,
 * IP and location, a title and body, agree and disagree tallies and three reserved fields. The
 * sixteen-argument constructor sets all of them at once. Otherwise the empty constructor leaves
 * text fields empty, numbers at 0 and the date at DateTime.MinValue. Properties are plain
 * pass-throughs, so no field is range-checked.
 */
using System;

namespace model
{
	/// <summary>
	/// Object that represents the Table : Comment.
	/// </summary>
	[Serializable()]
	public class Cms_CommentInfo
    {
        #region Member Variables
        private int _commentID;
        private int _relatedID;
        /// <summary>
        /// Stored as a 16-bit short, so only values from -32768 to 32767 can be held.
        /// </summary>
        private short _commentType;
        private DateTime _commentDate;
        private string _name = string.Empty;
        /// <summary>
        /// Kept as text here, unlike the int user ids in the other records of this namespace.
        /// </summary>
        private string _userID = string.Empty;
        private string _email = string.Empty;
        private string _iP = string.Empty;
        private string _location = string.Empty;
        private string _title = string.Empty;
        private string _content = string.Empty;
        /// <summary>
        /// Vote tallies as plain ints starting at 0; they change only through their setters or the
        /// constructor.
        /// </summary>
        private int _agree;
        private int _disagree;
        private string _reserved1 = string.Empty;
        private string _reserved2 = string.Empty;
        private string _reserved3 = string.Empty;
        #endregion

        #region Constructors

    	public Cms_CommentInfo() {}

        public Cms_CommentInfo(int commentID, int relatedID, short commentType, System.DateTime commentDate, string name, string userID, string email, string iP, string location, string title, string content, int agree, int disagree, string reserved1, string reserved2, string reserved3)
		{
			_commentID = commentID;
			_relatedID = relatedID;
			_commentType = commentType;
			_commentDate = commentDate;
			_name = name;
			_userID = userID;
			_email = email;
			_iP = iP;
			_location = location;
			_title = title;
			_content = content;
			_agree = agree;
			_disagree = disagree;
			_reserved1 = reserved1;
			_reserved2 = reserved2;
			_reserved3 = reserved3;
		}

		#endregion

		#region Methods

		public int CommentID
		{
			get{ return _commentID; }
			set{ _commentID = value; }
		}

		public int RelatedID
		{
			get{ return _relatedID; }
			set{ _relatedID = value; }
		}

		public short CommentType
		{
			get{ return _commentType; }
			set{ _commentType = value; }
		}

		public DateTime CommentDate
		{
			get{ return _commentDate; }
			set{ _commentDate = value; }
		}

		public string Name
		{
			get{ return _name; }
			set{ _name = value; }
		}

		public string UserID
		{
			get{ return _userID; }
			set{ _userID = value; }
		}

		public string Email
		{
			get{ return _email; }
			set{ _email = value; }
		}

		public string IP
		{
			get{ return _iP; }
			set{ _iP = value; }
		}

		public string Location
		{
			get{ return _location; }
			set{ _location = value; }
		}

		public string Title
		{
			get{ return _title; }
			set{ _title = value; }
		}

		public string Content
		{
			get{ return _content; }
			set{ _content = value; }
		}

		public int Agree
		{
			get{ return _agree; }
			set{ _agree = value; }
		}

		public int Disagree
		{
			get{ return _disagree; }
			set{ _disagree = value; }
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
		#endregion

        /// <summary>
        /// Returns a new empty instance on every call.
        /// </summary>
        public static Cms_CommentInfo GetCms_CommentInfo()
        {
            return new Cms_CommentInfo();
        }
    }
}
