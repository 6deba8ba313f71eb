/*
 * Carries one book record for a listing: title and origin details, sample source and translated
 * text or file locations, image locations, three timestamps, a view count, an integer level, a
 * boolean status and the poster's name. It is a serializable value object in which each field has
 * one property that returns or stores it unchanged, with no validation or conversion. Objects come
 * from the empty constructor, from the static factory that calls it, or from the 24-argument
 * constructor that fills every field at once. After the empty constructor, string fields hold the
 * empty string, numbers are zero, the status is false and each DateTime is DateTime.MinValue.
 */
using System;

namespace model
{
    /// <summary>
    /// TransRankInfo 的摘要说明
    /// </summary>
    [Serializable]
    public class TransRankInfo
    {
        /// <summary>
        /// Starts at zero when built by the empty constructor, and the class keeps no flag to tell
        /// an unset identifier from a real value of zero.
        /// </summary>
        int _transRankId;        /// <summary>
        /// 插入ID值
        /// </summary>

        string _title = string.Empty;        /// <summary>
        /// 图书名
        /// </summary>

        string _translator = string.Empty;        /// <summary>
        /// 译者
        /// </summary>

        string _originTitle = string.Empty;        /// <summary>
        /// 原书名
        /// </summary>

        string _originAuthor = string.Empty;        /// <summary>
        /// 原书作者
        /// </summary>

        string _originPress = string.Empty;        /// <summary>
        /// 原书出版社
        /// </summary>

        string _consignPress = string.Empty;        /// <summary>
        /// 找出版社单位
        /// </summary>

        string _domain = string.Empty;        /// <summary>
        /// 图书所在范畴
        /// </summary>

        string _languages = string.Empty;        /// <summary>
        /// 图书语种
        /// </summary>

        string _testFileUrl = string.Empty;        /// <summary>
        /// 测试文件地址
        /// </summary>

        string _testText = string.Empty;        /// <summary>
        /// 文本
        /// </summary>

        string _testTranslationFileUrl = string.Empty;        /// <summary>
        /// 译文文件
        /// </summary>

        string _testTranslation = string.Empty;        /// <summary>
        /// 译文文本
        /// </summary>

        DateTime _startDateTime;        /// <summary>
        /// 开始时间
        /// </summary>

        DateTime _publishDateTime;        /// <summary>
        /// 公布时间
        /// </summary>

        string _intro = string.Empty;        /// <summary>
        /// 图书内容简介(单图书)
        /// </summary>

        string _thumbPicUrl = string.Empty;        /// <summary>
        /// 图片缩略图
        /// </summary>

        string _largePicUrl = string.Empty;        /// <summary>
        /// 书本封面大图地址
        /// </summary>

        string _copyrightPagePicUrl = string.Empty;        /// <summary>
        /// 版权页图片的地址
        /// </summary>

        int _browseCount;        /// <summary>
        /// 浏览量
        /// </summary>

        int _recommendLevel;        /// <summary>
        /// 接单意向
        /// </summary>

        bool _status;        /// <summary>
        /// 当前状态
        /// </summary>

        DateTime _postDateTime;        /// <summary>
        /// 发布时间
        /// </summary>

        string _poster = string.Empty;        /// <summary>
        /// 发布人
        /// </summary>

        public TransRankInfo()
        { }

