/*
 * Holds one release-information record as a serializable value object: an integer identifier, four
 * text fields and a byte array, each read and written through a matching property with no checks.
 * An instance from the empty constructor or the static factory has every string field set to the
 * empty string, the identifier at zero and the byte array null. The six-argument constructor
 * copies each argument into its field as given, so passing null for a string replaces the
 * empty-string default with null.
 */
using System;

namespace model
{
    /// <summary>
    /// SysInfoInfo 的摘要说明
    /// </summary>
    [Serializable]
    public class SysInfoInfo
    {
        int _versionID;        /// <summary>
        /// 版本ID
        /// </summary>

        string _versionName = string.Empty;        /// <summary>
        /// 版本名称
        /// </summary>

        string _contributors = string.Empty;        /// <summary>
        /// 贡献者
        /// </summary>

        string _comment = string.Empty;        /// <summary>
        /// 发行版本说明
        /// </summary>

        byte[] _disTime;        /// <summary>
        /// 发行时间
        /// </summary>

        string _remark = string.Empty;        /// <summary>
        /// 备注信息
        /// </summary>

        public SysInfoInfo()
        { }

        public SysInfoInfo(
            int versionID,
            string versionName,
            string contributors,
            string comment,
            byte[] disTime,
            string remark)
        {
            this._versionID = versionID;
            this._versionName = versionName;
            this._contributors = contributors;
            this._comment = comment;
            this._disTime = disTime;
            this._remark = remark;
        }
        /// <summary>
        /// 版本ID
        /// </summary>
        public int VersionID
        {
            get { return _versionID; }
            set { _versionID = value; }
        }
        /// <summary>
        /// 版本名称
        /// </summary>
        public string VersionName
        {
            get { return _versionName; }
            set { _versionName = value; }
        }
        /// <summary>
        /// 贡献者
        /// </summary>
        public string Contributors
        {
            get { return _contributors; }
            set { _contributors = value; }
        }
        /// <summary>
        /// 发行版本说明
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }
        /// <summary>
        /// 发行时间
        /// </summary>
        public byte[] DisTime
        {
            // The getter returns the stored array itself, so writing to its elements through the
            // returned reference also changes this object's value.
            get { return _disTime; }
            set { _disTime = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }


        /// <summary>
        /// Gives the same result as calling the empty constructor.
        /// </summary>
        public static SysInfoInfo GetSysInfoInfo()
        {
            return new SysInfoInfo();
        }
    }
}
