using System;
namespace model
{
	/// <summary>
	/// Serializable; the nested UserInfo in _bidder must also be serializable or serializing this
	/// object fails.
	/// </summary>
	[Serializable]
	public class Bid_BiddingInfo
	{
		#region 属性定义
		private int _biddingID;
		/// <summary>
		/// Project ID is a string here, matching the string ID of Bid_ProjectInfo.
		/// </summary>
		private string _projectID=string.Empty;
		private int _bidderID;
		/// <summary>
		/// Null unless assigned; no constructor sets it, so callers must check before use.
		/// </summary>
		private UserInfo _bidder;
		private System.DateTime _biddingDate;
		private bool _isWin;
		private bool _isSubmit;
		private int _words;
		/// <summary>
		/// Wage and Budget are both decimal and both described as a quote; the constructor keeps
		/// them as separate values.
		/// </summary>
		private decimal _wage;
		private System.DateTime _wageDate;
		private decimal _budget;
		private string _title=string.Empty;
		private string _description=string.Empty;
		/// <summary>
		/// Win probability is held as a string, not a number.
		/// </summary>
		private string _efficiency=string.Empty;
		private int _ownerScore;
		private string _ownerComment=string.Empty;
		private int _bidderScore;
		private string _bidderComment=string.Empty;
		/// <summary>
		/// Validity is an int flag; its meaning per value is not fixed by this class.
		/// </summary>
		private int _valide;
		private string _reserved1=string.Empty;
		private string _reserved2=string.Empty;
		private string _reserved3=string.Empty;
		private string _reserved4=string.Empty;
		private string _reserved5=string.Empty;
		/// <summary>
		/// ProjectName and BidderName are display values not set by the constructor and stay empty
		/// until assigned.
		/// </summary>
		private string _projectName=string.Empty;
		private string _bidderName=string.Empty;
		#endregion
		public Bid_BiddingInfo()
		{}
		/// <summary>
		/// 投标信息
		/// </summary>
		/// <param name="biddingID">投标ID</param>
		/// <param name="projectID">项目ID</param>
		/// <param name="bidderID">投标人ID</param>
		/// <param name="biddingDate">投标时间</param>
		/// <param name="isWin">是否中标</param>
		/// <param name="isSubmit">是否提交</param>
		/// <param name="words">单词数</param>
		/// <param name="wage">报价</param>
		/// <param name="wageDate">报价提交时间</param>
		/// <param name="budget">报价</param>
		/// <param name="title">标题</param>
		/// <param name="description">描述</param>
		/// <param name="efficiency">中标概率</param>
		/// <param name="ownerScore">评标人打分</param>
		/// <param name="ownerComment">评标意见</param>
		/// <param name="bidderScore">投标人打分</param>
		/// <param name="bidderComment">投标人意见</param>
		/// <param name="valide">有效性</param>
		/// <param name="reserved1">储备字段1</param>
		/// <param name="reserved2">储备字段2</param>
		/// <param name="reserved3">储备字段3</param>
		/// <param name="reserved4">储备字段4</param>
		/// <param name="reserved5">储备字段5</param>
		public Bid_BiddingInfo(int biddingID,string projectID,int bidderID,System.DateTime biddingDate,bool isWin,bool isSubmit,int words,decimal wage,System.DateTime wageDate,decimal budget,string title,string description,string efficiency,int ownerScore,string ownerComment,int bidderScore,string bidderComment,int valide,string reserved1,string reserved2,string reserved3,string reserved4,string reserved5)
		{
			_biddingID=biddingID;
			_projectID=projectID;
			_bidderID=bidderID;
			_biddingDate=biddingDate;
			_isWin=isWin;
			_isSubmit=isSubmit;
			_words=words;
			_wage=wage;
			_wageDate=wageDate;
			_budget=budget;
			_title=title;
			_description=description;
			_efficiency=efficiency;
			_ownerScore=ownerScore;
			_ownerComment=ownerComment;
			_bidderScore=bidderScore;
			_bidderComment=bidderComment;
			_valide=valide;
			_reserved1=reserved1;
			_reserved2=reserved2;
			_reserved3=reserved3;
			_reserved4=reserved4;
			_reserved5=reserved5;
		}
		
		#region 属性设置
		/// <summary>
		/// 项目名
		/// </summary>
		public string ProjectName 
		{
			// Setter is declared before the getter here; behaviour is the same.
			set {  _projectName=value; }
			get {  return _projectName; }
		}
		/// <summary>
		/// 投标人
		/// </summary>
		public string BidderName
		{
			set {     _bidderName=value;    }
			get {      return _bidderName;   }
		}
		/// <summary>
		/// 投标用户Model
		/// </summary>
		public UserInfo Bidder 
		{
			get  {      return _bidder;   }
			set  {      _bidder=value;      }
		}
		
