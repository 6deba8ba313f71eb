/*
 * Holds one record as a plain serializable object: an integer id, one DateTime and sixty-six
 * strings, each exposed through a get/set property over a private backing field. A blank object
 * comes from the parameterless constructor or GetTransWareSurvey1Info, which leave every string as
 * string.Empty, the id at 0 and the DateTime at its default. A filled object comes from the
 * 68-argument constructor, which copies each argument straight into its field. Nothing validates,
 * trims or converts values, so each property returns exactly what was last stored. Eight shared
 * fields come first, then a block of ten fields repeats under six prefixes, in the same order in
 * the constructor and in the property list.
 */
using System;

namespace model
{
    /// <summary>
    /// TransWareSurvey1 对应数据库的实体类
    /// </summary>
    [Serializable]
    public class TransWareSurvey1Info
    {   
        /// <summary>
        /// 构造函数
        /// </summary>
        public TransWareSurvey1Info()
        {}

        /// <summary>
        /// Takes 68 positional arguments: the eight shared values, then ten strings for each of the
        /// six prefixes in the order the blocks appear below. Because 66 of the parameters are
        /// strings, swapping two string arguments still compiles and puts the values in the wrong
        /// properties without any error; named arguments avoid this. Field initializers run before
        /// this body, so a null argument replaces the string.Empty default with null.
        /// </summary>
        public TransWareSurvey1Info( int transWareSurveyId,string userTrueName,string languages,string tel,string email,DateTime postDateTime,string postAddress,string transWareList,string trados_AssistTransLeval,string trados_TermLibLevel,string trados_MemoryLibLevel,string trados_PreTransLevel,string trados_TransCheckLevel,string trados_OtherName,string trados_OtherLevel,string trados_FixedYears,string trados_Projects,string trados_Remark,string dejaVuX_AssistTransLeval,string dejaVuX_TermLibLevel,string dejaVuX_MemoryLibLevel,string dejaVuX_PreTransLevel,string dejaVuX_TransCheckLevel,string dejaVuX_OtherName,string dejaVuX_OtherLevel,string dejaVuX_FixedYears,string dejaVuX_Projects,string dejaVuX_Remark,string yaxinCAT_AssistTransLeval,string yaxinCAT_TermLibLevel,string yaxinCAT_MemoryLibLevel,string yaxinCAT_PreTransLevel,string yaxinCAT_TransCheckLevel,string yaxinCAT_OtherName,string yaxinCAT_OtherLevel,string yaxinCAT_FixedYears,string yaxinCAT_Projects,string yaxinCAT_Remark,string langruiCAT_AssistTransLeval,string langruiCAT_TermLibLevel,string langruiCAT_MemoryLibLevel,string langruiCAT_PreTransLevel,string langruiCAT_TransCheckLevel,string langruiCAT_OtherName,string langruiCAT_OtherLevel,string langruiCAT_FixedYears,string langruiCAT_Projects,string langruiCAT_Remark,string other1_AssistTransLeval,string other1_TermLibLevel,string other1_MemoryLibLevel,string other1_PreTransLevel,string other1_TransCheckLevel,string other1_OtherName,string other1_OtherLevel,string other1_FixedYears,string other1_Projects,string other1_Remark,string other2_AssistTransLeval,string other2_TermLibLevel1,string other2_MemoryLibLevel,string other2_PreTransLevel,string other2_TransCheckLevel,string other2_OtherName,string other2_OtherLevel,string other2_FixedYears,string other2_Projects,string other2_Remark)
        {
            // Assignments follow the parameter order one to one, and each argument is stored as
            // given with no null or range check, so an id of 0 or below is kept as is.
            this._transWareSurveyId = transWareSurveyId;
            this._userTrueName = userTrueName;
            this._languages = languages;
            this._tel = tel;
            this._email = email;
            // The DateTime is stored as passed; its Kind, local or UTC, is neither checked nor
            // changed.
            this._postDateTime = postDateTime;
            this._postAddress = postAddress;
            this._transWareList = transWareList;
            // First of the ten-field blocks. Within each block the order is AssistTransLeval,
            // TermLibLevel, MemoryLibLevel, PreTransLevel, TransCheckLevel, OtherName, OtherLevel,
            // FixedYears, Projects, Remark, and every later block repeats it.
            this._tradosAssistTransLeval = trados_AssistTransLeval;
            this._tradosTermLibLevel = trados_TermLibLevel;
            this._tradosMemoryLibLevel = trados_MemoryLibLevel;
            this._tradosPreTransLevel = trados_PreTransLevel;
            this._tradosTransCheckLevel = trados_TransCheckLevel;
            this._tradosOtherName = trados_OtherName;
            this._tradosOtherLevel = trados_OtherLevel;
            this._tradosFixedYears = trados_FixedYears;
            this._tradosProjects = trados_Projects;
            this._tradosRemark = trados_Remark;
            // Second block, in the same ten-field order; a change to the block layout must be made
            // in all six blocks, in the parameter list and in the property list to keep positions
            // aligned.
            this._dejaVuXAssistTransLeval = dejaVuX_AssistTransLeval;
            this._dejaVuXTermLibLevel = dejaVuX_TermLibLevel;
            this._dejaVuXMemoryLibLevel = dejaVuX_MemoryLibLevel;
            this._dejaVuXPreTransLevel = dejaVuX_PreTransLevel;
            this._dejaVuXTransCheckLevel = dejaVuX_TransCheckLevel;
            this._dejaVuXOtherName = dejaVuX_OtherName;
            this._dejaVuXOtherLevel = dejaVuX_OtherLevel;
            this._dejaVuXFixedYears = dejaVuX_FixedYears;
            this._dejaVuXProjects = dejaVuX_Projects;
            this._dejaVuXRemark = dejaVuX_Remark;
            // Third block. As in the others, FixedYears and Projects are strings, so any number a
            // caller supplies is stored as text and never parsed here.
            this._yaxinCATAssistTransLeval = yaxinCAT_AssistTransLeval;
            this._yaxinCATTermLibLevel = yaxinCAT_TermLibLevel;
            this._yaxinCATMemoryLibLevel = yaxinCAT_MemoryLibLevel;
            this._yaxinCATPreTransLevel = yaxinCAT_PreTransLevel;
            this._yaxinCATTransCheckLevel = yaxinCAT_TransCheckLevel;
            this._yaxinCATOtherName = yaxinCAT_OtherName;
            this._yaxinCATOtherLevel = yaxinCAT_OtherLevel;
            this._yaxinCATFixedYears = yaxinCAT_FixedYears;
            this._yaxinCATProjects = yaxinCAT_Projects;
            this._yaxinCATRemark = yaxinCAT_Remark;
            // Fourth block, again ten plain copies with no interplay between fields: a Level
            // string can be set while its matching OtherName stays empty, and nothing here
            // objects.
            this._langruiCATAssistTransLeval = langruiCAT_AssistTransLeval;
            this._langruiCATTermLibLevel = langruiCAT_TermLibLevel;
            this._langruiCATMemoryLibLevel = langruiCAT_MemoryLibLevel;
            this._langruiCATPreTransLevel = langruiCAT_PreTransLevel;
            this._langruiCATTransCheckLevel = langruiCAT_TransCheckLevel;
            this._langruiCATOtherName = langruiCAT_OtherName;
            this._langruiCATOtherLevel = langruiCAT_OtherLevel;
            this._langruiCATFixedYears = langruiCAT_FixedYears;
            this._langruiCATProjects = langruiCAT_Projects;
            this._langruiCATRemark = langruiCAT_Remark;
            // Fifth block. Parameter names keep an underscore after the prefix while backing
            // fields drop it, so other1_Remark is stored in _other1Remark and read back through
            // Other1_Remark.
            this._other1AssistTransLeval = other1_AssistTransLeval;
            this._other1TermLibLevel = other1_TermLibLevel;
            this._other1MemoryLibLevel = other1_MemoryLibLevel;
            this._other1PreTransLevel = other1_PreTransLevel;
            this._other1TransCheckLevel = other1_TransCheckLevel;
            this._other1OtherName = other1_OtherName;
            this._other1OtherLevel = other1_OtherLevel;
            this._other1FixedYears = other1_FixedYears;
            this._other1Projects = other1_Projects;
            this._other1Remark = other1_Remark;
            // Last block; it keeps the same ten-slot positional pattern as the earlier five.
            this._other2AssistTransLeval = other2_AssistTransLeval;
            // The second slot of this block uses parameter other2_TermLibLevel1 and field
            // _other2TermLibLevel1; only its position ties it to the TermLibLevel slot of the
            // other blocks.
            this._other2TermLibLevel1 = other2_TermLibLevel1;
            this._other2MemoryLibLevel = other2_MemoryLibLevel;
            this._other2PreTransLevel = other2_PreTransLevel;
            this._other2TransCheckLevel = other2_TransCheckLevel;
            this._other2OtherName = other2_OtherName;
            this._other2OtherLevel = other2_OtherLevel;
            this._other2FixedYears = other2_FixedYears;
            this._other2Projects = other2_Projects;
            // After this line all 68 fields hold argument values. No further processing follows,
            // so the object is complete as soon as the constructor returns.
            this._other2Remark = other2_Remark;
        }
        /// <summary>
        /// TransWareSurvey1ID
        /// </summary>
        public int TransWareSurveyId
        {
            // Properties here are plain pass-throughs: the getter returns the backing field and
            // the setter overwrites it, so reads and writes have no side effects and may happen in
            // any order.
            get { return _transWareSurveyId; }
            set { _transWareSurveyId = value; }
        }
        /// <summary>
        /// Starts at 0 on the parameterless path. Because of [Serializable], formatters such as
        /// BinaryFormatter store private fields by name, so renaming this or any other backing
        /// field changes the serialized form.
        /// </summary>
        private int _transWareSurveyId;

