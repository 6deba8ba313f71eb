/*
 * Holds eleven int and DateTime values for one record in a mutable, serializable object: the
 * ProjectD key, three Orig* counters, three Tar* counters, and a submit time and type for each of
 * the Orgi and Tar sides. An instance is created empty through the parameterless constructor or
 * GetProjectExtendInfo, or fully through the eleven-argument constructor, and then read and
 * written through plain get/set pairs.
 */
using System;


namespace model
{
	/// <summary>
	/// Model Class - ProjectExtendInfo
	/// </summary>	
	[Serializable]
	public class ProjectExtendInfo
	{		

		//-----------------------------------------
		//	Constructors
		//-----------------------------------------
		public ProjectExtendInfo()
		{
		}

		/// <summary>
		/// Assigns each argument to the field with the matching name. No relation between the
		/// values is checked; for example, origCharNoSapce may be larger than origChar, and
		/// tarSubTime may come before orgiSubTime.
		/// </summary>
		public ProjectExtendInfo(
			int projectD,
			int origWord,
			int origChar,
			int origCharNoSapce,
			int tarWord,
			int tarChar,
			int tarCharNoSpace,
			DateTime orgiSubTime,
			int orgiSubType,
			DateTime tarSubTime,
			int tarSubType)
		{
			_projectD = projectD;
			_origWord = origWord;
			_origChar = origChar;
			_origCharNoSapce = origCharNoSapce;
			_tarWord = tarWord;
			_tarChar = tarChar;
			_tarCharNoSpace = tarCharNoSpace;
			_orgiSubTime = orgiSubTime;
			_orgiSubType = orgiSubType;
			_tarSubTime = tarSubTime;
			_tarSubType = tarSubType;
		}

		//-----------------------------------------
		//	Methods
		//-----------------------------------------

        /// <summary>
        /// 获取空的ProjectExtendInfo对像
        /// </summary>
        /// <returns>空的ProjectExtendInfo对像</returns>
        public static ProjectExtendInfo GetProjectExtendInfo()
        {
            // Returns a fresh object on each call, with every counter and type at 0 and both times
            // at DateTime.MinValue.
            return new ProjectExtendInfo();
        }


		//-----------------------------------------
		//	Properties
		//-----------------------------------------		

		public int ProjectD
		{
			// The key is spelled ProjectD in the parameter, the field and this property. Renaming
			// it means changing all three, and it also changes the serialized form of the class.
			get{ return _projectD; }
			set{ _projectD = value; }
		}

 

		public int OrigWord
		{
			get{ return _origWord; }
			set{ _origWord = value; }
		}

 

		public int OrigChar
		{
			get{ return _origChar; }
			set{ _origChar = value; }
		}

 

		/// <summary>
		/// The spelling OrigCharNoSapce is the public property name, so code that binds to this
		/// class by member name must use it as written.
		/// </summary>
		public int OrigCharNoSapce
		{
			get{ return _origCharNoSapce; }
			set{ _origCharNoSapce = value; }
		}

 

		public int TarWord
		{
			get{ return _tarWord; }
			set{ _tarWord = value; }
		}

 

		public int TarChar
		{
			get{ return _tarChar; }
			set{ _tarChar = value; }
		}

 

		public int TarCharNoSpace
		{
			get{ return _tarCharNoSpace; }
			set{ _tarCharNoSpace = value; }
		}

 

		public DateTime OrgiSubTime
		{
			get{ return _orgiSubTime; }
			set{ _orgiSubTime = value; }
		}

 

		public int OrgiSubType
		{
			get{ return _orgiSubType; }
			set{ _orgiSubType = value; }
		}

 

		public DateTime TarSubTime
		{
			get{ return _tarSubTime; }
			set{ _tarSubTime = value; }
		}

 

		/// <summary>
		/// Each setter stores its value directly, so negative counts or unlisted type codes are
		/// accepted.
		/// </summary>
		public int TarSubType
		{
			get{ return _tarSubType; }
			set{ _tarSubType = value; }
		}

		#region Private Variable
		//-----------------------------------------
		//	Private Variables
		//-----------------------------------------
		private int _projectD;
 
		private int _origWord;
 
		private int _origChar;
 
		private int _origCharNoSapce;
 
		private int _tarWord;
 
		private int _tarChar;
 
		private int _tarCharNoSpace;
 
		/// <summary>
		/// Both DateTime fields default to DateTime.MinValue when the object is built empty.
		/// </summary>
		private DateTime _orgiSubTime;
 
		private int _orgiSubType;
 
		private DateTime _tarSubTime;
 
		private int _tarSubType;
 

		#endregion


	}
}
