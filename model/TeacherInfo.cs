/*
 * Serializable pairing of a user identifier with a class identifier, each with a plain get and set
 * property. Both values start at zero from the empty constructor or the static factory, and the
 * two-argument constructor sets them in the order user, then class.
 */
using System;

namespace model
{
    /// <summary>
    /// TeacherInfo 的摘要说明
    /// </summary>
    [Serializable]
    public class TeacherInfo
    {
        int _userID;        /// <summary>
        /// 用户ID
        /// </summary>

        int _classID;        /// <summary>
        /// 班级ID
        /// </summary>

        public TeacherInfo()
        { }

        public TeacherInfo(
            int userID,
            int classID)
        {
            this._userID = userID;
            this._classID = classID;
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
        /// 班级ID
        /// </summary>
        public int ClassID
        {
            get { return _classID; }
            set { _classID = value; }
        }


        /// <summary>
        /// Equivalent to the empty constructor, so both identifiers are zero.
        /// </summary>
        public static TeacherInfo GetTeacherInfo()
        {
            return new TeacherInfo();
        }
    }
}