        /// <summary>
        /// UserTrueName
        /// </summary>
        public string UserTrueName
        {
            get { return _userTrueName; }
            set { _userTrueName = value; }
        }
        /// <summary>
        /// Every string backing field starts as string.Empty, so a freshly created blank record
        /// never returns null; only an explicit null passed to a setter or to the full constructor
        /// can make a property return null.
        /// </summary>
        private string _userTrueName=string.Empty;

        /// <summary>
        /// Languages
        /// </summary>
        public string Languages
        {
            get { return _languages; }
            set { _languages = value; }
        }
        private string _languages=string.Empty;

        /// <summary>
        /// Tel
        /// </summary>
        public string Tel
        {
            get { return _tel; }
            set { _tel = value; }
        }
        private string _tel=string.Empty;

        /// <summary>
        /// Email
        /// </summary>
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        private string _email=string.Empty;

        /// <summary>
        /// PostDateTime
        /// </summary>
        public DateTime PostDateTime
        {
            // DateTime is an immutable value type, so the stored time cannot be altered through
            // the returned value; only the setter replaces it.
            get { return _postDateTime; }
            set { _postDateTime = value; }
        }
        /// <summary>
        /// Has no initializer, so an object from the parameterless constructor reports
        /// DateTime.MinValue here until a value is set, which callers can test to recognise an
        /// unset time.
        /// </summary>
        private DateTime _postDateTime;