        /// <summary>
        /// Arguments map to fields strictly by position; seventeen are strings and three are
        /// DateTime values, so two arguments of the same type passed in swapped order still compile
        /// and are stored in each other's fields. Null strings are stored as given and replace the
        /// empty-string defaults.
        /// </summary>
        public TransRankInfo(
            int transRankId,
            string title,
            string translator,
            string originTitle,
            string originAuthor,
            string originPress,
            string consignPress,
            string domain,
            string languages,
            string testFileUrl,
            string testText,
            string testTranslationFileUrl,
            string testTranslation,
            DateTime startDateTime,
            DateTime publishDateTime,
            string intro,
            string thumbPicUrl,
            string largePicUrl,
            string copyrightPagePicUrl,
            int browseCount,
            int recommendLevel,
            bool status,
            DateTime postDateTime,
            string poster)
        {
            // Each assignment keeps the string reference or the value of a number, date or flag,
            // and the object holds no link to the caller's argument list.
            this._transRankId = transRankId;
            this._title = title;
            this._translator = translator;
            this._originTitle = originTitle;
            this._originAuthor = originAuthor;
            this._originPress = originPress;
            this._consignPress = consignPress;
            this._domain = domain;
            this._languages = languages;
            this._testFileUrl = testFileUrl;
            this._testText = testText;
            this._testTranslationFileUrl = testTranslationFileUrl;
            this._testTranslation = testTranslation;
            // These two DateTime arguments and postDateTime further down are stored as given, and
            // the class does not compare them, so a publish time earlier than the start time is
            // accepted.
            this._startDateTime = startDateTime;
            this._publishDateTime = publishDateTime;
            this._intro = intro;
            this._thumbPicUrl = thumbPicUrl;
            this._largePicUrl = largePicUrl;
            this._copyrightPagePicUrl = copyrightPagePicUrl;
            // The count and the level are stored without range checks, so a negative value is kept
            // as it is.
            this._browseCount = browseCount;
            this._recommendLevel = recommendLevel;
            // A single boolean, so only two states can be recorded; what they mean is left to the
            // code that reads and writes it.
            this._status = status;
            this._postDateTime = postDateTime;
            this._poster = poster;
        }
        /// <summary>
        /// 插入ID值
        /// </summary>
        public int TransRankId
        {
            get { return _transRankId; }
            set { _transRankId = value; }
        }
        /// <summary>
        /// 图书名
        /// </summary>
        public string Title
        {
            // Getters return the field unchanged, so an empty string here means either that it was
            // never set or that it was set to empty.
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// 译者
        /// </summary>
        public string Translator
        {
            get { return _translator; }
            set { _translator = value; }
        }
        /// <summary>
        /// 原书名
        /// </summary>
        public string OriginTitle
        {
            get { return _originTitle; }
            set { _originTitle = value; }
        }
        /// <summary>
        /// 原书作者
        /// </summary>
        public string OriginAuthor
        {
            get { return _originAuthor; }
            set { _originAuthor = value; }
        }
        /// <summary>
        /// 原书出版社
        /// </summary>
        public string OriginPress
        {
            get { return _originPress; }
            set { _originPress = value; }
        }
        /// <summary>
        /// 找出版社单位
        /// </summary>
        public string ConsignPress
        {
            get { return _consignPress; }
            set { _consignPress = value; }
        }
        /// <summary>
        /// 图书所在范畴
        /// </summary>
        public string Domain
        {
            get { return _domain; }
            set { _domain = value; }
        }
        /// <summary>
        /// 图书语种
        /// </summary>
        public string Languages
        {
            get { return _languages; }
            set { _languages = value; }
        }
        /// <summary>
        /// 测试文件地址
        /// </summary>
        public string TestFileUrl
        {
            // URL fields are plain strings, and nothing here checks their format or whether the
            // location exists.
            get { return _testFileUrl; }
            set { _testFileUrl = value; }
        }
        /// <summary>
        /// 文本
        /// </summary>
        public string TestText
        {
            // The sample text is stored inline beside the file location; the two are independent,
            // and either may be empty.
            get { return _testText; }
            set { _testText = value; }
        }
        /// <summary>
        /// 译文文件
        /// </summary>
        public string TestTranslationFileUrl
        {
            get { return _testTranslationFileUrl; }
            set { _testTranslationFileUrl = value; }
        }
        /// <summary>
        /// 译文文本
        /// </summary>
        public string TestTranslation
        {
            get { return _testTranslation; }
            set { _testTranslation = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDateTime
        {
            // An unset DateTime reads back as DateTime.MinValue, because the field has no
            // initializer and the empty constructor does not assign it.
            get { return _startDateTime; }
            set { _startDateTime = value; }
        }
        /// <summary>
        /// 公布时间
        /// </summary>
        public DateTime PublishDateTime
        {
            get { return _publishDateTime; }
            set { _publishDateTime = value; }
        }
        /// <summary>
        /// 图书内容简介(单图书)
        /// </summary>
        public string Intro
        {
            get { return _intro; }
            set { _intro = value; }
        }
        /// <summary>
        /// 图片缩略图
        /// </summary>
        public string ThumbPicUrl
        {
            get { return _thumbPicUrl; }
            set { _thumbPicUrl = value; }
        }
        /// <summary>
        /// 书本封面大图地址
        /// </summary>
        public string LargePicUrl
        {
            get { return _largePicUrl; }
            set { _largePicUrl = value; }
        }
        /// <summary>
        /// 版权页图片的地址
        /// </summary>
        public string CopyrightPagePicUrl
        {
            get { return _copyrightPagePicUrl; }
            set { _copyrightPagePicUrl = value; }
        }
        /// <summary>
        /// 浏览量
        /// </summary>
        public int BrowseCount
        {
            // Returns the stored count; the class never increments it itself, so any change to the
            // count is made by setting this property.
            get { return _browseCount; }
            set { _browseCount = value; }
        }
        /// <summary>
        /// 接单意向
        /// </summary>
        public int RecommendLevel
        {
            // Holds any int; the class attaches no scale or limits to this level.
            get { return _recommendLevel; }
            set { _recommendLevel = value; }
        }
        /// <summary>
        /// 当前状态
        /// </summary>
        public bool Status
        {
            // Reads false on a new empty instance, because bool fields default to false.
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// 发布时间
        /// </summary>
        public DateTime PostDateTime
        {
            // Set independently of StartDateTime and PublishDateTime, and no ordering is kept
            // among the three timestamps.
            get { return _postDateTime; }
            set { _postDateTime = value; }
        }
        /// <summary>
        /// 发布人
        /// </summary>
        public string Poster
        {
            get { return _poster; }
            set { _poster = value; }
        }


        /// <summary>
        /// Returns a new object on each call, with the empty-constructor defaults, so callers then
        /// fill the fields through the properties.
        /// </summary>
        public static TransRankInfo GetTransRankInfo()
        {
            return new TransRankInfo();
        }
    }
}
