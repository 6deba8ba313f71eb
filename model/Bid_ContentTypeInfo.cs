/*
 * Names one category of translation content by ID and name. It also carries a phase number and a
 * public flag that only the setters can change.
 */
using System;
namespace model
{
	[Serializable]
	public class Bid_ContentTypeInfo
	{
		#region 属性定义
		private int _iD;
		/// <summary>
		/// Phase and isPublic are not constructor arguments, so they stay 0 and false until set.
		/// </summary>
		private int phase;
		private string _name=string.Empty;
		private bool isPublic=false;
		#endregion
		public Bid_ContentTypeInfo()
		{}
		/// <summary>
		/// 翻译文本分类信息
		/// </summary>
		/// <param name="iD">文本分类ID</param>
		/// <param name="name">文本分类名称</param>
		public Bid_ContentTypeInfo(int iD,string name)
		{
			_iD=iD;
			_name=name;
		}
		#region 属性设置
		/// <summary>
		/// 文本分类ID
		/// </summary>
		public int ID
		{
			get {      return _iD;    }
			set  {     _iD=value;    }
		}

		public int Phase 
		{
			get {     return phase;   }
			set {    phase=value; }
		}
		/// <summary>
		/// 文本分类名称
		/// </summary>
		public string Name
		{
			get  {    return _name;    }
			set {      _name=value;   }
		}
		public bool IsPublic 
		{
			get {    return isPublic;   }
			set {    isPublic=value;   }
		}
		#endregion
		/// <summary>
		/// Returns a blank category, the same as the parameterless constructor.
		/// </summary>
		public static Bid_ContentTypeInfo GetBid_ContentTypeInfo()
		{
			return new Bid_ContentTypeInfo();
		}
	}
}