        /// <summary>
        /// PostAddress
        /// </summary>
        public string PostAddress
        {
            get { return _postAddress; }
            set { _postAddress = value; }
        }
        private string _postAddress=string.Empty;

        /// <summary>
        /// TransWareList
        /// </summary>
        public string TransWareList
        {
            get { return _transWareList; }
            set { _transWareList = value; }
        }
        /// <summary>
        /// A single string, not a collection; the class never splits or joins it, so any separator
        /// inside is the caller's own format.
        /// </summary>
        private string _transWareList=string.Empty;

        /// <summary>
        /// Trados_AssistTransLeval
        /// </summary>
        public string Trados_AssistTransLeval
        {
            // From here on every property has the same get/set shape; the setter accepts null, and
            // later reads return it unchanged.
            get { return _tradosAssistTransLeval; }
            set { _tradosAssistTransLeval = value; }
        }
        /// <summary>
        /// Block fields also start as string.Empty, so a blank record has all sixty block values
        /// empty rather than null.
        /// </summary>
        private string _tradosAssistTransLeval=string.Empty;

        /// <summary>
        /// Trados_TermLibLevel
        /// </summary>
        public string Trados_TermLibLevel
        {
            get { return _tradosTermLibLevel; }
            set { _tradosTermLibLevel = value; }
        }
        private string _tradosTermLibLevel=string.Empty;

