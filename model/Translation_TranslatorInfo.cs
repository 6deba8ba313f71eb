/*
 * Holds a profile record as a serializable value object: schooling, languages and levels,
 * experience, certificate text, scope and direction, software, fee ranges, bank details, validity
 * strings, seven reserved slots and contact fields, plus three nested certificate objects. Each
 * value has a property that returns or stores it unchanged, with no checks. The 36-argument
 * constructor fills the user ID and 35 string fields but leaves the user name, the three nested
 * certificate objects and the five contact fields at their defaults, so those are set through
 * properties afterwards. Defaults differ: most strings start empty, while the user name and the
 * three certificate objects start as null.
 */
using System;

namespace model
{
    /// <summary>
    /// Translation_TranslatorInfo 的摘要说明
    /// </summary>
    [Serializable]
    public class Translation_TranslatorInfo
    {
        /// <summary>
        /// Zero on an empty instance, and set by the constructor's first argument, which is also
        /// its only integer argument.
        /// </summary>
        int _userID;        /// <summary>
        /// 用户ID
        /// </summary>

        string _userName;

        /// <summary>
        /// The nested certificate objects start as null and no constructor assigns them, so reading
        /// a member of SIAInfo, NAETIInfo or CATTIInfo before they are set throws
        /// NullReferenceException.
        /// </summary>
        Translation_CertificateInfo sIA;

        /// <summary>
        /// Kept apart from the string field _nAETI: setting one does not change the other, so the
        /// text and the object can disagree.
        /// </summary>
        Translation_CertificateInfo nAETI;

        /// <summary>
        /// Its type is also marked [Serializable], which the runtime formatters require before this
        /// nested object can be serialized with its container when it is non-null.
        /// </summary>
        Translation_CertificateInfo cATTI;

        string _school = string.Empty;        /// <summary>
        /// 当前所在院校
        /// </summary>

        string _schoolRecord = string.Empty;        /// <summary>
        /// 在校学历
        /// </summary>

        string _schoolMajor = string.Empty;        /// <summary>
        /// 所学专业
        /// </summary>

        string _motherLanguage = string.Empty;        /// <summary>
        /// 母语
        /// </summary>

        string _firstLanguage = string.Empty;        /// <summary>
        /// 第一外语
        /// </summary>

        string _firstLevel = string.Empty;        /// <summary>
        /// 第一外语程度
        /// </summary>

        string _secondLanguage = string.Empty;        /// <summary>
        /// 第二外语
        /// </summary>

        string _secondLevel = string.Empty;        /// <summary>
        /// 第二外语程度
        /// </summary>

        string _transYear = string.Empty;        /// <summary>
        /// 翻译年限
        /// </summary>

        string _transExpe = string.Empty;        /// <summary>
        /// 翻译经历
        /// </summary>

        string _title = string.Empty;        /// <summary>
        /// 职称
        /// </summary>

        string _cATTI = string.Empty;        /// <summary>
        /// CATTI证书
        /// </summary>

        string _nAETI = string.Empty;        /// <summary>
        /// NAETI证书
        /// </summary>

        string _sIA = string.Empty;        /// <summary>
        /// SIA证书
        /// </summary>

        string _transScope = string.Empty;        /// <summary>
        /// 翻译范围
        /// </summary>

        string _translationType = string.Empty;        /// <summary>
        /// 笔译类型
        /// </summary>

        string _translationDirection = string.Empty;        /// <summary>
        /// 笔译/口译方向，可选：“英文至中文” “中文至英文” “二者皆可”
        /// </summary>

        string _oS = string.Empty;        /// <summary>
        /// 操作系统
        /// </summary>

        string _oASoft = string.Empty;        /// <summary>
        /// 办公软件
        /// </summary>

        string _tFeeRange = string.Empty;        /// <summary>
        /// 笔译报价范围
        /// </summary>

        string _jFeeRange = string.Empty;        /// <summary>
        /// 口译报价范围
        /// </summary>

        string _bFTCFeeRange = string.Empty;        /// <summary>
        /// 笔译外译汉报价范围
        /// </summary>

        string _bCTFFeeRange = string.Empty;        /// <summary>
        /// 笔译汉译外报价范围
        /// </summary>

        string _infoInvalide = string.Empty;        /// <summary>
        /// 信息失效
        /// </summary>

        string _bankName = string.Empty;        /// <summary>
        /// 银行账户银行名称
        /// </summary>

        string _bankAccountNO = string.Empty;        /// <summary>
        /// 银行账户账号
        /// </summary>

