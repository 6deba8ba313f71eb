/*
 * Describes one translation text or attachment linked to a project and the user who uploaded it.
 * The class has only a parameterless constructor, so every value arrives through the setters, and
 * the getters return those values unchanged.
 */
using System;
namespace model 
{
	[Serializable]
	public class Bid_TranslationInfo
	{
		#region 属性定义
		private int _contentID;
		private string _projectID=string.Empty;
		private int _userID;
		/// <summary>
		/// _userName, _typeName and the two date strings have no initializer and start null.
		/// _projectID, _contentName, _content, _attachementExt and _attachementID start as empty
		/// strings.
		/// </summary>
		private string _userName;
		private string _contentName=string.Empty;
		private int _contentType;
		/// <summary>
		/// TypeName is the display name for ContentType and is not looked up here, so the two can
		/// disagree if they are set separately.
		/// </summary>
		private string _typeName;
		private string _content=string.Empty;
		private string _attachementExt=string.Empty;
		private string _attachementID=string.Empty;
		/// <summary>
		/// Defaults to 0 and is not tied to AttachementExt or AttachementID; nothing checks that an
		/// attachment is present.
		/// </summary>
		private int _attachementSize;
		/// <summary>
		/// The added and modified times are strings, as in Bid_ProjectInfo; nothing here parses or
		/// orders them.
		/// </summary>
		private string _addDate;
		private string _modifyDate;
		#endregion
		public Bid_TranslationInfo()
		{}
		/// <summary>
		/// 获取或设置翻译文本ID
		/// </summary>
		public int ContentID
		{
			get {    return _contentID;  }
			set {    _contentID=value;  }
		}
		/// <summary>
		/// 项目ID
		/// </summary>
		public string ProjectID
		{
			get {   return _projectID;  }
			set {   _projectID=value;   }
		}
		/// <summary>
		/// 上传用户ID
		/// </summary>
		public int UserID
		{
			get {    return _userID;   }
			set {     _userID=value;   }
		}
		/// <summary>
		/// 上传用户昵称
		/// </summary>
		public string UserName
		{
			get {  return _userName;   }
			set  {    _userName=value;  }
		}
		/// <summary>
		/// 翻译文本名字
		/// </summary>
		public string ContentName
		{
			get  { return _contentName;  }
			set  { _contentName=value;  }
		}
		/// <summary>
		/// 翻译文本分类ID
		/// </summary>
		public int ContentType
		{
			get {    return _contentType;  }
			set {     _contentType=value;   }
		}
		/// <summary>
		/// 翻译文本分类名称
		/// </summary>
		public string TypeName
		{
			get { return _typeName;    }
			set { _typeName=value; }
		}
		/// <summary>
		/// 翻译文文本或附件描述
		/// </summary>
		public string Content
		{
			get { return _content; }
			set { _content=value; }
		}
		/// <summary>
		/// 附件扩展名
		/// </summary>
		public string AttachementExt
		{
			get { return _attachementExt;  }
			set  {  _attachementExt=value;     }
		}
		/// <summary>
		/// 附件ID
		/// </summary>
		public string AttachementID
		{
			get {  return _attachementID; }
			set { _attachementID=value; }
		}
		/// <summary>
		/// 当文本内容为附件时存放附件大小
		/// </summary>
		public int AttachementSize
		{
			get {   return _attachementSize;  }
			set { _attachementSize=value;   }
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public string AddDate
		{
			get {   return _addDate;  }
			set {  _addDate=value;  }
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public string ModifyDate
		{
			get {   return _modifyDate;

 }
			set {  _modifyDate=value;  }
		}
		/// <summary>
		/// Returns a new blank instance, since the class has no constructor that takes values.
		/// </summary>
		public static Bid_TranslationInfo GetBid_TranslationInfo()
		{
			return new Bid_TranslationInfo() ;
		}
	}
}
