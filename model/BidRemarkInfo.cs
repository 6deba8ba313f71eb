/*
 * Represents one message left on a bid project. It pairs the project's string ID with the poster's
 * user ID, name, title, content, time and IP. It is filled either by the eight-argument
 * constructor or one field at a time through the setters.
 */
using System;
namespace model
{
	[Serializable]
	public class BidRemarkInfo
	{
		#region 属性定义
		private int _remarkID;
		/// <summary>
		/// Project IDs are strings here, the same type as Bid_ProjectInfo.ID, while the remark and
		/// user IDs are ints.
		/// </summary>
		private string _projectID=string.Empty;
		private int _userID;
		private string _userName=string.Empty;
		private string _title=string.Empty;
		private string _content=string.Empty;
		/// <summary>
		/// Stays at DateTime.MinValue when the parameterless constructor is used.
		/// </summary>
		private System.DateTime _postDateTime;
		private string _postIP=string.Empty;
		#endregion
		public BidRemarkInfo()
		{}
		/// <summary>
		/// 留言信息
		/// </summary>
		/// <param name="remarkID">唯一ID</param>
		/// <param name="projectID">项目ID</param>
		/// <param name="userID">留言ID</param>
		/// <param name="title">留言标题</param>
		/// <param name="userName">留言人名称</param>
		/// <param name="content">留言内容</param>
		/// <param name="postDateTime">留言时间</param>
		/// <param name="postIP">留言IP</param>
		public BidRemarkInfo(int remarkID,string projectID,int userID,string title,string userName,string content,System.DateTime postDateTime,string postIP)
		{
			_remarkID=remarkID;
			_projectID=projectID;
			_userID=userID;
			// The constructor takes title before userName even though the fields are assigned in a
			// different order, so positional calls must follow the parameter list.
			_userName=userName;
			_title=title;
			_content=content;
			_postDateTime=postDateTime;
			_postIP=postIP;
		}
		#region 属性设置
		/// <summary>
		/// 唯一ID
		/// </summary>
		public int RemarkID
		{
			get {    return _remarkID;  }
			set {    _remarkID=value;   }
		}
		/// <summary>
		/// 项目ID
		/// </summary>
		public string ProjectID
		{
			get {   return _projectID;   }
			set {    _projectID=value;    }
		}
		/// <summary>
		/// 用户ID
		/// </summary>
		public int UserID
		{
			get {     return _userID;   }
			set {      _userID=value; }
		}
		/// <summary>
		/// 留言人名称
		/// </summary>
		public string UserName
		{
			get  {    return _userName;  }
			set  {       _userName=value;    }
		}
		/// <summary>
		/// 留言标题
		/// </summary>
		public string Title
		{
			get {     return _title;  }
			set {     _title=value;  }
		}
		/// <summary>
		/// 留言内容
		/// </summary>
		public string Content
		{
			get {     return _content;   }
			set {     _content=value;   }
		}
		/// <summary>
		/// 留言时间
		/// </summary>
		public System.DateTime PostDateTime
		{
			get {     return _postDateTime;  }
			set  {     _postDateTime=value;   }
		}
		/// <summary>
		/// 留言IP
		/// </summary>
		public string PostIP
		{
			get  {   return _postIP;  }
			set {   _postIP=value;  }
		}
		#endregion
		/// <summary>
		/// Returns a new blank remark with empty strings, zero IDs and PostDateTime at
		/// DateTime.MinValue.
		/// </summary>
		public static BidRemarkInfo GetBidRemarkInfo()
		{
			return new BidRemarkInfo();
		}
	}
}
