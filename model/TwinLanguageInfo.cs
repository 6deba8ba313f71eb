/*
 * Holds one record of an integer id and two strings behind plain get/set properties. A blank
 * object comes from the parameterless constructor or GetLanguageInfo; a filled one comes from the
 * three-argument constructor.
 */
using System;

namespace model
{
    /// <summary>
    /// TWIN_Language 对应数据库的实体类
    /// </summary>
    [Serializable]
    public class TwinLanguageInfo
    {   
        /// <summary>
        /// 构造函数
        /// </summary>
        public TwinLanguageInfo()
        {}

        /// <summary>
        /// Arguments are stored unchanged; a null name or remark replaces the string.Empty default.
        /// </summary>
        public TwinLanguageInfo( int lanID,string lanName,string remark )
        {
            this._lanID = lanID;
            this._lanName = lanName;
            this._remark = remark;
        }
        /// <summary>
        /// LanID
        /// </summary>
        public int LanID
        {
            get { return _lanID; }
            set { _lanID = value; }
        }
        private int _lanID;

        /// <summary>
        /// LanName
        /// </summary>
        public string LanName
        {
            get { return _lanName; }
            set { _lanName = value; }
        }
        private string _lanName=string.Empty;

        /// <summary>
        /// Remark
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private string _remark=string.Empty;

        /// <summary>
        /// Returns a new blank instance on each call, with LanID at 0.
        /// </summary>
        public static TwinLanguageInfo GetLanguageInfo()
        { return new TwinLanguageInfo(); }
    }
}
