/*
 * Holds one member's translation-ability record as a serializable bag of values. The parameterless
 * constructor and GetAbilityInfo both give a blank instance that is filled through the setters.
 * The eleven-argument constructor fills every field at once. No property checks or changes its
 * value, so each getter returns exactly what was last stored.
 */
using System;
namespace model
{
	/// <summary>
	/// [Serializable] makes the runtime serializers copy the private fields by name, so renaming or
	/// retyping a field changes the serialized shape.
	/// </summary>
	[Serializable]
	public class AbilityInfo
	{
		#region 属性定义
		private int _userID;
		/// <summary>
		/// Languages are stored as integer IDs, while their proficiency levels further down are
		/// free strings; nothing here ties a level to its language.
		/// </summary>
		private int _motherLan;
		private int _firstLan;
		private int _secondLan;
		private int _thirdLan;
		private int _domainID;
		private int _tranType;
		/// <summary>
		/// String fields start empty rather than null, so a default instance reads back "" for
		/// every level and the skill text; int fields start at 0.
		/// </summary>
		private string _firstLevel=string.Empty;
		private string _secondLevel=string.Empty;
		private string _thirdLanLevel=string.Empty;
		private string _computerSkill=string.Empty;
		#endregion
		public AbilityInfo()
		{}
		/// <summary>
		/// 翻译能力信息
		/// </summary>
		/// <param name="userID">用户ID</param>
		/// <param name="motherLan">母语种</param>
		/// <param name="firstLan">第一外语</param>
		/// <param name="firstLevel">第一外语掌握额程度</param>
		/// <param name="secondLan">第二外语</param>
		/// <param name="secondLevel">第二外语掌握程度</param>
		/// <param name="thirdLan">其他掌握外语</param>
		/// <param name="thirdLanLevel">其他掌握外语的程度</param>
		/// <param name="computerSkill">计算机掌握程序和软件</param>
		/// <param name="domainID">专业领域</param>
		/// <param name="tranType">翻译类型</param>
		public AbilityInfo(int userID, int motherLan, int firstLan, string firstLevel, int secondLan,string secondLevel,int thirdLan,string thirdLanLevel, string computerSkill, int domainID, int tranType)
		{
			// Arguments are copied as given, so a null string replaces the empty default. The
			// parameter order puts each level right after its language, which differs from the
			// field order, and positional callers must follow the parameter order.
			_userID = userID;
			_motherLan = motherLan;
			_firstLan = firstLan;
			_firstLevel = firstLevel;
			_secondLan = secondLan;
			_secondLevel = secondLevel;
			_thirdLan = thirdLan;
			_thirdLanLevel = thirdLanLevel;
			_computerSkill = computerSkill;
			_domainID = domainID;
			_tranType = tranType;
		}
		#region 属性设置
		/// <summary>
		/// 会员ID
		/// </summary>
		public int UserID
		{
			get { return _userID;  }
			set {  _userID = value;    }
		}
		/// <summary>
		/// 母语种
		/// </summary>
		public int MotherLan
		{
			get { return _motherLan;   }
			set {  _motherLan = value;   }
		}
		/// <summary>
		/// 第一外语
		/// </summary>
		public int FirstLan
		{
			get { return _firstLan;  }
			set {  _firstLan = value;  }
		}
		/// <summary>
		/// 第一外语掌握程度
		/// </summary>
		public string FirstLevel
		{
			get { return _firstLevel;  }
			set {  _firstLevel = value;  }
		}
		/// <summary>
		/// 第二外语
		/// </summary>
		public int SecondLan
		{
			get { return _secondLan; }
			set {  _secondLan = value;   }
		}
		/// <summary>
		/// 第二外语掌握程度
		/// </summary>
		public string SecondLevel
		{
			get { return _secondLevel;  }
			set {  _secondLevel = value;  }
		}
		/// <summary>
		/// 其他掌握的外语
		/// </summary>
		public int ThirdLan
		{
			get { return _thirdLan; }
			set {  _thirdLan = value; }
		}
		/// <summary>
		/// 其他掌握的外语的程度
		/// </summary>
		public string ThirdLanLevel
		{
			get { return _thirdLanLevel; }
			set { _thirdLanLevel = value; }
		}
		/// <summary>
		/// 计算机掌握的软件
		/// </summary>
		public string ComputerSkill
		{
			get { return _computerSkill; }
			set {  _computerSkill = value;  }
		}
		/// <summary>
		/// 专业领域
		/// </summary>
		public int DomainID
		{
			get { return _domainID; }
			set {  _domainID = value;  }
		}
		/// <summary>
		/// 翻译类型
		/// </summary>
		public int TranType
		{
			get { return _tranType; }
			set {  _tranType = value; }
		}
		#endregion
		/// <summary>
		/// Each call returns a new blank instance, the same as calling the parameterless
		/// constructor.
		/// </summary>
		public static AbilityInfo GetAbilityInfo()
		{
			return new AbilityInfo();
		}
	}
}
