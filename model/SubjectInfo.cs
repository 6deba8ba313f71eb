using System;

namespace model
{
    /// <summary>
    /// SubjectInfo 的摘要说明
    /// </summary>
    [Serializable]
    public class SubjectInfo
    {
        /// <summary>
        /// Serializable record for one node of a subject tree. Its display name is indented
        /// according to which two-character segments of the subject code are non-zero.
        /// </summary>
        int _subID;        /// <summary>
        /// 学科ID
        /// </summary>

        string _subName = string.Empty;        /// <summary>
        /// 学科名称
        /// </summary>

        string _subCode = string.Empty;        /// <summary>
        /// 学科代码
        /// </summary>

        string _parent = string.Empty;        /// <summary>
        /// 父结点
        /// </summary>

        string _remark = string.Empty;        /// <summary>
        /// 备注信息
        /// </summary>

        public SubjectInfo()
        { }

        /// <summary>
        /// Copies every argument as given. Passing null for subCode makes the SubName getter throw
        /// a NullReferenceException.
        /// </summary>
        public SubjectInfo(
            int subID,
            string subName,
            string subCode,
            string parent,
            string remark)
        {
            this._subID = subID;
            this._subName = subName;
            this._subCode = subCode;
            this._parent = parent;
            this._remark = remark;
        }
        /// <summary>
        /// 学科ID
        /// </summary>
        public int SubID
        {
            get { return _subID; }
            set { _subID = value; }
        }
        /// <summary>
        /// 学科名称
        /// </summary>
        public string SubName
        {
            // Only the getter decorates the name, and the setter stores the raw value. Reading
            // SubName and assigning it back therefore adds another arrow and more indentation each
            // time.
            get
            {
                // The arrow always comes first, and indentation is put in front of it. An all-zero
                // code such as "000000" gives just "→" plus the name.
                string subName = "→" + _subName;
                // Shorter codes, including the default empty string, are padded with '0' to six
                // characters, so missing segments count as "00".
                // Characters after the sixth are ignored.
                string code = _subCode.PadRight(6, '0');
                if (!code.Substring(0, 2).Equals("00"))
                {
                    // Each non-"00" segment adds four HTML non-breaking spaces. For example,
                    // "010200" has two non-zero segments, so eight &nbsp; entities come before the
                    // arrow.
                    subName = "&nbsp;&nbsp;&nbsp;&nbsp;" + subName;
                }
                // Each segment is checked on its own. "000100" still gets one level of indentation
                // even though its first segment is "00".
                if (!code.Substring(2, 2).Equals("00"))
                {
                    subName = "&nbsp;&nbsp;&nbsp;&nbsp;" + subName;
                }
                if (!code.Substring(4, 2).Equals("00"))
                {
                    subName = "&nbsp;&nbsp;&nbsp;&nbsp;" + subName;
                }
                return subName;
            }
            set { _subName = value; }
        }
        /// <summary>
        /// 学科代码
        /// </summary>
        public string SubCode
        {
            get { return _subCode; }
            set { _subCode = value; }
        }
        /// <summary>
        /// 父结点
        /// </summary>
        public string Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }


        /// <summary>
        /// Factory that returns a new empty instance. Its code is empty, so the SubName getter
        /// returns the name without indentation until SubCode is set.
        /// </summary>
        public static SubjectInfo GetSubjectInfo()
        {
            return new SubjectInfo();
        }
    }
}
