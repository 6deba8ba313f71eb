/*
 * Holds one resource as a mutable, serializable object: IDs, a name, a key, a comment, StatusID,
 * SubID, Owner, InputData, TypeID and a Remark. It also has three text values, StatusName, SubName
 * and UserName, that sit beside StatusID, SubID and Owner. An instance is built empty through the
 * parameterless constructor or GetResourceInfo, or through the ten-argument constructor. That
 * constructor does not set the three text values, so they stay string.Empty until their setters
 * are called.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - ResourceInfo
	/// </summary>	
	[Serializable]
	public class ResourceInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public ResourceInfo()
		{
		}

		/// <summary>
		/// Assigns each of the ten arguments to its field. StatusName, SubName and UserName are
		/// left at their initial string.Empty.
		/// </summary>
		public ResourceInfo(
			int resID,
			string resName,
			string resKey,
			string comment,
			int statusID,
			string subID,
			int owner,
			DateTime inputData,
			int typeID,
			string remark)
		{
			_resID = resID;
			_resName = resName;
			_resKey = resKey;
			_comment = comment;
			_statusID = statusID;
			_subID = subID;
			_owner = owner;
			_inputData = inputData;
			_typeID = typeID;
			_remark = remark;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的ResourceInfo对像
        /// </summary>
        /// <returns>空的ResourceInfo对像</returns>
        public static ResourceInfo GetResourceInfo()
        {
            // Returns a new object on each call, with ints at 0, InputData at DateTime.MinValue
            // and every string at string.Empty.
            return new ResourceInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int ResID
		{
			get{ return _resID; }
			set{ _resID = value; }
		}

        private string _resName = string.Empty;

 
		public string ResName
		{
			get{ return _resName; }
			set{ _resName = value; }
		}

        private string _resKey = string.Empty;

 
		public string ResKey
		{
			get{ return _resKey; }
			set{ _resKey = value; }
		}

        private string _comment = string.Empty;

 
		public string Comment
		{
			get{ return _comment; }
			set{ _comment = value; }
		}

 

		public int StatusID
		{
			get{ return _statusID; }
			set{ _statusID = value; }
		}

        /// <summary>
        /// StatusName is not derived from StatusID; the two are set independently and can disagree.
        /// </summary>
        private string _statusName = string.Empty;

 
		public string StatusName
		{
			get{ return _statusName; }
			set{ _statusName = value; }
		}

        /// <summary>
        /// SubID is a string, unlike the other ID fields, so callers assign text to it.
        /// </summary>
        private string _subID = string.Empty;

 
		public string SubID
		{
			get{ return _subID; }
			set{ _subID = value; }
		}

        private string _subName = string.Empty;

 
		public string SubName
		{
			get{ return _subName; }
			set{ _subName = value; }
		}

 

		public int Owner
		{
			get{ return _owner; }
			set{ _owner = value; }
		}

        /// <summary>
        /// UserName sits beside the int Owner but is filled only through its own setter.
        /// </summary>
        private string _userName = string.Empty;

 
		public string UserName
		{
			get{ return _userName; }
			set{ _userName = value; }
		}

 

		/// <summary>
		/// On the empty path InputData stays DateTime.MinValue until it is assigned.
		/// </summary>
		public DateTime InputData
		{
			get{ return _inputData; }
			set{ _inputData = value; }
		}

 

		public int TypeID
		{
			get{ return _typeID; }
			set{ _typeID = value; }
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
		private int _resID;
 
		private int _statusID;
 
		private int _owner;
 
		private DateTime _inputData;
 
		/// <summary>
		/// These value fields start at 0 or DateTime.MinValue when no constructor argument sets
		/// them.
		/// </summary>
		private int _typeID;

		#endregion


	}
}