        /// <summary>
        /// Trados_MemoryLibLevel
        /// </summary>
        public string Trados_MemoryLibLevel
        {
            get { return _tradosMemoryLibLevel; }
            set { _tradosMemoryLibLevel = value; }
        }
        private string _tradosMemoryLibLevel=string.Empty;

        /// <summary>
        /// Trados_PreTransLevel
        /// </summary>
        public string Trados_PreTransLevel
        {
            get { return _tradosPreTransLevel; }
            set { _tradosPreTransLevel = value; }
        }
        private string _tradosPreTransLevel=string.Empty;

        /// <summary>
        /// Trados_TransCheckLevel
        /// </summary>
        public string Trados_TransCheckLevel
        {
            get { return _tradosTransCheckLevel; }
            set { _tradosTransCheckLevel = value; }
        }
        private string _tradosTransCheckLevel=string.Empty;

        /// <summary>
        /// Trados_OtherName
        /// </summary>
        public string Trados_OtherName
        {
            get { return _tradosOtherName; }
            set { _tradosOtherName = value; }
        }
        /// <summary>
        /// OtherName and OtherLevel sit side by side but are independent fields; setting one
        /// neither clears nor fills the other.
        /// </summary>
        private string _tradosOtherName=string.Empty;

        /// <summary>
        /// Trados_OtherLevel
        /// </summary>
        public string Trados_OtherLevel
        {
            get { return _tradosOtherLevel; }
            set { _tradosOtherLevel = value; }
        }
        private string _tradosOtherLevel=string.Empty;

        /// <summary>
        /// Trados_FixedYears
        /// </summary>
        public string Trados_FixedYears
        {
            get { return _tradosFixedYears; }
            set { _tradosFixedYears = value; }
        }
        /// <summary>
        /// Kept as text, so a value such as "3" is never checked to be a number, and comparing two
        /// of these compares strings, where "10" sorts before "9".
        /// </summary>
        private string _tradosFixedYears=string.Empty;

        /// <summary>
        /// Trados_Projects
        /// </summary>
        public string Trados_Projects
        {
            get { return _tradosProjects; }
            set { _tradosProjects = value; }
        }
        /// <summary>
        /// Projects is free text, and this class applies no length limit to it.
        /// </summary>
        private string _tradosProjects=string.Empty;

        /// <summary>
        /// Trados_Remark
        /// </summary>
        public string Trados_Remark
        {
            get { return _tradosRemark; }
            set { _tradosRemark = value; }
        }
        /// <summary>
        /// Remark closes the first block; the next backing field begins the second block with the
        /// same ten names under a new prefix.
        /// </summary>
        private string _tradosRemark=string.Empty;

        /// <summary>
        /// DejaVuX_AssistTransLeval
        /// </summary>
        public string DejaVuX_AssistTransLeval
        {
            get { return _dejaVuXAssistTransLeval; }
            set { _dejaVuXAssistTransLeval = value; }
        }
        /// <summary>
        /// Same initializer as the first block; both the parameterless constructor and
        /// GetTransWareSurvey1Info rely on these defaults to leave the block blank.
        /// </summary>
        private string _dejaVuXAssistTransLeval=string.Empty;

