/*
 * Holds one record of two integer ids, three DateTimes and many strings behind plain get/set
 * properties, with no validation anywhere. A blank object comes from the parameterless constructor
 * or GetUserInfo; a filled one comes from the 29-argument constructor, which copies each argument
 * into its field. A few properties have no constructor parameter and keep their defaults unless
 * set afterwards. The DateTime fields default to the current time rather than DateTime.MinValue.
 */
using System;

namespace model
{
    /// <summary>
    /// UserInfo 对应数据库的实体类
    /// </summary>
    [Serializable]
    public class UserInfo
    {   
        /// <summary>
        /// 构造函数
        /// </summary>
        public UserInfo()
        {}

        /// <summary>
        /// Takes 29 positional arguments, 24 of them strings, so swapping two strings compiles
        /// unnoticed. The two leading ints are userID then deptID, and RoleID has no slot between
        /// them.
        /// </summary>
        public UserInfo( int userID,int deptID,string name,string sex,string birthday,string mobile,string homeTel,string officeTel,string fax,string eMail,string eMail2,string addr,string post,string location,string wWW,string msn,string qq,string certification,string certificationID,string userStatus,DateTime startDate,DateTime lastUseTime,DateTime logoutDate,string regSource,string reserved1,string reserved2,string reserved3,string reserved4,string reserved5 )
        {
            // Each argument overwrites its field's initializer, because initializers run before
            // this body; the DateTime.Now defaults, for example, are replaced by the three
            // DateTime arguments.
            this._userID = userID;
            this._deptID = deptID;
            this._name = name;
            this._sex = sex;
            this._birthday = birthday;
            this._mobile = mobile;
            this._homeTel = homeTel;
            this._officeTel = officeTel;
            this._fax = fax;
            this._eMail = eMail;
            this._eMail2 = eMail2;
            this._addr = addr;
            this._post = post;
            this._location = location;
            this._wWW = wWW;
            this._msn = msn;
            this._qq = qq;
            this._certification = certification;
            this._certificationID = certificationID;
            this._userStatus = userStatus;
            // The times are stored as passed; nothing checks how StartDate, LastUseTime and
            // LogoutDate are ordered relative to each other.
            this._startDate = startDate;
            this._lastUseTime = lastUseTime;
            this._logoutDate = logoutDate;
            this._regSource = regSource;
            this._reserved1 = reserved1;
            this._reserved2 = reserved2;
            this._reserved3 = reserved3;
            this._reserved4 = reserved4;
            this._reserved5 = reserved5;
        }
        /// <summary>
        /// UserID
        /// </summary>
        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }
        /// <summary>
        /// Starts at 0 on the parameterless path and is never assigned anywhere else in this class.
        /// </summary>
        private int _userID;

        /// <summary>
        /// RoleID
        /// </summary>
        public int RoleID
        {
            // RoleID can be set only through this property; the full constructor leaves it at 0.
            get { return _roleID; }
            set { _roleID = value; }
        }
        /// <summary>
        /// [Serializable] formatters store this field by name like the others, even though no
        /// constructor fills it.
        /// </summary>
        private int _roleID;

        /// <summary>
        /// DeptID
        /// </summary>
        public int DeptID
        {
            get { return _deptID; }
            set { _deptID = value; }
        }
        private int _deptID;

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _name=string.Empty;

        /// <summary>
        /// Sex
        /// </summary>
        public string Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private string _sex=string.Empty;

