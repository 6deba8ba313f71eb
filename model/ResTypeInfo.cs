/*
 * Holds one resource type with an int TypeID, a TypeName, an Icon string and a Remark. An instance
 * is built empty through the parameterless constructor or GetResTypeInfo, or filled in one step by
 * the four-argument constructor, and its values are then changed through get/set pairs that do no
 * checking.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - ResTypeInfo
	/// </summary>	
	[Serializable]
	public class ResTypeInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public ResTypeInfo()
		{
		}

		/// <summary>
		/// Copies each argument into its field. A null string argument replaces that field's
		/// string.Empty default.
		/// </summary>
		public ResTypeInfo(
			int typeID,
			string typeName,
			string icon,
			string remark)
		{
			_typeID = typeID;
			_typeName = typeName;
			_icon = icon;
			_remark = remark;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的ResTypeInfo对像
        /// </summary>
        /// <returns>空的ResTypeInfo对像</returns>
        public static ResTypeInfo GetResTypeInfo()
        {
            // Returns a fresh object on each call, with TypeID 0 and TypeName, Icon and Remark at
            // string.Empty.
            return new ResTypeInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int TypeID
		{
			get{ return _typeID; }
			set{ _typeID = value; }
		}

        private string _typeName = string.Empty;

 
		public string TypeName
		{
			get{ return _typeName; }
			set{ _typeName = value; }
		}

        private string _icon = string.Empty;

	 
		/// <summary>
		/// Icon is kept as plain text, and the setter neither resolves nor validates it.
		/// </summary>
		public string Icon
		{
			get{ return _icon; }
			set{ _icon = value; }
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
		private int _typeID;
 

		#endregion


	}
}