        /// <summary>
        /// DejaVuX_TermLibLevel
        /// </summary>
        public string DejaVuX_TermLibLevel
        {
            get { return _dejaVuXTermLibLevel; }
            set { _dejaVuXTermLibLevel = value; }
        }
        private string _dejaVuXTermLibLevel=string.Empty;

        /// <summary>
        /// DejaVuX_MemoryLibLevel
        /// </summary>
        public string DejaVuX_MemoryLibLevel
        {
            get { return _dejaVuXMemoryLibLevel; }
            set { _dejaVuXMemoryLibLevel = value; }
        }
        private string _dejaVuXMemoryLibLevel=string.Empty;

        /// <summary>
        /// DejaVuX_PreTransLevel
        /// </summary>
        public string DejaVuX_PreTransLevel
        {
            get { return _dejaVuXPreTransLevel; }
            set { _dejaVuXPreTransLevel = value; }
        }
        private string _dejaVuXPreTransLevel=string.Empty;

        /// <summary>
        /// DejaVuX_TransCheckLevel
        /// </summary>
        public string DejaVuX_TransCheckLevel
        {
            get { return _dejaVuXTransCheckLevel; }
            set { _dejaVuXTransCheckLevel = value; }
        }
        private string _dejaVuXTransCheckLevel=string.Empty;

        /// <summary>
        /// DejaVuX_OtherName
        /// </summary>
        public string DejaVuX_OtherName
        {
            get { return _dejaVuXOtherName; }
            set { _dejaVuXOtherName = value; }
        }
        private string _dejaVuXOtherName=string.Empty;

        /// <summary>
        /// DejaVuX_OtherLevel
        /// </summary>
        public string DejaVuX_OtherLevel
        {
            get { return _dejaVuXOtherLevel; }
            set { _dejaVuXOtherLevel = value; }
        }
        private string _dejaVuXOtherLevel=string.Empty;

        /// <summary>
        /// DejaVuX_FixedYears
        /// </summary>
        public string DejaVuX_FixedYears
        {
            get { return _dejaVuXFixedYears; }
            set { _dejaVuXFixedYears = value; }
        }
        private string _dejaVuXFixedYears=string.Empty;

        /// <summary>
        /// DejaVuX_Projects
        /// </summary>
        public string DejaVuX_Projects
        {
            get { return _dejaVuXProjects; }
            set { _dejaVuXProjects = value; }
        }
        private string _dejaVuXProjects=string.Empty;

        /// <summary>
        /// DejaVuX_Remark
        /// </summary>
        public string DejaVuX_Remark
        {
            get { return _dejaVuXRemark; }
            set { _dejaVuXRemark = value; }
        }
        /// <summary>
        /// Last field of the second block: twenty block fields are now declared, and forty remain
        /// across the next four blocks.
        /// </summary>
        private string _dejaVuXRemark=string.Empty;

        /// <summary>
        /// YaxinCAT_AssistTransLeval
        /// </summary>
        public string YaxinCAT_AssistTransLeval
        {
            get { return _yaxinCATAssistTransLeval; }
            set { _yaxinCATAssistTransLeval = value; }
        }
        /// <summary>
        /// Third-block fields repeat the defaults and the get/set shape of the first block, so a
        /// change in behaviour to one block has to be copied to each of the six.
        /// </summary>
        private string _yaxinCATAssistTransLeval=string.Empty;

        /// <summary>
        /// YaxinCAT_TermLibLevel
        /// </summary>
        public string YaxinCAT_TermLibLevel
        {
            get { return _yaxinCATTermLibLevel; }
            set { _yaxinCATTermLibLevel = value; }
        }
        private string _yaxinCATTermLibLevel=string.Empty;

        /// <summary>
        /// YaxinCAT_MemoryLibLevel
        /// </summary>
        public string YaxinCAT_MemoryLibLevel
        {
            get { return _yaxinCATMemoryLibLevel; }
            set { _yaxinCATMemoryLibLevel = value; }
        }
        private string _yaxinCATMemoryLibLevel=string.Empty;

