/*
 * Holds one student's details keyed by an int UserID: CardID, School, LeaveTime, Level, Company,
 * TrainLevel, TrainMajor, Experience, three reserve strings and a Remark. An instance is built
 * empty through the parameterless constructor or GetStudentInfo, or filled in one step by the
 * thirteen-argument constructor. Every value is then read and replaced through get/set pairs that
 * do no checking.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - StudentInfo
	/// </summary>	
	[Serializable]
	public class StudentInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public StudentInfo()
		{
		}

		/// <summary>
		/// Assigns each argument to its field in order. Field initializers run first, so, for
		/// example, passing null for school makes School return null rather than string.Empty.
		/// </summary>
		public StudentInfo(
			int userID,
			string cardID,
			string school,
			DateTime leaveTime,
			string level,
			string company,
			string trainLevel,
			string trainMajor,
			string experience,
			string reserve1,
			string reserve2,
			string reserve3,
			string remark)
		{
			_userID = userID;
			_cardID = cardID;
			_school = school;
			_leaveTime = leaveTime;
			_level = level;
			_company = company;
			_trainLevel = trainLevel;
			_trainMajor = trainMajor;
			_experience = experience;
			_reserve1 = reserve1;
			_reserve2 = reserve2;
			_reserve3 = reserve3;
			_remark = remark;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的StudentInfo对像
        /// </summary>
        /// <returns>空的StudentInfo对像</returns>
        public static StudentInfo GetStudentInfo()
        {
            // Returns a fresh object on each call, with UserID 0, LeaveTime at DateTime.MinValue
            // and every string at string.Empty.
            return new StudentInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int UserID
		{
			get{ return _userID; }
			set{ _userID = value; }
		}

        private string _cardID = string.Empty;

 
		/// <summary>
		/// CardID is kept as plain text, and no format or length is checked.
		/// </summary>
		public string CardID
		{
			get{ return _cardID; }
			set{ _cardID = value; }
		}

        private string _school = string.Empty;

 
		/// <summary>
		/// School is a free-text string, not an int SchoolID, so it is not linked to any school
		/// key.
		/// </summary>
		public string School
		{
			get{ return _school; }
			set{ _school = value; }
		}

 

		/// <summary>
		/// LeaveTime is the only DateTime in the class and stays DateTime.MinValue until it is
		/// assigned.
		/// </summary>
		public DateTime LeaveTime
		{
			get{ return _leaveTime; }
			set{ _leaveTime = value; }
		}

        private string _level = string.Empty;

 
		/// <summary>
		/// Level and TrainLevel are separate strings, and neither constrains the other.
		/// </summary>
		public string Level
		{
			get{ return _level; }
			set{ _level = value; }
		}

        private string _company = string.Empty;

 
		public string Company
		{
			get{ return _company; }
			set{ _company = value; }
		}

        private string _trainLevel = string.Empty;

 
		public string TrainLevel
		{
			get{ return _trainLevel; }
			set{ _trainLevel = value; }
		}

        private string _trainMajor = string.Empty;

 
		public string TrainMajor
		{
			get{ return _trainMajor; }
			set{ _trainMajor = value; }
		}

        private string _experience = string.Empty;

 
		public string Experience
		{
			get{ return _experience; }
			set{ _experience = value; }
		}

        private string _reserve1 = string.Empty;

 
		/// <summary>
		/// Reserve1 to Reserve3 are three independent strings that the constructor overwrites in
		/// order.
		/// </summary>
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
		private int _userID;
  
		/// <summary>
		/// UserID and LeaveTime are the only fields without initializers, so on the empty path they
		/// hold 0 and DateTime.MinValue.
		/// </summary>
		private DateTime _leaveTime;

 
        

		#endregion


	}
}
