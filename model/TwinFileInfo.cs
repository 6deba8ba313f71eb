/*
 * Holds one record of three integer ids and three strings behind plain get/set properties. A blank
 * object comes from the parameterless constructor or GetFileInfo; a filled one comes from the
 * six-argument constructor, which stores each argument unchanged.
 */
using System;

namespace model
{
    /// <summary>
    /// TWIN_File 对应数据库的实体类
    /// </summary>
    [Serializable]
    public class TwinFileInfo
    {   
        /// <summary>
        /// 构造函数
        /// </summary>
        public TwinFileInfo()
        {}

        /// <summary>
        /// Swapping two int arguments or two string arguments compiles without complaint, and
        /// nothing checks that the ids are positive or refer to anything.
        /// </summary>
        public TwinFileInfo( int fileID,int projectID,string origName,string tarName,int transaltorID,string finish )
        {
            this._fileID = fileID;
            this._projectID = projectID;
            this._origName = origName;
            this._tarName = tarName;
            this._transaltorID = transaltorID;
            this._finish = finish;
        }
        /// <summary>
        /// FileID
        /// </summary>
        public int FileID
        {
            get { return _fileID; }
            set { _fileID = value; }
        }
        private int _fileID;

        /// <summary>
        /// ProjectID
        /// </summary>
        public int ProjectID
        {
            get { return _projectID; }
            set { _projectID = value; }
        }
        private int _projectID;

        /// <summary>
        /// OrigName
        /// </summary>
        public string OrigName
        {
            get { return _origName; }
            set { _origName = value; }
        }
        private string _origName=string.Empty;

        /// <summary>
        /// TarName
        /// </summary>
        public string TarName
        {
            get { return _tarName; }
            set { _tarName = value; }
        }
        private string _tarName=string.Empty;

        /// <summary>
        /// TransaltorID
        /// </summary>
        public int TransaltorID
        {
            get { return _transaltorID; }
            set { _transaltorID = value; }
        }
        private int _transaltorID;

        /// <summary>
        /// Finish
        /// </summary>
        public string Finish
        {
            get { return _finish; }
            set { _finish = value; }
        }
        /// <summary>
        /// Finish is a string, not a bool, so any text is accepted and the class gives it no
        /// meaning.
        /// </summary>
        private string _finish=string.Empty;

        /// <summary>
        /// Each call returns a new blank object, with ids at 0 and strings empty.
        /// </summary>
        public static TwinFileInfo GetFileInfo()
        { return new TwinFileInfo(); }
    }
}