        /// <summary>
        /// YaxinCAT_PreTransLevel
        /// </summary>
        public string YaxinCAT_PreTransLevel
        {
            get { return _yaxinCATPreTransLevel; }
            set { _yaxinCATPreTransLevel = value; }
        }
        private string _yaxinCATPreTransLevel=string.Empty;

        /// <summary>
        /// YaxinCAT_TransCheckLevel
        /// </summary>
        public string YaxinCAT_TransCheckLevel
        {
            get { return _yaxinCATTransCheckLevel; }
            set { _yaxinCATTransCheckLevel = value; }
        }
        private string _yaxinCATTransCheckLevel=string.Empty;

        /// <summary>
        /// YaxinCAT_OtherName
        /// </summary>
        public string YaxinCAT_OtherName
        {
            get { return _yaxinCATOtherName; }
            set { _yaxinCATOtherName = value; }
        }
        private string _yaxinCATOtherName=string.Empty;

        /// <summary>
        /// YaxinCAT_OtherLevel
        /// </summary>
        public string YaxinCAT_OtherLevel
        {
            get { return _yaxinCATOtherLevel; }
            set { _yaxinCATOtherLevel = value; }
        }
        private string _yaxinCATOtherLevel=string.Empty;

        /// <summary>
        /// YaxinCAT_FixedYears
        /// </summary>
        public string YaxinCAT_FixedYears
        {
            get { return _yaxinCATFixedYears; }
            set { _yaxinCATFixedYears = value; }
        }
        private string _yaxinCATFixedYears=string.Empty;

        /// <summary>
        /// YaxinCAT_Projects
        /// </summary>
        public string YaxinCAT_Projects
        {
            get { return _yaxinCATProjects; }
            set { _yaxinCATProjects = value; }
        }
        private string _yaxinCATProjects=string.Empty;

        /// <summary>
        /// YaxinCAT_Remark
        /// </summary>
        public string YaxinCAT_Remark
        {
            get { return _yaxinCATRemark; }
            set { _yaxinCATRemark = value; }
        }
        /// <summary>
        /// Closes the third block; thirty of the sixty block fields are declared at this point.
        /// </summary>
        private string _yaxinCATRemark=string.Empty;

        /// <summary>
        /// LangruiCAT_AssistTransLeval
        /// </summary>
        public string LangruiCAT_AssistTransLeval
        {
            get { return _langruiCATAssistTransLeval; }
            set { _langruiCATAssistTransLeval = value; }
        }
        /// <summary>
        /// The fourth block begins. Like the others, it has no link to the shared fields above,
        /// such as TransWareList, so a block can be filled even when that list is empty.
        /// </summary>
        private string _langruiCATAssistTransLeval=string.Empty;

        /// <summary>
        /// LangruiCAT_TermLibLevel
        /// </summary>
        public string LangruiCAT_TermLibLevel
        {
            get { return _langruiCATTermLibLevel; }
            set { _langruiCATTermLibLevel = value; }
        }
        private string _langruiCATTermLibLevel=string.Empty;

        /// <summary>
        /// LangruiCAT_MemoryLibLevel
        /// </summary>
        public string LangruiCAT_MemoryLibLevel
        {
            get { return _langruiCATMemoryLibLevel; }
            set { _langruiCATMemoryLibLevel = value; }
        }
        private string _langruiCATMemoryLibLevel=string.Empty;

        /// <summary>
        /// LangruiCAT_PreTransLevel
        /// </summary>
        public string LangruiCAT_PreTransLevel
        {
            get { return _langruiCATPreTransLevel; }
            set { _langruiCATPreTransLevel = value; }
        }
        private string _langruiCATPreTransLevel=string.Empty;

        /// <summary>
        /// LangruiCAT_TransCheckLevel
        /// </summary>
        public string LangruiCAT_TransCheckLevel
        {
            get { return _langruiCATTransCheckLevel; }
            set { _langruiCATTransCheckLevel = value; }
        }
        private string _langruiCATTransCheckLevel=string.Empty;