        string _bankAccountName = string.Empty;        /// <summary>
        /// 银行账户姓名
        /// </summary>

        string _valide = string.Empty;        /// <summary>
        /// 信息有效
        /// </summary>

        string _reserved1 = string.Empty;        /// <summary>
        /// 预留1
        /// </summary>

        string _reserved2 = string.Empty;        /// <summary>
        /// 预留2
        /// </summary>

        string _reserved3 = string.Empty;

        /// <summary>
        /// Like the other five reserved slots, _reserved3 and _reserved4 start empty, and the
        /// constructor fills the slots in numeric order.
        /// </summary>
        string _reserved4 = string.Empty;

        string _reserved5 = string.Empty;        /// <summary>
        /// 预留5
        /// </summary>

        string _reserved6 = string.Empty;        /// <summary>
        /// 预留6
        /// </summary>

        string _reserved7 = string.Empty;        /// <summary>
        /// 预留7
        /// </summary>

        string _mobile = string.Empty;        /// <summary>
        /// 手机号
        /// </summary>

        string _homeTel = string.Empty;        /// <summary>
        /// 家庭电话
        /// </summary>

        string _officeTel = string.Empty;        /// <summary>
        /// 办公室电话
        /// </summary>

        string _email = string.Empty;        /// <summary>
        /// 邮箱1
        /// </summary>

        string _email2 = string.Empty;        /// <summary>
        /// 邮箱2
        /// </summary>

        public Translation_TranslatorInfo()
        { }

