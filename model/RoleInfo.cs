/*
 * Holds one role: an int RoleID, a Name, a DeptID string, a Depict string, a Remark and an int
 * ParentRole. An instance is built empty through the parameterless constructor or GetRoleInfo, or
 * through the six-argument constructor, which takes parentRole last. All values are then changed
 * through get/set pairs that do no checking.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - RoleInfo
	/// </summary>	
	[Serializable]
	public class RoleInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public RoleInfo()
		{
		}

		/// <summary>
		/// Assigns each argument to its field. Parameter order differs from property order, with
		/// parentRole last, so positional calls must follow this signature.
		/// </summary>
		public RoleInfo(
			int roleID,
			string name,
			string deptID,
			string depict,
			string remark,
			int parentRole)
		{
			_roleID = roleID;
			_name = name;
			_deptID = deptID;
			_depict = depict;
			_remark = remark;
			_parentRole = parentRole;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的RoleInfo对像
        /// </summary>
        /// <returns>空的RoleInfo对像</returns>
        public static RoleInfo GetRoleInfo()
        {
            // Returns a fresh object on each call, with RoleID and ParentRole at 0 and every
            // string at string.Empty.
            return new RoleInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int RoleID
		{
			get{ return _roleID; }
			set{ _roleID = value; }
		}

        private string _name = string.Empty;

 
		public string Name
		{
			get{ return _name; }
			set{ _name = value; }
		}

        private string _deptID = string.Empty;

 
		/// <summary>
		/// DeptID is a string, not an int, so any text is accepted as the department value.
		/// </summary>
		public string DeptID
		{
			get{ return _deptID; }
			set{ _deptID = value; }
		}

        private string _depict = string.Empty;

 
		public string Depict
		{
			get{ return _depict; }
			set{ _depict = value; }
		}

        private string _remark = string.Empty;

 
		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}

 
		/// <summary>
		/// 权限组父类别
		/// </summary>
		public int ParentRole
		{
			// ParentRole is not checked against RoleID, so a role may name itself as its parent.
			get{ return _parentRole; }
			set{ _parentRole = value; }
		}

		#region Private Variable
		//-----------------------------------------
		//	Private Variables
		//-----------------------------------------
		private int _roleID;
 
		private int _parentRole;
 

		#endregion


	}
}