        /// <summary>
        /// LangruiCAT_OtherName
        /// </summary>
        public string LangruiCAT_OtherName
        {
            get { return _langruiCATOtherName; }
            set { _langruiCATOtherName = value; }
        }
        private string _langruiCATOtherName=string.Empty;

        /// <summary>
        /// LangruiCAT_OtherLevel
        /// </summary>
        public string LangruiCAT_OtherLevel
        {
            get { return _langruiCATOtherLevel; }
            set { _langruiCATOtherLevel = value; }
        }
        private string _langruiCATOtherLevel=string.Empty;

        /// <summary>
        /// LangruiCAT_FixedYears
        /// </summary>
        public string LangruiCAT_FixedYears
        {
            get { return _langruiCATFixedYears; }
            set { _langruiCATFixedYears = value; }
        }
        private string _langruiCATFixedYears=string.Empty;

        /// <summary>
        /// LangruiCAT_Projects
        /// </summary>
        public string LangruiCAT_Projects
        {
            get { return _langruiCATProjects; }
            set { _langruiCATProjects = value; }
        }
        private string _langruiCATProjects=string.Empty;

        /// <summary>
        /// LangruiCAT_Remark
        /// </summary>
        public string LangruiCAT_Remark
        {
            get { return _langruiCATRemark; }
            set { _langruiCATRemark = value; }
        }
        private string _langruiCATRemark=string.Empty;

        /// <summary>
        /// Other1_AssistTransLeval
        /// </summary>
        public string Other1_AssistTransLeval
        {
            get { return _other1AssistTransLeval; }
            set { _other1AssistTransLeval = value; }
        }
        /// <summary>
        /// The fifth block begins. Property names are prefix plus underscore plus suffix, so
        /// Other1_ plus Remark gives Other1_Remark, and this holds for all ten slots of this block.
        /// </summary>
        private string _other1AssistTransLeval=string.Empty;

        /// <summary>
        /// Other1_TermLibLevel
        /// </summary>
        public string Other1_TermLibLevel
        {
            get { return _other1TermLibLevel; }
            set { _other1TermLibLevel = value; }
        }
        private string _other1TermLibLevel=string.Empty;

        /// <summary>
        /// Other1_MemoryLibLevel
        /// </summary>
        public string Other1_MemoryLibLevel
        {
            get { return _other1MemoryLibLevel; }
            set { _other1MemoryLibLevel = value; }
        }
        private string _other1MemoryLibLevel=string.Empty;

        /// <summary>
        /// Other1_PreTransLevel
        /// </summary>
        public string Other1_PreTransLevel
        {
            get { return _other1PreTransLevel; }
            set { _other1PreTransLevel = value; }
        }
        private string _other1PreTransLevel=string.Empty;

        /// <summary>
        /// Other1_TransCheckLevel
        /// </summary>
        public string Other1_TransCheckLevel
        {
            get { return _other1TransCheckLevel; }
            set { _other1TransCheckLevel = value; }
        }
        private string _other1TransCheckLevel=string.Empty;

        /// <summary>
        /// Other1_OtherName
        /// </summary>
        public string Other1_OtherName
        {
            get { return _other1OtherName; }
            set { _other1OtherName = value; }
        }
        private string _other1OtherName=string.Empty;

        /// <summary>
        /// Other1_OtherLevel
        /// </summary>
        public string Other1_OtherLevel
        {
            get { return _other1OtherLevel; }
            set { _other1OtherLevel = value; }
        }
        private string _other1OtherLevel=string.Empty;

        /// <summary>
        /// Other1_FixedYears
        /// </summary>
        public string Other1_FixedYears
        {
            get { return _other1FixedYears; }
            set { _other1FixedYears = value; }
        }
        private string _other1FixedYears=string.Empty;

