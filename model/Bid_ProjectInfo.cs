/*
 * Carries one bidding project: its string ID, owner, name, description, source and target
 * languages, related field, word count, budget and fee figures, dates, status, type and six
 * reserve strings. The twenty-seven-argument constructor sets every field except the display names
 * OwnerName and StatusName, which a caller fills separately. Every property is a bare getter and
 * setter. All dates are held as strings, so any parsing or formatting happens outside this class.
 */
using System;
namespace model
{
	[Serializable]
	public class Bid_ProjectInfo
	{
		#region 属性定义
		private string _iD=string.Empty;
		private int _owner;
		/// <summary>
		/// This field has no initializer, so the owner name starts null; the status name below does
		/// the same. Callers that concatenate or compare these names must allow for null.
		/// </summary>
		private string _ownerName;
		private string _name=string.Empty;
		private string _description=string.Empty;
		/// <summary>
		/// The languages and the related field are free strings here, not integer IDs as in
		/// AbilityInfo.
		/// </summary>
		private string _sourceLang=string.Empty;
		private string _targetLang=string.Empty;
		private string _relatedField=string.Empty;
		private int _words;
		/// <summary>
		/// The budget and the rates are float, so they carry binary rounding; a value such as 0.1
		/// is not held exactly.
		/// </summary>
		private float _budget;
		/// <summary>
		/// The date strings also have no initializer and start null on a blank project.
		/// </summary>
		private string _startDate;
		private string _biddindEndDate;
		private string _endDate;
		private int _statusID;
		private string _statusName;
		private int _type;
		private string _submitDate;
		private string _modifyDate;
		/// <summary>
		/// The bid count is stored, not counted from any list of bids, so it changes only when a
		/// caller sets it.
		/// </summary>
		private int _biddingCount;
		private string _feeDate;
		private float _actualBudget;
		private float _manageRate;
		private float _othrRate;
		private string _reserved1=string.Empty;
		private string _reserved2=string.Empty;
		private string _reserved3=string.Empty;
		private string _reserved4=string.Empty;
		private string _reserved5=string.Empty;
		private string _reserved6=string.Empty;
		#endregion
		public Bid_ProjectInfo()
		{}
		/// <summary>
		/// Arguments are positional and many share a type: six reserve strings, several date
		/// strings and several floats. Swapping two of them still compiles, so callers must match
		/// this exact order.
		/// </summary>
		public Bid_ProjectInfo(string iD,int owner,string name,string description,string sourceLang,string targetLang,string relatedField,int words,float budget,string startDate,string biddindEndDate,string endDate,int statusID,int type,string submitDate,string modifyDate,int biddingCount,string feeDate,float actualBudget,float manageRate,float othrRate,string reserved1,string reserved2,string reserved3,string reserved4,string reserved5,string reserved6)
		{
			// The ID is a string, the same type as the ProjectID held by BidRemarkInfo,
			// Bid_BiddingInfo and Bid_TranslationInfo.
			_iD=iD;
			_owner=owner;
			_name=name;
			_description=description;
			_sourceLang=sourceLang;
			_targetLang=targetLang;
			_relatedField=relatedField;
			_words=words;
			_budget=budget;
			_startDate=startDate;
			_biddindEndDate=biddindEndDate;
			_endDate=endDate;
			_statusID=statusID;
			_type=type;
			_submitDate=submitDate;
			_modifyDate=modifyDate;
			_biddingCount=biddingCount;
			_feeDate=feeDate;
			// ActualBudget is stored as given; nothing here derives it from Budget and ManageRate.
			_actualBudget=actualBudget;
			_manageRate=manageRate;
			_othrRate=othrRate;
			_reserved1=reserved1;
			_reserved2=reserved2;
			_reserved3=reserved3;
			_reserved4=reserved4;
			_reserved5=reserved5;
			_reserved6=reserved6;
		}
		#region 属性设置
		/// <summary>
		/// 项目ID
		/// </summary>
		public string ID
		{
			get {    return _iD;   }
			set {    _iD=value;  }
		}
		/// <summary>
		/// 客户ID
		/// </summary>
		public int Owner	
		{
			get  {     return _owner;   }
			set  {     _owner=value;   }
		}
		/// <summary>
		/// 客户
		/// </summary>
		public string OwnerName
		{
			get {    return _ownerName;   }
			set {     _ownerName=value;  }
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string Name 
		{
			get  {     return _name;    }
			set {     _name=value;   }
		}
		/// <summary>
		/// 项目描述
		/// </summary>
		public string Description 
		{
			get {     return _description;   }
			set {   _description=value;   }
		}
		/// <summary>
		/// 来源语言
		/// </summary>
		public string SourceLang
		{
			get {     return _sourceLang;    }
			set  {    _sourceLang=value;  }
		}
		/// <summary>
		/// 目标语言
		/// </summary>
		public string TargetLang
		{
			get  {     return _targetLang;   }
			set  {     _targetLang=value;  }
		}
		/// <summary>
		/// 涉及领域
		/// </summary>
		public string RelatedField
		{
			get {     return _relatedField;  }
			set {     _relatedField=value;   }
		}
		/// <summary>
		/// 单词数
		/// </summary>
		public int Words
		{
			get {     return _words;  }
			set {    _words=value;  }
		}
		/// <summary>
		/// 项目预算
		/// </summary>
		public float Budget
		{
			get {      return _budget;   }
			set  {      _budget=value;   }
		}
		/// <summary>
		/// 开始时间
		/// </summary>
		public string StartDate
		{
			get {     return _startDate;  }
			set {      _startDate=value;    }
		}
		/// <summary>
		/// 投标结束时间
		/// </summary>
		public string BiddindEndDate
		{
			get  {      return _biddindEndDate;   }
			set  {       _biddindEndDate=value;   }
		}
		/// <summary>
		/// 完成时间
		/// </summary>
		public string EndDate
		{
			get {      return _endDate;   }
			set {    _endDate=value;    }
		}
		/// <summary>
		/// 项目状态ID
		/// </summary>
		public int StatusID
		{
			get  {   return _statusID;   }
			set  {    _statusID=value;   }
		}
		/// <summary>
		/// 项目状态
		/// </summary>
		public string StatusName
		{
			get {  return _statusName;   }
			set {  _statusName=value;   }
		}
		/// <summary>
		/// 项目类型
		/// </summary>
		public int Type
		{
			get {  return _type;  }
			set {    _type=value;  }
		}
		/// <summary>
		/// 提交时间
		/// </summary>
		public string SubmitDate
		{
			get  {     return _submitDate;   }
			set  {      _submitDate=value;   }
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public string ModifyDate
		{
			get {    return _modifyDate;  }
			set  {     _modifyDate=value;  }
		}
		/// <summary>
		/// 投标数
		/// </summary>
		public int BiddingCount
		{
			get {      return _biddingCount;  }
			set {      _biddingCount=value;   }
		}
		/// <summary>
		/// 付款日期
		/// </summary>
		public string FeeDate
		{
			get {     return _feeDate;    }
			set  {      _feeDate=value;    }
		}
		/// <summary>
		/// 实际预算（+-（标准费率百分比*预算）
		/// </summary>
		public float ActualBudget
		{
			get  {     return _actualBudget;    }
			set {     _actualBudget=value;   }
		}
		/// <summary>
		/// 标准费率（平台管理费标准）
		/// </summary>
		public float ManageRate
		{
			get  {  return _manageRate;   }
			set  {  _manageRate=value;  }
		}
		/// <summary>
		/// Like ManageRate, this rate is only stored; no code here reads either rate to compute
		/// anything.
		/// </summary>
		public float OthrRate
		{
			get {  return _othrRate;  }
			set {    _othrRate=value;   }
		}
		/// <summary>
		/// 储备字段1
		/// </summary>
		public string Reserved1
		{
			get {      return _reserved1;  }
			set {    _reserved1=value;   }
		}
		/// <summary>
		/// 储备字段2
		/// </summary>
		public string Reserved2 
		{
			get {      return _reserved2;   }
			set {     _reserved2=value;  }
		}
		/// <summary>
		/// 储备字段3
		/// </summary>
		public string Reserved3
		{
			get {    return _reserved3;  }
			set {     _reserved3=value;  }
		}
		/// <summary>
		/// 储备字段4
		/// </summary>
		public string Reserved4
		{
			get  {    return _reserved4;  }
			set  {     _reserved4=value;   }
		}
		/// <summary>
		/// 储备字段5
		/// </summary>
		public string Reserved5
		{
			get  {      return _reserved5;  }
			set {       _reserved5=value;    }
		}
		/// <summary>
		/// 储备字段6
		/// </summary>
		public string Reserved6
		{
			get  {     return _reserved6;   }
			set  {      _reserved6=value;   }
		}
		#endregion
		/// <summary>
		/// Returns a new blank project whose names and dates are null and whose reserve strings are
		/// empty.
		/// </summary>
		public static Bid_ProjectInfo GetBid_ProjectInfo()
		{
			return new Bid_ProjectInfo();
		}
	}
}