        /// <summary>
        /// Arguments map to fields by position, and all 35 apart from userID are strings, so
        /// swapping neighbours such as cATTI, nAETI and sIA, or two of the fee ranges, still
        /// compiles and stores values in the wrong fields. The contact fields (mobile, home and
        /// office phone, two emails), the user name and the certificate objects have no parameter
        /// here.
        /// </summary>
        public Translation_TranslatorInfo(
            int userID,
            string school,
            string schoolRecord,
            string schoolMajor,
            string motherLanguage,
            string firstLanguage,
            string firstLevel,
            string secondLanguage,
            string secondLevel,
            string transYear,
            string transExpe,
            string title,
            string cATTI,
            string nAETI,
            string sIA,
            string transScope,
            string translationType,
            string translationDirection,
            string oS,
            string oASoft,
            string tFeeRange,
            string jFeeRange,
            string bFTCFeeRange,
            string bCTFFeeRange,
            string infoInvalide,
            string bankName,
            string bankAccountNO,
            string bankAccountName,
            string valide,
            string reserved1,
            string reserved2,
            string reserved3,
            string reserved4,
            string reserved5,
            string reserved6,
            string reserved7)
        {
            this._userID = userID;
            this._school = school;
            this._schoolRecord = schoolRecord;
            this._schoolMajor = schoolMajor;
            this._motherLanguage = motherLanguage;
            this._firstLanguage = firstLanguage;
            this._firstLevel = firstLevel;
            this._secondLanguage = secondLanguage;
            this._secondLevel = secondLevel;
            this._transYear = transYear;
            this._transExpe = transExpe;
            this._title = title;
            // These three assign the certificate strings only; the nested certificate objects with
            // matching names are left untouched.
            this._cATTI = cATTI;
            this._nAETI = nAETI;
            this._sIA = sIA;
            this._transScope = transScope;
            this._translationType = translationType;
            // Any string is stored; the three choices listed in the field's comment are not
            // enforced here.
            this._translationDirection = translationDirection;
            this._oS = oS;
            this._oASoft = oASoft;
            // Fee ranges are free text, so no numbers are parsed and no lower-to-upper order is
            // checked.
            this._tFeeRange = tFeeRange;
            this._jFeeRange = jFeeRange;
            this._bFTCFeeRange = bFTCFeeRange;
            this._bCTFFeeRange = bCTFFeeRange;
            // InfoInvalide and Valide are two independent strings, and the class does not keep
            // them consistent with each other.
            this._infoInvalide = infoInvalide;
            this._bankName = bankName;
            this._bankAccountNO = bankAccountNO;
            this._bankAccountName = bankAccountName;
            this._valide = valide;
            this._reserved1 = reserved1;
            this._reserved2 = reserved2;
            this._reserved3 = reserved3;
            this._reserved4 = reserved4;
            this._reserved5 = reserved5;
            this._reserved6 = reserved6;
            // The assignments match the parameter list one to one, so a new field has to be added
            // to both the list and this block, or it keeps its initializer value.
            this._reserved7 = reserved7;
        }
        /// <summary>
        /// Returns the stored reference, not a copy, so changing the certificate's fields through
        /// the returned object changes what this profile holds; setting null is accepted.
        /// </summary>
        public Translation_CertificateInfo SIAInfo
        {
            get { return sIA; }
            set { sIA = value; }
        }
        /// <summary>
        /// Works like SIAInfo: the same stored object is returned, and null is a valid value both
        /// before and after assignment.
        /// </summary>
        public Translation_CertificateInfo NAETIInfo
        {
            get { return nAETI; }
            set { nAETI = value; }
        }
        public Translation_CertificateInfo CATTIInfo
        {
            get { return cATTI; }
            set { cATTI = value; }
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }
        /// <summary>
        /// Unlike most string properties here, this one reads null on a new instance because its
        /// field has no initializer, so string operations on it need a null check.
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        /// <summary>
        /// 当前所在院校
        /// </summary>
        public string School
        {
            get { return _school; }
            set { _school = value; }
        }
        /// <summary>
        /// 在校学历
        /// </summary>
        public string SchoolRecord
        {
            // Schooling, language and level values are free text, and the class defines no list of
            // allowed entries.
            get { return _schoolRecord; }
            set { _schoolRecord = value; }
        }
        /// <summary>
        /// 所学专业
        /// </summary>
        public string SchoolMajor
        {
            get { return _schoolMajor; }
            set { _schoolMajor = value; }
        }
        /// <summary>
        /// 母语
        /// </summary>
        public string MotherLanguage
        {
            get { return _motherLanguage; }
            set { _motherLanguage = value; }
        }
        /// <summary>
        /// 第一外语
        /// </summary>
        public string FirstLanguage
        {
            get { return _firstLanguage; }
            set { _firstLanguage = value; }
        }
        /// <summary>
        /// 第一外语程度
        /// </summary>
        public string FirstLevel
        {
            get { return _firstLevel; }
            set { _firstLevel = value; }
        }
        /// <summary>
        /// 第二外语
        /// </summary>
        public string SecondLanguage
        {
            get { return _secondLanguage; }
            set { _secondLanguage = value; }
        }
        /// <summary>
        /// 第二外语程度
        /// </summary>
        public string SecondLevel
        {
            get { return _secondLevel; }
            set { _secondLevel = value; }
        }
        /// <summary>
        /// 翻译年限
        /// </summary>
        public string TransYear
        {
            // The number of years is stored as text, so comparisons on this property are lexical:
            // "10" sorts before "9".
            get { return _transYear; }
            set { _transYear = value; }
        }
        /// <summary>
        /// 翻译经历
        /// </summary>
        public string TransExpe
        {
            get { return _transExpe; }
            set { _transExpe = value; }
        }
        /// <summary>
        /// 职称
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// CATTI证书
        /// </summary>
        public string CATTI
        {
            // Text counterpart to CATTIInfo; neither property reads or updates the other.
            get { return _cATTI; }
            set { _cATTI = value; }
        }
        /// <summary>
        /// NAETI证书
        /// </summary>
        public string NAETI
        {
            get { return _nAETI; }
            set { _nAETI = value; }
        }
        /// <summary>
        /// SIA证书
        /// </summary>
        public string SIA
        {
            // Distinct from SIAInfo: the two share a name stem but not storage.
            get { return _sIA; }
            set { _sIA = value; }
        }
        /// <summary>
        /// 翻译范围
        /// </summary>
        public string TransScope
        {
            get { return _transScope; }
            set { _transScope = value; }
        }
        /// <summary>
        /// 笔译类型
        /// </summary>
        public string TranslationType
        {
            // Type and scope are independent strings, and no combination of them is validated.
            get { return _translationType; }
            set { _translationType = value; }
        }
        /// <summary>
        /// 笔译/口译方向，可选：“英文至中文” “中文至英文” “二者皆可”
        /// </summary>
        public string TranslationDirection
        {
            get { return _translationDirection; }
            set { _translationDirection = value; }
        }
        /// <summary>
        /// 操作系统
        /// </summary>
        public string OS
        {
            // The software fields hold whatever text is set; no list of accepted systems or
            // programs is kept here.
            get { return _oS; }
            set { _oS = value; }
        }
        /// <summary>
        /// 办公软件
        /// </summary>
        public string OASoft
        {
            get { return _oASoft; }
            set { _oASoft = value; }
        }
        /// <summary>
        /// 笔译报价范围
        /// </summary>
        public string TFeeRange
        {
            get { return _tFeeRange; }
            set { _tFeeRange = value; }
        }
        /// <summary>
        /// 口译报价范围
        /// </summary>
        public string JFeeRange
        {
            get { return _jFeeRange; }
            set { _jFeeRange = value; }
        }
        /// <summary>
        /// 笔译外译汉报价范围
        /// </summary>
        public string BFTCFeeRange
        {
            // This range and BCTFFeeRange are set and read separately from TFeeRange, and no
            // relation among the three ranges is maintained.
            get { return _bFTCFeeRange; }
            set { _bFTCFeeRange = value; }
        }
        /// <summary>
        /// 笔译汉译外报价范围
        /// </summary>
        public string BCTFFeeRange
        {
            get { return _bCTFFeeRange; }
            set { _bCTFFeeRange = value; }
        }
        /// <summary>
        /// 信息失效
        /// </summary>
        public string InfoInvalide
        {
            get { return _infoInvalide; }
            set { _infoInvalide = value; }
        }
        /// <summary>
        /// 银行账户银行名称
        /// </summary>
        public string BankName
        {
            // Bank name, account number and holder name are three unrelated strings here; setting
            // one never fills or clears the others.
            get { return _bankName; }
            set { _bankName = value; }
        }
        /// <summary>
        /// 银行账户账号
        /// </summary>
        public string BankAccountNO
        {
            // The account number is kept as a string, so leading zeros survive; no format or
            // length check is applied.
            get { return _bankAccountNO; }
            set { _bankAccountNO = value; }
        }
        /// <summary>
        /// 银行账户姓名
        /// </summary>
        public string BankAccountName
        {
            get { return _bankAccountName; }
            set { _bankAccountName = value; }
        }
        /// <summary>
        /// 信息有效
        /// </summary>
        public string Valide
        {
            get { return _valide; }
            set { _valide = value; }
        }
        /// <summary>
        /// 预留1
        /// </summary>
        public string Reserved1
        {
            // The seven reserved slots carry no fixed meaning in this class; they are only stored
            // and returned.
            get { return _reserved1; }
            set { _reserved1 = value; }
        }
        /// <summary>
        /// 预留2
        /// </summary>
        public string Reserved2
        {
            get { return _reserved2; }
            set { _reserved2 = value; }
        }
        public string Reserved3
        {
            get { return _reserved3; }
            set { _reserved3 = value; }
        }
        public string Reserved4
        {
            get { return _reserved4; }
            set { _reserved4 = value; }
        }
        /// <summary>
        /// 预留5
        /// </summary>
        public string Reserved5
        {
            get { return _reserved5; }
            set { _reserved5 = value; }
        }
        /// <summary>
        /// 预留6
        /// </summary>
        public string Reserved6
        {
            get { return _reserved6; }
            set { _reserved6 = value; }
        }
        /// <summary>
        /// 预留7
        /// </summary>
        public string Reserved7
        {
            // The last reserved slot, assigned from the constructor's final argument.
            get { return _reserved7; }
            set { _reserved7 = value; }
        }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile
        {
            // The contact fields start empty and are not covered by the parameterized constructor,
            // so they still hold the empty string after it runs until they are set.
            get { return _mobile; }
            set { _mobile = value; }
        }
        /// <summary>
        /// 家庭电话
        /// </summary>
        public string HomeTel
        {
            // Phone numbers are text, so formatting characters and leading zeros are kept as
            // entered.
            get { return _homeTel; }
            set { _homeTel = value; }
        }
        /// <summary>
        /// 办公室电话
        /// </summary>
        public string OfficeTel
        {
            get { return _officeTel; }
            set { _officeTel = value; }
        }
        /// <summary>
        /// 邮箱1
        /// </summary>
        public string Email
        {
            // Email and Email2 are separate values; nothing checks their format or keeps them
            // different from each other.
            get { return _email; }
            set { _email = value; }
        }
        /// <summary>
        /// 邮箱2
        /// </summary>
        public string Email2
        {
            get { return _email2; }
            set { _email2 = value; }
        }


        /// <summary>
        /// Returns a new instance built by the empty constructor, so UserName and the three
        /// certificate objects are null and every other string is empty.
        /// </summary>
        public static Translation_TranslatorInfo GetTranslation_TranslatorInfo()
        {
            return new Translation_TranslatorInfo();
        }
    }
}