        /// <summary>
        /// Birthday
        /// </summary>
        public string Birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }
        /// <summary>
        /// Birthday is a string, not a DateTime, so its format is whatever the caller supplies, and
        /// it is never parsed here.
        /// </summary>
        private string _birthday=string.Empty;

        /// <summary>
        /// Mobile
        /// </summary>
        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }
        private string _mobile=string.Empty;

        /// <summary>
        /// HomeTel
        /// </summary>
        public string HomeTel
        {
            get { return _homeTel; }
            set { _homeTel = value; }
        }
        private string _homeTel=string.Empty;

        /// <summary>
        /// OfficeTel
        /// </summary>
        public string OfficeTel
        {
            get { return _officeTel; }
            set { _officeTel = value; }
        }
        private string _officeTel=string.Empty;

        /// <summary>
        /// Fax
        /// </summary>
        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }
        private string _fax=string.Empty;

        /// <summary>
        /// EMail
        /// </summary>
        public string EMail
        {
            get { return _eMail; }
            set { _eMail = value; }
        }
        /// <summary>
        /// EMail and EMail2 are independent strings; neither is checked for format or for differing
        /// from the other.
        /// </summary>
        private string _eMail=string.Empty;

        /// <summary>
        /// EMail2
        /// </summary>
        public string EMail2
        {
            get { return _eMail2; }
            set { _eMail2 = value; }
        }
        private string _eMail2=string.Empty;

        /// <summary>
        /// Addr
        /// </summary>
        public string Addr
        {
            get { return _addr; }
            set { _addr = value; }
        }
        private string _addr=string.Empty;

        /// <summary>
        /// Post
        /// </summary>
        public string Post
        {
            get { return _post; }
            set { _post = value; }
        }
        private string _post=string.Empty;

        /// <summary>
        /// Location
        /// </summary>
        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }
        private string _location=string.Empty;

        /// <summary>
        /// WWW
        /// </summary>
        public string WWW
        {
            get { return _wWW; }
            set { _wWW = value; }
        }
        private string _wWW=string.Empty;

        /// <summary>
        /// Msn
        /// </summary>
        public string Msn
        {
            get { return _msn; }
            set { _msn = value; }
        }
        private string _msn=string.Empty;

        /// <summary>
        /// Qq
        /// </summary>
        public string Qq
        {
            get { return _qq; }
            set { _qq = value; }
        }
        /// <summary>
        /// Stored verbatim with no trimming or length check, like every string in this class.
        /// </summary>
        private string _qq=string.Empty;

        /// <summary>
        /// Certification
        /// </summary>
        public string Certification
        {
            get { return _certification; }
            set { _certification = value; }
        }
        private string _certification=string.Empty;

        /// <summary>
        /// CertificationID
        /// </summary>
        public string CertificationID
        {
            get { return _certificationID; }
            set { _certificationID = value; }
        }
        private string _certificationID=string.Empty;

        /// <summary>
        /// UserStatus
        /// </summary>
        public string UserStatus
        {
            get { return _userStatus; }
            set { _userStatus = value; }
        }
        /// <summary>
        /// UserStatus is free text; the class defines no allowed set of values.
        /// </summary>
        private string _userStatus=string.Empty;

        /// <summary>
        /// StartDate
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        /// <summary>
        /// DateTime.Now is read each time an instance is constructed, giving local time. The three
        /// DateTime initializers each read the clock separately, so on a blank object their values
        /// can differ by a few ticks.
        /// </summary>
        private DateTime _startDate=DateTime.Now;

        /// <summary>
        /// LastUseTime
        /// </summary>
        public DateTime LastUseTime
        {
            get { return _lastUseTime; }
            set { _lastUseTime = value; }
        }
        /// <summary>
        /// Because it defaults to the creation time, LastUseTime on a blank object cannot be told
        /// apart from one explicitly set to that moment.
        /// </summary>
        private DateTime _lastUseTime=DateTime.Now;

        /// <summary>
        /// LogoutDate
        /// </summary>
        public DateTime LogoutDate
        {
            get { return _logoutDate; }
            set { _logoutDate = value; }
        }
        /// <summary>
        /// Same DateTime.Now default; the full constructor replaces it with its 23rd argument.
        /// </summary>
        private DateTime _logoutDate=DateTime.Now;

        /// <summary>
        /// RegSource
        /// </summary>
        public string RegSource
        {
            get { return _regSource; }
            set { _regSource = value; }
        }
        private string _regSource=string.Empty;

        /// <summary>
        /// ClassStudent
        /// </summary>
        public string ClassStudent
        {
            // ClassStudent has no constructor parameter; both constructors leave it as
            // string.Empty until the setter is used.
            get { return _classStudent; }
            set { _classStudent = value; }
        }
        private string _classStudent=string.Empty;
        
        /// <summary>
        /// Translator
        /// </summary>
        public string Translator
        {
            // Translator is likewise set only through this property and starts as string.Empty.
            get { return _translator; }
            set { _translator = value; }
        }
        private string _translator=string.Empty;


        /// <summary>
        /// Reserved1
        /// </summary>
        public string Reserved1
        {
            get { return _reserved1; }
            set { _reserved1 = value; }
        }
        /// <summary>
        /// The five Reserved strings are plain slots filled by the last five constructor arguments;
        /// the class gives them no meaning.
        /// </summary>
        private string _reserved1=string.Empty;

        /// <summary>
        /// Reserved2
        /// </summary>
        public string Reserved2
        {
            get { return _reserved2; }
            set { _reserved2 = value; }
        }
        private string _reserved2=string.Empty;

        /// <summary>
        /// Reserved3
        /// </summary>
        public string Reserved3
        {
            get { return _reserved3; }
            set { _reserved3 = value; }
        }
        private string _reserved3=string.Empty;

        /// <summary>
        /// Reserved4
        /// </summary>
        public string Reserved4
        {
            get { return _reserved4; }
            set { _reserved4 = value; }
        }
        private string _reserved4=string.Empty;

        /// <summary>
        /// Reserved5
        /// </summary>
        public string Reserved5
        {
            get { return _reserved5; }
            set { _reserved5 = value; }
        }
        private string _reserved5=string.Empty;

        /// <summary>
        /// Returns a new blank instance on each call; its DateTime fields hold the time of this
        /// call, not DateTime.MinValue.
        /// </summary>
        public static UserInfo GetUserInfo()
        { return new UserInfo(); }
    }
}
