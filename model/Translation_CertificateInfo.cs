using System;

namespace model
{
    /// <summary>
    /// Translation_CertificateInfo 的摘要说明
    /// </summary>
    [Serializable]
    public class Translation_CertificateInfo
    {
        /// <summary>
        /// Starts at zero from the empty constructor; the class does not generate or check
        /// identifiers.
        /// </summary>
        int _iD;

        string _certificate = string.Empty;        /// <summary>
        /// 证书
        /// </summary>

        string _language = string.Empty;        /// <summary>
        /// 语种
        /// </summary>

        string _interpretion = string.Empty;        /// <summary>
        /// 口译
        /// </summary>

        string _iLevel = string.Empty;        /// <summary>
        /// 口译等级
        /// </summary>

        string _iYear = string.Empty;        /// <summary>
        /// 口译年份
        /// </summary>

        string _iCode = string.Empty;        /// <summary>
        /// 口译证书编号
        /// </summary>

        string _iScore = string.Empty;        /// <summary>
        /// 口译考试分数
        /// </summary>

        string _iScore2 = string.Empty;        /// <summary>
        /// 口译证书分数
        /// </summary>

        string _iValide = "0";        /// <summary>
        /// 口译有效
        /// </summary>

        string _writtenTrans = string.Empty;        /// <summary>
        /// 笔译
        /// </summary>

        string _wLevel = string.Empty;        /// <summary>
        /// 笔译等级
        /// </summary>

        string _wYear = string.Empty;        /// <summary>
        /// 笔译考试年份
        /// </summary>

        string _wCode = string.Empty;        /// <summary>
        /// 笔译证书编号
        /// </summary>

        string _wScore = string.Empty;        /// <summary>
        /// 笔译考试分数
        /// </summary>

        string _wScore2 = string.Empty;        /// <summary>
        /// 笔译证书分数
        /// </summary>

        string _wValide = "0";        /// <summary>
        /// 笔译是否有效
        /// </summary>

        public Translation_CertificateInfo()
        { }

        /// <summary>
        /// Parameters come in two runs of seven strings in the same order: the group's named field,
        /// then level, year, code, score, second score and validity. An argument list built for one
        /// group can therefore be shifted into the other without any compile error. A null argument
        /// is stored as null and replaces the empty-string or "0" default.
        /// </summary>
        public Translation_CertificateInfo(
            int iD,
            string certificate,
            string language,
            string interpretion,
            string iLevel,
            string iYear,
            string iCode,
            string iScore,
            string iScore2,
            string iValide,
            string writtenTrans,
            string wLevel,
            string wYear,
            string wCode,
            string wScore,
            string wScore2,
            string wValide)
        {
            this._iD = iD;
            this._certificate = certificate;
            this._language = language;
            this._interpretion = interpretion;
            this._iLevel = iLevel;
            this._iYear = iYear;
            this._iCode = iCode;
            this._iScore = iScore;
            this._iScore2 = iScore2;
            // Passing an empty string here overrides the "0" default that the empty constructor
            // would leave.
            this._iValide = iValide;
            this._writtenTrans = writtenTrans;
            this._wLevel = wLevel;
            this._wYear = wYear;
            this._wCode = wCode;
            this._wScore = wScore;
            this._wScore2 = wScore2;
            this._wValide = wValide;
        }
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// 证书
        /// </summary>
        public string Certificate
        {
            get { return _certificate; }
            set { _certificate = value; }
        }
        /// <summary>
        /// 语种
        /// </summary>
        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }
        /// <summary>
        /// 口译
        /// </summary>
        public string Interpretion
        {
            get { return _interpretion; }
            set { _interpretion = value; }
        }
        /// <summary>
        /// 口译等级
        /// </summary>
        public string ILevel
        {
            get { return _iLevel; }
            set { _iLevel = value; }
        }
        /// <summary>
        /// 口译年份
        /// </summary>
        public string IYear
        {
            // The year is text, so sorting by this property orders the values lexically, not
            // numerically.
            get { return _iYear; }
            set { _iYear = value; }
        }
        /// <summary>
        /// 口译证书编号
        /// </summary>
        public string ICode
        {
            get { return _iCode; }
            set { _iCode = value; }
        }
        /// <summary>
        /// 口译考试分数
        /// </summary>
        public string IScore
        {
            // Scores are free text, so "85" and "85.0" are stored as different strings, and no
            // numeric range is enforced.
            get { return _iScore; }
            set { _iScore = value; }
        }
        /// <summary>
        /// 口译证书分数
        /// </summary>
        public string IScore2
        {
            get { return _iScore2; }
            set { _iScore2 = value; }
        }
        /// <summary>
        /// 口译有效
        /// </summary>
        public string IValide
        {
            // The property accepts any string; the class uses "0" only as the starting value and
            // gives no meaning to any other value.
            get { return _iValide; }
            set { _iValide = value; }
        }
        /// <summary>
        /// 笔译
        /// </summary>
        public string WrittenTrans
        {
            get { return _writtenTrans; }
            set { _writtenTrans = value; }
        }
        /// <summary>
        /// 笔译等级
        /// </summary>
        public string WLevel
        {
            get { return _wLevel; }
            set { _wLevel = value; }
        }
        /// <summary>
        /// 笔译考试年份
        /// </summary>
        public string WYear
        {
            get { return _wYear; }
            set { _wYear = value; }
        }
        /// <summary>
        /// 笔译证书编号
        /// </summary>
        public string WCode
        {
            get { return _wCode; }
            set { _wCode = value; }
        }
        /// <summary>
        /// 笔译考试分数
        /// </summary>
        public string WScore
        {
            get { return _wScore; }
            set { _wScore = value; }
        }
        /// <summary>
        /// 笔译证书分数
        /// </summary>
        public string WScore2
        {
            get { return _wScore2; }
            set { _wScore2 = value; }
        }
        /// <summary>
        /// 笔译是否有效
        /// </summary>
        public string WValide
        {
            // Independent of IValide, so the two groups can be marked differently, and nothing
            // here keeps them in step.
            get { return _wValide; }
            set { _wValide = value; }
        }


        /// <summary>
        /// Returns an empty record with both validity fields at "0" and the ID at zero.
        /// </summary>
        public static Translation_CertificateInfo GetTranslation_CertificateInfo()
        {
            return new Translation_CertificateInfo();
        }
    }
}
