/*
 * Holds one status entry with an int StatusID, a StatusName and a Remark. An instance is built
 * empty through the parameterless constructor or GetStatusOfProjectInfo, or filled in one step by
 * the three-argument constructor, and its values are then changed through get/set pairs that do no
 * checking.
 */
using System;

namespace model
{
	/// <summary>
	/// Model Class - StatusOfProjectInfo
	/// </summary>	
	[Serializable]
	public class StatusOfProjectInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public StatusOfProjectInfo()
		{
		}

		/// <summary>
		/// Copies the three arguments into their fields. A null string argument replaces that
		/// field's string.Empty default.
		/// </summary>
		public StatusOfProjectInfo(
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
        /// 获取空的StatusOfProjectInfo对像
        /// </summary>
        /// <returns>空的StatusOfProjectInfo对像</returns>
        public static StatusOfProjectInfo GetStatusOfProjectInfo()
        {
            // Returns a new object on each call, with StatusID 0 and StatusName and Remark at
            // string.Empty.
            return new StatusOfProjectInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int StatusID
		{
			// StatusID is a plain int, so any value, including 0 or a negative number, is stored.
			get{ return _statusID; }
			set{ _statusID = value; }
		}

        private string _statusName = string.Empty;

 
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
