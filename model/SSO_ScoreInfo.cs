/*
 * Holds one score entry for a user: ScoreID, UserID, ScoreTime, a ScoreType string, an int
 * ScoreValue, an AssociatedID string, a Message, five reserve strings and a Remark. An instance is
 * built empty through the parameterless constructor or GetSSO_ScoreInfo, or filled in one step by
 * the thirteen-argument constructor. Its values are then changed through get/set pairs that do no
 * checking.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - SSO_ScoreInfo
	/// </summary>	
	[Serializable]
	public class SSO_ScoreInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public SSO_ScoreInfo()
		{
		}

		/// <summary>
		/// Copies each argument into its field in order. Field initializers have already run, so a
		/// null string, for example null for message, leaves Message returning null.
		/// </summary>
		public SSO_ScoreInfo(
			int scoreID,
			int userID,
			DateTime scoreTime,
			string scoreType,
			int scoreValue,
			string associatedID,
			string message,
			string reserve1,
			string reserve2,
			string reserve3,
			string reserve4,
			string reserve5,
			string remark)
		{
			_scoreID = scoreID;
			_userID = userID;
			_scoreTime = scoreTime;
			_scoreType = scoreType;
			_scoreValue = scoreValue;
			_associatedID = associatedID;
			_message = message;
			_reserve1 = reserve1;
			_reserve2 = reserve2;
			_reserve3 = reserve3;
			_reserve4 = reserve4;
			_reserve5 = reserve5;
			_remark = remark;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的SSO_ScoreInfo对像
        /// </summary>
        /// <returns>空的SSO_ScoreInfo对像</returns>
        public static SSO_ScoreInfo GetSSO_ScoreInfo()
        {
            // Returns a fresh object on each call, with ScoreID, UserID and ScoreValue at 0,
            // ScoreTime at DateTime.MinValue and every string at string.Empty.
            return new SSO_ScoreInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int ScoreID
		{
			get{ return _scoreID; }
			set{ _scoreID = value; }
		}

 

		public int UserID
		{
			get{ return _userID; }
			set{ _userID = value; }
		}

 

		public DateTime ScoreTime
		{
			get{ return _scoreTime; }
			set{ _scoreTime = value; }
		}

        /// <summary>
        /// ScoreType is free text, and the setter does not check it against a fixed set of types.
        /// </summary>
        private string _scoreType = string.Empty;

 
		public string ScoreType
		{
			get{ return _scoreType; }
			set{ _scoreType = value; }
		}

 

		/// <summary>
		/// ScoreValue is stored as given; negative values are accepted, and no total is computed
		/// here.
		/// </summary>
		public int ScoreValue
		{
			get{ return _scoreValue; }
			set{ _scoreValue = value; }
		}

        /// <summary>
        /// AssociatedID is a string although it refers to a key, so the caller must convert it when
        /// comparing with int keys.
        /// </summary>
        private string _associatedID = string.Empty;

 
		/// <summary>
		/// USER_SCORE_ACTION表里的主键FLOWID
		/// </summary>
		public string AssociatedID
		{
			get{ return _associatedID; }
			set{ _associatedID = value; }
		}

        private string _message = string.Empty;

 
		public string Message
		{
			get{ return _message; }
			set{ _message = value; }
		}

        /// <summary>
        /// Reserve1 to Reserve5 are five separate fields, each initialized to string.Empty and
        /// overwritten by the constructor.
        /// </summary>
        private string _reserve1 = string.Empty;

 
		public string Reserve1
		{
			get{ return _reserve1; }
			set{ _reserve1 = value; }
		}

        private string _reserve2 = string.Empty;

 
		public string Reserve2
		{
			get{ return _reserve2; }
			set{ _reserve2 = value; }
		}

        private string _reserve3 = string.Empty;

 
		public string Reserve3
		{
			get{ return _reserve3; }
			set{ _reserve3 = value; }
		}

        private string _reserve4 = string.Empty;

 
		public string Reserve4
		{
			get{ return _reserve4; }
			set{ _reserve4 = value; }
		}

        private string _reserve5 = string.Empty;

 
		public string Reserve5
		{
			get{ return _reserve5; }
			set{ _reserve5 = value; }
		}

        private string _remark = string.Empty;

 
		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}

		#region Private Variable
		//-----------------------------------------
		//	Private Variables
		//-----------------------------------------
		private int _scoreID;
 
		private int _userID;
 
		/// <summary>
		/// On the empty path ScoreTime stays DateTime.MinValue until it is assigned.
		/// </summary>
		private DateTime _scoreTime;
 
		private int _scoreValue;
 

		#endregion


	}
}
