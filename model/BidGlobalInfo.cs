/*
 * Holds the bidding feature's global settings as one serializable record. It covers switches for
 * bidding and its email and short-message notices, the attachment size, type and storage
 * directory, a threshold, two percentage rates, business contact details and two counts. The
 * fourteen-argument constructor sets every field at once. GetBidGlobalInfo and the parameterless
 * constructor both give an all-default record with every switch off. Properties only store and
 * return values.
 */
using System;
namespace model
{
	[Serializable]
	public class BidGlobalInfo
	{
		#region 属性定义
		/// <summary>
		/// This ID is a long, unlike the int IDs of the other records, so code reading it must not
		/// narrow it to int.
		/// </summary>
		private long _bidGlobalID;
		/// <summary>
		/// All three switches default to false, so a blank instance reports bidding, email notices
		/// and message notices as disabled.
		/// </summary>
		private bool _bidEnable;
		private bool _emailEnable;
		private bool _messageEnable;
		/// <summary>
		/// No unit is fixed here for the attachment size. The attachment type and directory strings
		/// default to empty.
		/// </summary>
		private int _attachementSize;
		private string _attachementType=string.Empty;
		private string _attachementDir=string.Empty;
		private int _projectThreshold;
		/// <summary>
		/// Both rates are decimal, so a value such as 0.1 is held exactly. Nothing here computes
		/// with the rates or checks their range.
		/// </summary>
		private decimal _manageRate;
		private string _businessPhone=string.Empty;
		private string _businessEmail=string.Empty;
		private decimal _biddingRate;
		/// <summary>
		/// The public-days value and the purview length default to 0 and are not range-checked.
		/// </summary>
		private int _publicDays;
		private int _purviewLength;
		#endregion
		public BidGlobalInfo()
		{}
		/// <summary>
		/// Bid全局设置信息
		/// </summary>
		/// <param name="bidGlobalID">Bid全局设置ID</param>
		/// <param name="bidEnable">Bid是否可用</param>
		/// <param name="emailEnable">Email通知是否可用</param>
		/// <param name="messageEnable">短消息通知是否可用</param>
		/// <param name="attachementSize">附件尺寸</param>
		/// <param name="attachementType">附件类型</param>
		/// <param name="attachementDir">附件存储路径</param>
		/// <param name="projectThreshold">免提交保证金门限</param>
		/// <param name="manageRate">平台管理费百分比</param>
		/// <param name="businessPhone">商务人员电话信息</param>
		/// <param name="businessEmail">商务人员E-mail信息</param>
		/// <param name="biddingRate">保证金百分比</param>
		/// <param name="publicDays">项目公开天数</param>
		/// <param name="purviewLength">公开方式纪录数</param>
		public BidGlobalInfo(long bidGlobalID,bool bidEnable,bool emailEnable,bool messageEnable,
			int attachementSize,string attachementType,string attachementDir,int projectThreshold,decimal manageRate,
			string businessPhone,string businessEmail,decimal biddingRate,int publicDays,int purviewLength)
		{
			// Each argument is stored as is, including null strings, which replace the empty
			// defaults.
			_bidGlobalID=bidGlobalID;
			_bidEnable=bidEnable;
			_emailEnable=emailEnable;
			_messageEnable=messageEnable;
			_attachementSize=attachementSize;
			_attachementType=attachementType;
			_attachementDir=attachementDir;
			_projectThreshold=projectThreshold;
			_manageRate=manageRate;
			_businessPhone=businessPhone;
			_businessEmail=businessEmail;
			_biddingRate=biddingRate;
			_publicDays=publicDays;
			_purviewLength=purviewLength;
		}
		#region 属性设置
		/// <summary>
		/// Bid全局设置ID
		/// </summary>
		public long BidGlobalID 
		{
			get  {     return _bidGlobalID;     }
			set {     _bidGlobalID=value; }
		}
		/// <summary>
		/// Bid是否可用
		/// </summary>
		public bool BidEnable 
		{
			get {      return _bidEnable;    }
			set  {    _bidEnable=value;   }
		}
		/// <summary>
		/// Email通知是否可用
		/// </summary>
		public bool EmailEnable
		{
			get  {     return _emailEnable;   }
			set {      _emailEnable=value;    }
		}
		/// <summary>
		/// 短消息通知是否可用
		/// </summary>
		public bool MessageEnable
		{
			get {      return _messageEnable;   }
			set {      _messageEnable=value;  }
		}
		/// <summary>
		/// 附件尺寸
		/// </summary>
		public int AttachementSize 
		{
			get {    return _attachementSize;  }
			set  {    _attachementSize=value;    }
		}
		/// <summary>
		/// 附件类型
		/// </summary>
		public string AttachementType
		{
			get {    return _attachementType;   }
			set  {     _attachementType=value;  }
		}
		/// <summary>
		/// 附件存储路径
		/// </summary>
		public string AttachementDir 
		{
			get  {     return _attachementDir;     }
			set {    _attachementDir=value;   }
		}
		/// <summary>
		/// 免提交保证金门限
		/// </summary>
		public int ProjectThreshold 
		{
			get {       return _projectThreshold;   }
			set {      _projectThreshold=value;    }
		}
		/// <summary>
		/// 平台管理费百分比
		/// </summary>
		public decimal ManageRate
		{
			get  {      return _manageRate;    }
			set {       _manageRate=value;    }
		}
		/// <summary>
		/// 商务人员电话信息
		/// </summary>
		public string BusinessPhone
		{
			get {       return _businessPhone;   }
			set {   _businessPhone=value;   }
		}
		/// <summary>
		/// 商务人员E-mail信息
		/// </summary>
		public string BusinessEmail
		{
			get {   return _businessEmail;   }
			set {       _businessEmail=value;  }
		}
		/// <summary>
		/// 保证金百分比
		/// </summary>
		public decimal BiddingRate
		{
			get {   return _biddingRate;    }
			set {     _biddingRate=value;   }
		}
		/// <summary>
		/// 项目公开天数
		/// </summary>
		public int PublicDays
		{
			get  {      return _publicDays;    }
			set  {      _publicDays=value;    }
		}
		/// <summary>
		/// 公开方式纪录数
		/// </summary>
		public int PurviewLength
		{
			get {      return _purviewLength;    }
			set  {     _purviewLength=value;    }
		}
		#endregion
		/// <summary>
		/// Each call returns a new default instance, so changes made to it do not affect any other
		/// caller's copy.
		/// </summary>
		public static BidGlobalInfo GetBidGlobalInfo()
		{
			return new BidGlobalInfo();
		}
	}
}
