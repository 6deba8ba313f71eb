/*
 * Holds one status entry with an int StatusID, a StatusName and a Remark. An instance is built
 * empty through the parameterless constructor or GetStatusOfComInfo, or filled in one step by the
 * three-argument constructor, and its values are then changed through get/set pairs that do no
 * checking.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - StatusOfComInfo
	/// </summary>	
	[Serializable]
	public class StatusOfComInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public StatusOfComInfo()
		{
		}

		/// <summary>
		/// Assigns the three arguments directly. A null statusName or remark replaces the
		/// string.Empty default.
		/// </summary>
		public StatusOfComInfo(
			int statusID,
			string statusName,
			string remark)
		{
			_statusID = statusID;
			_statusName = statusName;
			_remark = remark;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的StatusOfComInfo对像
        /// </summary>
        /// <returns>空的StatusOfComInfo对像</returns>
        public static StatusOfComInfo GetStatusOfComInfo()
        {
            // Returns a new object on each call, with StatusID 0 and both strings at string.Empty.
            return new StatusOfComInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int StatusID
		{
			get{ return _statusID; }
			set{ _statusID = value; }
		}

        private string _statusName = string.Empty;

 
		/// <summary>
		/// StatusName is not derived from StatusID; each value is set on its own.
		/// </summary>
		public string StatusName
		{
			get{ return _statusName; }
			set{ _statusName = value; }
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
		private int _statusID;
 

		#endregion


	}
}
