/*
 * Holds one status entry with only an int StatusID and a StatusName, and no Remark. An instance is
 * built empty through the parameterless constructor or GetStatusOfOrderInfo, or filled in one step
 * by the two-argument constructor, and both values are then read and replaced through plain
 * get/set pairs.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - StatusOfOrderInfo
	/// </summary>	
	[Serializable]
	public class StatusOfOrderInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public StatusOfOrderInfo()
		{
		}

		/// <summary>
		/// Stores both arguments as given; a null statusName replaces the string.Empty default.
		/// </summary>
		public StatusOfOrderInfo(
			int statusID,
			string statusName)
		{
			_statusID = statusID;
			_statusName = statusName;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的StatusOfOrderInfo对像
        /// </summary>
        /// <returns>空的StatusOfOrderInfo对像</returns>
        public static StatusOfOrderInfo GetStatusOfOrderInfo()
        {
            // Returns a fresh object on each call, with StatusID 0 and StatusName at string.Empty.
            return new StatusOfOrderInfo();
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
		/// The setter does not check StatusName for emptiness or uniqueness.
		/// </summary>
		public string StatusName
		{
			get{ return _statusName; }
			set{ _statusName = value; }
		}

		#region Private Variable
		//-----------------------------------------
		//	Private Variables
		//-----------------------------------------
		private int _statusID;
 

		#endregion


	}
}
