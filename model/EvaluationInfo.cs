/*
 * Holds two user ids, UserID and EvaUserID, together with an evaluation text and a numeric score.
 * Properties read and write their fields directly.
 */
using System;

namespace model
{
	/// <summary>
	/// Object that represents the Table : Evaluation.
	/// </summary>
	[Serializable()]
    public class EvaluationInfo
    {
        #region Member Variables
        private int _userID;
        private int _evaUserID;
        private string _evaluation = string.Empty;
        /// <summary>
        /// A double with no range check, so any value can be stored, including negatives, fractions
        /// or NaN.
        /// </summary>
        private double _score;
        #endregion

        #region Constructors

    	public EvaluationInfo() {}

        public EvaluationInfo(int userID, int evaUserID, string evaluation, double score)
		{
			_userID = userID;
			_evaUserID = evaUserID;
			_evaluation = evaluation;
			_score = score;
		}

		#endregion

		#region Methods

		public int UserID
		{
			get{ return _userID; }
			set{ _userID = value; }
		}

		public int EvaUserID
		{
			get{ return _evaUserID; }
			set{ _evaUserID = value; }
		}

		public string Evaluation
		{
			get{ return _evaluation; }
			set{ _evaluation = value; }
		}

		public double Score
		{
			get{ return _score; }
			set{ _score = value; }
		}
		#endregion

        public static EvaluationInfo GetEvaluationInfo()
        {
            return new EvaluationInfo();
        }
    }
}
