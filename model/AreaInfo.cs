using System;
namespace model
{
	/// <summary>
	/// Serializable; field names and types define the stored form.
	/// </summary>
	[Serializable]
	public class AreaInfo
	{
		#region 属性定义
		private int _areaID;
		private int _areaLevel;
		/// <summary>
		/// Parent area ID; areas form a tree through this value together with AreaLevel, and a
		/// default instance has 0 for both.
		/// </summary>
		private int _pAreaID;
		private string _name=string.Empty;
		private string _remark=string.Empty;
		#endregion

		public AreaInfo()
		{}
		/// <summary>
		/// 地区信息
		/// </summary>
		/// <param name="areaID">地区ID</param>
		/// <param name="name">地区名称</param>
		/// <param name="areaLevel">地区级别</param>
		/// <param name="pAreaID">地区父级ID</param>
		/// <param name="remark">地区备注</param>
		public AreaInfo(int areaID, string name, int areaLevel, int pAreaID, string remark)
		{
			_areaID = areaID;
			_name = name;
			_areaLevel = areaLevel;
			_pAreaID = pAreaID;
			_remark = remark;
		}
		#region 属性设置
		/// <summary>
		/// 地区ID
		/// </summary>
		public int AreaID
		{
			get { return _areaID;  }
			set {  _areaID = value;   }
		}
		/// <summary>
		/// 地区名称
		/// </summary>
		public string Name
		{
			get { return _name;  }
			set {  _name = value;    }
		}
		/// <summary>
		/// 地区级别
		/// </summary>
		public int AreaLevel
		{
			get { return _areaLevel;  }
			set {  _areaLevel = value;   }
		}
		/// <summary>
		/// 地区母级ID
		/// </summary>
		public int PAreaID
		{
			get { return _pAreaID;  }
			set {  _pAreaID = value;  }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return _remark;   }
			set {  _remark = value;   }
		}
		#endregion
		/// <summary>
		/// Returns a new default instance each call.
		/// </summary>
		public static AreaInfo GetAreaInfo()
		{
			return new AreaInfo();
		}
	}
}
