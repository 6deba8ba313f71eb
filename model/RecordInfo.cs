/*
 * Holds one record with an int RecordID, a Name and a Remark. An instance is built empty through
 * the parameterless constructor or GetRecordInfo, or filled in one step by the three-argument
 * constructor, and its values are then read and replaced through plain get/set pairs.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - RecordInfo
	/// </summary>	
	[Serializable]
	public class RecordInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public RecordInfo()
		{
		}

		/// <summary>
		/// Assigns the three arguments directly, so a null name or remark replaces the string.Empty
		/// default.
		/// </summary>
		public RecordInfo(
			int recordID,
			string name,
			string remark)
		{
			_recordID = recordID;
			_name = name;
			_remark = remark;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的RecordInfo对像
        /// </summary>
        /// <returns>空的RecordInfo对像</returns>
        public static RecordInfo GetRecordInfo()
        {
            // Returns a new object on each call, with RecordID 0 and both strings at string.Empty.
            return new RecordInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int RecordID
		{
			get{ return _recordID; }
			set{ _recordID = value; }
		}

        private string _name = string.Empty;

 
		/// <summary>
		/// Name is not checked for emptiness or uniqueness when it is set.
		/// </summary>
		public string Name
		{
			get{ return _name; }
			set{ _name = value; }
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
		private int _recordID;
 

		#endregion


	}
}
