/*
 * Holds experience data for one user: two year counts, plus experiment, works and current
 * department text. Each property reads or writes its own field.
 */
using System;

namespace model
{
	/// <summary>
	/// Object that represents the Table : Experience.
	/// </summary>
	[Serializable()]
    public class ExperienceInfo
    {
        #region Member Variables
        private int _userID;
        /// <summary>
        /// Year counts are 16-bit shorts, limited to -32768 through 32767, and start at 0.
        /// </summary>
        private short _pTYear;
        private short _fTYear;
        private string _experiment = string.Empty;
        private string _works = string.Empty;
        private string _curDepart = string.Empty;
        #endregion

        #region Constructors

    	public ExperienceInfo() {}

        /// <summary>
        /// Callers must pass shorts for the two year counts, so int values need an explicit cast.
        /// </summary>
        public ExperienceInfo(int userID, short pTYear, short fTYear, string experiment, string works, string curDepart)
		{
			_userID = userID;
			_pTYear = pTYear;
			_fTYear = fTYear;
			_experiment = experiment;
			_works = works;
			_curDepart = curDepart;
		}

		#endregion

		#region Methods

		public int UserID
		{
			get{ return _userID; }
			set{ _userID = value; }
		}

		public short PTYear
		{
			get{ return _pTYear; }
			set{ _pTYear = value; }
		}

		public short FTYear
		{
			get{ return _fTYear; }
			set{ _fTYear = value; }
		}

		public string Experiment
		{
			get{ return _experiment; }
			set{ _experiment = value; }
		}

		public string Works
		{
			get{ return _works; }
			set{ _works = value; }
		}
		public string CurDepart
		{
			get{ return _curDepart; }
			set{ _curDepart = value; }
		}
		#endregion

        /// <summary>
        /// Returns a new empty instance on each call.
        /// </summary>
        public static ExperienceInfo GetExperienceInfo()
        {
            return new ExperienceInfo();
        }
    }
}
