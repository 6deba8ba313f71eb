/*
 * Holds one school: an int SchoolID, a Name, an int AreaID and a Remark. An instance is built
 * empty through the parameterless constructor or GetSchoolInfo, or filled in one step by the
 * four-argument constructor, and its values are then changed through plain get/set pairs.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - SchoolInfo
	/// </summary>	
	[Serializable]
	public class SchoolInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public SchoolInfo()
		{
		}

		/// <summary>
		/// Assigns the four arguments directly. A null name or remark replaces the string.Empty
		/// default.
		/// </summary>
		public SchoolInfo(
			int schoolID,
			string name,
			int areaID,
			string remark)
		{
			_schoolID = schoolID;
			_name = name;
			_areaID = areaID;
			_remark = remark;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的SchoolInfo对像
        /// </summary>
        /// <returns>空的SchoolInfo对像</returns>
        public static SchoolInfo GetSchoolInfo()
        {
            // Returns a new object on each call, with both ints at 0 and both strings at
            // string.Empty.
            return new SchoolInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int SchoolID
		{
			get{ return _schoolID; }
			set{ _schoolID = value; }
		}

        private string _name = string.Empty;

 
		public string Name
		{
			get{ return _name; }
			set{ _name = value; }
		}

 

		/// <summary>
		/// AreaID is not checked against any area list; any int, including 0, is stored.
		/// </summary>
		public int AreaID
		{
			get{ return _areaID; }
			set{ _areaID = value; }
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
		private int _schoolID;
 
		private int _areaID;
 

		#endregion


	}
}
