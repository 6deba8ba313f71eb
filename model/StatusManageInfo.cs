/*
 * Holds one user's status and four related times: an int UserID, an int Status, and TestTime,
 * SignTime, ContactTime and ReTime. An instance is built empty through the parameterless
 * constructor or GetStatusManageInfo, or filled in one step by the six-argument constructor. Every
 * value is then read and replaced through plain get/set pairs.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - StatusManageInfo
	/// </summary>	
	[Serializable]
	public class StatusManageInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public StatusManageInfo()
		{
		}

		/// <summary>
		/// Stores each argument unchanged. The four times are not compared, so any order between
		/// them is accepted.
		/// </summary>
		public StatusManageInfo(
			int userID,
			int status,
			DateTime testTime,
			DateTime signTime,
			DateTime contactTime,
			DateTime reTime)
		{
			_userID = userID;
			_status = status;
			_testTime = testTime;
			_signTime = signTime;
			_contactTime = contactTime;
			_reTime = reTime;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的StatusManageInfo对像
        /// </summary>
        /// <returns>空的StatusManageInfo对像</returns>
        public static StatusManageInfo GetStatusManageInfo()
        {
            // Returns a fresh object on each call, with UserID and Status at 0 and all four
            // DateTime values at DateTime.MinValue.
            return new StatusManageInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int UserID
		{
			get{ return _userID; }
			set{ _userID = value; }
		}

 

		/// <summary>
		/// Status accepts any int, and changing it does not update any of the times.
		/// </summary>
		public int Status
		{
			get{ return _status; }
			set{ _status = value; }
		}

 

		public DateTime TestTime
		{
			get{ return _testTime; }
			set{ _testTime = value; }
		}

 

		public DateTime SignTime
		{
			get{ return _signTime; }
			set{ _signTime = value; }
		}

 

		public DateTime ContactTime
		{
			get{ return _contactTime; }
			set{ _contactTime = value; }
		}

 

		public DateTime ReTime
		{
			get{ return _reTime; }
			set{ _reTime = value; }
		}

		#region Private Variable
		//-----------------------------------------
		//	Private Variables
		//-----------------------------------------
		private int _userID;
 
		private int _status;
 
		/// <summary>
		/// There are no string fields, so on the empty path every field holds a value-type default.
		/// </summary>
		private DateTime _testTime;
 
		private DateTime _signTime;
 
		private DateTime _contactTime;
 
		private DateTime _reTime;

		#endregion


	}
}
