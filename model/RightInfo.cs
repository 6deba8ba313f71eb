/*
 * Holds one right entry: an int RightID, a Name, a URL, a ParentRight int with a ParentName beside
 * it, CloseImage and OpenImage strings and a Remark. An instance is built empty through the
 * parameterless constructor or GetRightInfo, or through the seven-argument constructor. ParentName
 * is not a constructor argument and is filled only through its setter.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - RightInfo
	/// </summary>	
	[Serializable]
	public class RightInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public RightInfo()
		{
		}

		/// <summary>
		/// Assigns the seven arguments directly. A null string argument replaces that field's
		/// string.Empty default.
		/// </summary>
		public RightInfo(
			int rightID,
			string name,
			string uRL,
			int parentRight,
			string closeImage,
			string openImage,
			string remark)
		{
			_rightID = rightID;
			_name = name;
			_uRL = uRL;
			_parentRight = parentRight;
			_closeImage = closeImage;
			_openImage = openImage;
			_remark = remark;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的RightInfo对像
        /// </summary>
        /// <returns>空的RightInfo对像</returns>
        public static RightInfo GetRightInfo()
        {
            // Returns a new object on each call, with both ints at 0, ParentName null, and the
            // other strings at string.Empty.
            return new RightInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int RightID
		{
			get{ return _rightID; }
			set{ _rightID = value; }
		}

        private string _name = string.Empty;

 
		public string Name
		{
			get{ return _name; }
			set{ _name = value; }
		}

        private string _uRL = string.Empty;

 
		/// <summary>
		/// 权限文件链接地址
		/// </summary>
		public string URL
		{
			get{ return _uRL; }
			set{ _uRL = value; }
		}

 

		/// <summary>
		/// ParentRight is not checked against any RightID; a value equal to RightID itself is
		/// stored as given.
		/// </summary>
		public int ParentRight
		{
			get{ return _parentRight; }
			set{ _parentRight = value; }
		}

        /// <summary>
        /// This field has no initializer and no constructor argument, so ParentName reads null
        /// until it is set. It is not derived from ParentRight.
        /// </summary>
        private string _parentName;

 
		public string ParentName
		{
			get{ return _parentName; }
			set{ _parentName = value; }
		}

        private string _closeImage = string.Empty;

 
		/// <summary>
		/// CloseImage and OpenImage are stored independently and may be left empty.
		/// </summary>
		public string CloseImage
		{
			get{ return _closeImage; }
			set{ _closeImage = value; }
		}

        private string _openImage = string.Empty;

 
		public string OpenImage
		{
			get{ return _openImage; }
			set{ _openImage = value; }
		}

        private string _remark = string.Empty;

 
		/// <summary>
		/// 类型ID(菜单、系统级操作权限、特殊操作权限  3种类型)
		/// </summary>
		public string Remark
		{
			get{ return _remark; }
			set{ _remark = value; }
		}

		#region Private Variable
		//-----------------------------------------
		//	Private Variables
		//-----------------------------------------
		private int _rightID;
   
		private int _parentRight;
 

		#endregion


	}
}