        /// <summary>
        /// Other1_Projects
        /// </summary>
        public string Other1_Projects
        {
            get { return _other1Projects; }
            set { _other1Projects = value; }
        }
        private string _other1Projects=string.Empty;

        /// <summary>
        /// Other1_Remark
        /// </summary>
        public string Other1_Remark
        {
            get { return _other1Remark; }
            set { _other1Remark = value; }
        }
        /// <summary>
        /// Closes the fifth block; fifty block fields are declared so far.
        /// </summary>
        private string _other1Remark=string.Empty;

        /// <summary>
        /// Other2_AssistTransLeval
        /// </summary>
        public string Other2_AssistTransLeval
        {
            get { return _other2AssistTransLeval; }
            set { _other2AssistTransLeval = value; }
        }
        /// <summary>
        /// The sixth and last block begins, with the usual string.Empty default.
        /// </summary>
        private string _other2AssistTransLeval=string.Empty;

        /// <summary>
        /// Other2_TermLibLevel1
        /// </summary>
        public string Other2_TermLibLevel1
        {
            // The property name keeps the trailing 1 as well, so binding or reflection by name
            // must use Other2_TermLibLevel1 for this slot.
            get { return _other2TermLibLevel1; }
            set { _other2TermLibLevel1 = value; }
        }
        /// <summary>
        /// The backing field also keeps the trailing 1, which matters to [Serializable] formatters
        /// because they store fields by name.
        /// </summary>
        private string _other2TermLibLevel1=string.Empty;

        /// <summary>
        /// Other2_MemoryLibLevel
        /// </summary>
        public string Other2_MemoryLibLevel
        {
            get { return _other2MemoryLibLevel; }
            set { _other2MemoryLibLevel = value; }
        }
        private string _other2MemoryLibLevel=string.Empty;

        /// <summary>
        /// Other2_PreTransLevel
        /// </summary>
        public string Other2_PreTransLevel
        {
            get { return _other2PreTransLevel; }
            set { _other2PreTransLevel = value; }
        }
        private string _other2PreTransLevel=string.Empty;

        /// <summary>
        /// Other2_TransCheckLevel
        /// </summary>
        public string Other2_TransCheckLevel
        {
            get { return _other2TransCheckLevel; }
            set { _other2TransCheckLevel = value; }
        }
        private string _other2TransCheckLevel=string.Empty;

        /// <summary>
        /// Other2_OtherName
        /// </summary>
        public string Other2_OtherName
        {
            get { return _other2OtherName; }
            set { _other2OtherName = value; }
        }
        private string _other2OtherName=string.Empty;

        /// <summary>
        /// Other2_OtherLevel
        /// </summary>
        public string Other2_OtherLevel
        {
            get { return _other2OtherLevel; }
            set { _other2OtherLevel = value; }
        }
        private string _other2OtherLevel=string.Empty;

        /// <summary>
        /// Other2_FixedYears
        /// </summary>
        public string Other2_FixedYears
        {
            get { return _other2FixedYears; }
            set { _other2FixedYears = value; }
        }
        private string _other2FixedYears=string.Empty;

        /// <summary>
        /// Other2_Projects
        /// </summary>
        public string Other2_Projects
        {
            get { return _other2Projects; }
            set { _other2Projects = value; }
        }
        private string _other2Projects=string.Empty;

        /// <summary>
        /// Other2_Remark
        /// </summary>
        public string Other2_Remark
        {
            get { return _other2Remark; }
            set { _other2Remark = value; }
        }
        /// <summary>
        /// Sixtieth and final block field; with the eight shared fields the class stores 68 values,
        /// one for each of the 68 constructor parameters.
        /// </summary>
        private string _other2Remark=string.Empty;

        /// <summary>
        /// Returns a new blank object on every call, the same as new TransWareSurvey1Info(); no
        /// instance is cached or shared, so callers may change the result freely.
        /// </summary>
        public static TransWareSurvey1Info GetTransWareSurvey1Info()
        { return new TransWareSurvey1Info(); }
    }
}