		/// <summary>
		/// 投标ID
		/// </summary>
		public int BiddingID
		{
			get  {      return _biddingID;   }
			set  {     _biddingID=value;  }
		}
		/// <summary>
		/// 项目ID
		/// </summary>
		public string ProjectID
		{
			get {     return _projectID;   }
			set {      _projectID=value;  }
		}
		/// <summary>
		/// 投标人ID
		/// </summary>
		public int BidderID
		{
			get {    return _bidderID;   }
			set {    _bidderID=value;    }
		}
		/// <summary>
		/// 投标时间
		/// </summary>
		public System.DateTime BiddingDate
		{
			get {     return _biddingDate;   }
			set {     _biddingDate=value;  }
		}
		/// <summary>
		/// 是否中标
		/// </summary>
		public bool IsWin
		{
			get {     return _isWin;   }
			set  {    _isWin=value;     }
		}
		/// <summary>
		/// 是否提交
		/// </summary>
		public bool IsSubmit
		{
			get {       return _isSubmit;  }
			set {        _isSubmit=value;    }
		}
		/// <summary>
		/// 单词数
		/// </summary>
		public int Words
		{
			get  {     return _words; }
			set  {    _words=value;   }
		}
		/// <summary>
		/// 报价
		/// </summary>
		public decimal Wage
		{
			get  {    return _wage; }
			set {   _wage=value;    }
		}
		/// <summary>
		/// 报价提交时间
		/// </summary>
		public System.DateTime WageDate
		{
			get {     return _wageDate;  }
			set {     _wageDate=value; }
		}
		/// <summary>
		/// 报价
		/// </summary>
		public decimal Budget
		{
			get {     return _budget;  }
			set {     _budget=value;   }
		}
		/// <summary>
		/// 标题
		/// </summary>
		public string Title
		{
			get {    return _title;   }
			set  {    _title=value;   }
		}
		/// <summary>
		/// 描述
		/// </summary>
		public string Description
		{
			get {    return _description;   }
			set {    _description=value;     }
		}
		/// <summary>
		/// 中标概率
		/// </summary>
		public string Efficiency
		{
			get {       return _efficiency;   }
			set {      _efficiency=value;  }
		}
		/// <summary>
		/// 评标人打分
		/// </summary>
		public int OwnerScore
		{
			get {    return _ownerScore;   }
			set {    _ownerScore=value;   }
		}
		/// <summary>
		/// 评标意见
		/// </summary>
		public string OwnerComment
		{
			get {    return _ownerComment;   }
			set {     _ownerComment=value;   }
		}
		/// <summary>
		/// 投标人打分
		/// </summary>
		public int BidderScore
		{
			get {    return _bidderScore;   }
			set {       _bidderScore=value;  }
		}
		/// <summary>
		/// 投标人意见
		/// </summary>
		public string BidderComment
		{
			get  {   return _bidderComment;   }
			set  {   _bidderComment=value;     }
		}
		/// <summary>
		/// 有效性
		/// </summary>
		public int Valide
		{
			get  {    return _valide;    }
			set  {    _valide=value;    }
		}
		/// <summary>
		/// 储备字段1
		/// </summary>
		public string Reserved1 
		{
			get  {         return _reserved1;   }
			set  {        _reserved1=value;   }
		}
		/// <summary>
		/// 储备字段2
		/// </summary>
		public string Reserved2 
		{
			get {         return _reserved2;  }
			set {       _reserved2=value;   }
		}
		/// <summary>
		/// 储备字段3
		/// </summary>
		public string Reserved3
		{
			get {         return _reserved3;   }
			set {     _reserved3=value;  }
		}
		/// <summary>
		/// 储备字段4
		/// </summary>
		public string Reserved4
		{
			get {       return _reserved4;  }
			set {    _reserved4=value;  }
		}
		/// <summary>
		/// 储备字段5
		/// </summary>
		public string Reserved5 
		{
			get {      return _reserved5;   }
			set {    _reserved5=value;   }
		}
		#endregion
		/// <summary>
		/// Returns a new default instance each call.
		/// </summary>
		public static Bid_BiddingInfo GetBid_BiddingInfo()
		{
			return new Bid_BiddingInfo() ;
		}
	}
}
