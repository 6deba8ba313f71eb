/*
 * Holds one record as a plain serializable object: an integer id, a DateTime, two bools and twelve
 * strings, each exposed through a get/set property over a private field. A blank object comes from
 * the parameterless constructor or GetTransWareSurvey2Info; a filled one comes from the
 * 16-argument constructor, which copies each argument into its field. No member checks or converts
 * anything.
 */
using System;

namespace model
{
    /// <summary>
    /// TransWareSurvey2 对应数据库的实体类
    /// </summary>
    [Serializable]
    public class TransWareSurvey2Info
    {   
        /// <summary>
        /// 构造函数
        /// </summary>
        public TransWareSurvey2Info()
        {}

        /// <summary>
        /// Arguments map by position to fields in declaration order. The bools are the 8th and 14th
        /// arguments, so shifting a string into either of those slots fails to compile, but
        /// swapping two neighbouring strings elsewhere does not.
        /// </summary>
        public TransWareSurvey2Info( int transWareSurveyId,string userTrueName,string languages,string tel,string email,DateTime postDateTime,string postAddress,bool haveTrainPlan,string trainAttend,string trainAttendReason,string trainContent,string trainTransWare,string trainModality,bool commonWealCathedraAttend,string commonWealCathedraContent,string suggestion )
        {
            this._transWareSurveyId = transWareSurveyId;
            this._userTrueName = userTrueName;
            this._languages = languages;
            this._tel = tel;
            this._email = email;
            this._postDateTime = postDateTime;
            this._postAddress = postAddress;
            // Stored as a bool, while TrainAttend is a separate free-text field; the two are not
            // kept consistent, so true here with an empty TrainAttend is accepted.
            this._haveTrainPlan = haveTrainPlan;
            this._trainAttend = trainAttend;
            this._trainAttendReason = trainAttendReason;
            this._trainContent = trainContent;
            this._trainTransWare = trainTransWare;
            this._trainModality = trainModality;
            // The second bool flag; like HaveTrainPlan, it has no link to the content string
            // stored next to it.
            this._commonWealCathedraAttend = commonWealCathedraAttend;
            this._commonWealCathedraContent = commonWealCathedraContent;
            this._suggestion = suggestion;
        }
        /// <summary>
        /// TransWareSurveyId
        /// </summary>
        public int TransWareSurveyId
        {
            get { return _transWareSurveyId; }
            set { _transWareSurveyId = value; }
        }
        /// <summary>
        /// Starts at 0 on the parameterless path, and 0 gets no special treatment anywhere in this
        /// class.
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
            get { return _postDateTime; }
            set { _postDateTime = value; }
        }
        /// <summary>
        /// Has no initializer, so a blank object reports DateTime.MinValue until a value is set.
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
        /// HaveTrainPlan
        /// </summary>
        public bool HaveTrainPlan
        {
            get { return _haveTrainPlan; }
            set { _haveTrainPlan = value; }
        }
        /// <summary>
        /// Bool fields default to false, so a blank object reads false here, and the class cannot
        /// tell a default false from an explicit one.
        /// </summary>
        private bool _haveTrainPlan;

        /// <summary>
        /// TrainAttend
        /// </summary>
        public string TrainAttend
        {
            get { return _trainAttend; }
            set { _trainAttend = value; }
        }
        /// <summary>
        /// String fields start as string.Empty; null appears only if a caller stores it.
        /// </summary>
        private string _trainAttend=string.Empty;

        /// <summary>
        /// TrainAttendReason
        /// </summary>
        public string TrainAttendReason
        {
            get { return _trainAttendReason; }
            set { _trainAttendReason = value; }
        }
        private string _trainAttendReason=string.Empty;

        /// <summary>
        /// TrainContent
        /// </summary>
        public string TrainContent
        {
            get { return _trainContent; }
            set { _trainContent = value; }
        }
        private string _trainContent=string.Empty;

        /// <summary>
        /// TrainTransWare
        /// </summary>
        public string TrainTransWare
        {
            get { return _trainTransWare; }
            set { _trainTransWare = value; }
        }
        private string _trainTransWare=string.Empty;

        /// <summary>
        /// TrainModality
        /// </summary>
        public string TrainModality
        {
            get { return _trainModality; }
            set { _trainModality = value; }
        }
        private string _trainModality=string.Empty;

        /// <summary>
        /// CommonWealCathedraAttend
        /// </summary>
        public bool CommonWealCathedraAttend
        {
            get { return _commonWealCathedraAttend; }
            set { _commonWealCathedraAttend = value; }
        }
        private bool _commonWealCathedraAttend;

        /// <summary>
        /// CommonWealCathedraContent
        /// </summary>
        public string CommonWealCathedraContent
        {
            get { return _commonWealCathedraContent; }
            set { _commonWealCathedraContent = value; }
        }
        private string _commonWealCathedraContent=string.Empty;

        /// <summary>
        /// Suggestion
        /// </summary>
        public string Suggestion
        {
            get { return _suggestion; }
            set { _suggestion = value; }
        }
        private string _suggestion=string.Empty;

        /// <summary>
        /// Returns a new blank instance on each call, the same as the parameterless constructor;
        /// nothing is cached.
        /// </summary>
        public static TransWareSurvey2Info GetTransWareSurvey2Info()
        { return new TransWareSurvey2Info(); }
    }
}
