/*
 * Pairs one RoleID with one RightID and an optional Remark, so each instance stands for a single
 * role-right link. An instance is built empty through the parameterless constructor or
 * GetRoleRightInfo, or in one step through the three-argument constructor.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - RoleRightInfo
	/// </summary>	
	[Serializable]
	public class RoleRightInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public RoleRightInfo()
		{
		}

		/// <summary>
		/// Stores the two IDs and the remark as given; a null remark replaces the string.Empty
		/// default.
		/// </summary>
		public RoleRightInfo(
			int roleID,
			int rightID,
			string remark)
		{
			_roleID = roleID;
			_rightID = rightID;
			_remark = remark;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的RoleRightInfo对像
        /// </summary>
        /// <returns>空的RoleRightInfo对像</returns>
        public static RoleRightInfo GetRoleRightInfo()
        {
            // Returns a new object on each call, with both IDs at 0 and Remark at string.Empty.
            return new RoleRightInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int RoleID
		{
			get{ return _roleID; }
			set{ _roleID = value; }
		}

		/// <summary>
		/// Nothing here prevents duplicate RoleID and RightID pairs across instances; each instance
		/// holds only its own two values.
		/// </summary>
		public int RightID
		{
			get{ return _rightID; }
			set{ _rightID = value; }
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
		private int _roleID;
 
		private int _rightID;

		#endregion


	}
}
