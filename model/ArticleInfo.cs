/*
 * Carries one article's data. The nine-argument constructor sets the ID, title, author, input
 * time, category, status, lead-in, body and source. The read count, display names, headline list,
 * remark, author name and the three reserve strings keep their defaults until a caller sets them
 * through the properties. Every property is a plain field accessor with no checks.
 */
using System;
namespace model
{
	[Serializable]
	public class ArticleInfo
	{
		#region 属性定义
		private int _articleID;
		/// <summary>
		/// The read count starts at 0 and the constructor never sets it, so a newly built article
		/// reports zero reads until Count is assigned.
		/// </summary>
		private int _count=0;
		/// <summary>
		/// If the full constructor is not used, this stays default(DateTime), which is
		/// DateTime.MinValue.
		/// </summary>
		private System.DateTime _inputData;
		private int _statusID;
		private string _title=string.Empty;
		private string _author=string.Empty;
		private string _name=string.Empty;
		/// <summary>
		/// The category ID is a string while the status ID is an int. SubName and StatusName hold
		/// display names that are never derived from these IDs here.
		/// </summary>
		private string _subID=string.Empty;
		private string _subName=string.Empty;
		private string _statusName=string.Empty;
		private string _readTip=string.Empty;
		private string _content=string.Empty;
		private string _source=string.Empty;
		private string _topList=string.Empty;
		private string _remark=string.Empty;
		private string _reserve1=string.Empty;
		private string _reserve2=string.Empty;
		private string _reserve3=string.Empty;
		#endregion
		public ArticleInfo()
		{}
		/// <summary>
		/// 文章信息
		/// </summary>
		/// <param name="articleID">文章ID</param>
		/// <param name="title">文章标题</param>
		/// <param name="author">作者</param>
		/// <param name="inputData">输入时间</param>
		/// <param name="subID">文章类别ID</param>
		/// <param name="statusID">文章状态ID</param>
		/// <param name="readTip">文章导读</param>
		/// <param name="content">文章内容</param>
		/// <param name="remark">文章来源</param>
		public ArticleInfo(int articleID,string title,string author,System.DateTime inputData,string subID,
			int statusID,string readTip,string content,string remark)
		{
			_articleID=articleID;
			_title=title;
			_author=author;
			_inputData=inputData;
			_subID=subID;
			_statusID=statusID;
			_readTip=readTip;
			_content=content;
			// The argument named remark is stored in _source and is read back through Source.
			// Remark keeps its empty default unless it is set separately.
			_source=remark;
		}
		
		#region 属性设置
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark 
		{
			get  {  return _remark;    }
			set  {  _remark=value;  }
		}
		/// <summary>
		/// 阅读次数
		/// </summary>
		public  int Count 
		{
			get  {   return _count;    }
			set  {   _count=value;     }
		}
		/// <summary>
		/// 文章ID
		/// </summary>
		public int ArticleID 
		{
			get  {     return _articleID;      }
			set  {   _articleID=value;  }
		}
		/// <summary>
		/// 标题
		/// </summary>
		public string Title 
		{
			get {  return _title;  }
			set  {  _title=value;  }
		}
		/// <summary>
		/// 作者
		/// </summary>
		public string Author 
		{
			get {   return _author;  }
			set  {  _author=value;  }
		}
		/// <summary>
		/// 输入作者名
		/// </summary>
		public string Name 
		{
			get {   return _name;  }
			set {   _name=value;   }
		}
		/// <summary>
		/// 输入时间
		/// </summary>
		public System.DateTime InputData 
		{
			get  {  return _inputData;  }
			set  {  _inputData=value;  }
		}
		/// <summary>
		/// 文章类别ID
		/// </summary>
		public string SubID
		{
			get {  return _subID;   }
			set {  _subID=value; }
		}
		/// <summary>
		/// 文章类别名称
		/// </summary>
		public string SubName
		{
			get {   return _subName;  }
			set {  _subName=value;    }
		}
		/// <summary>
		/// 文章状态
		/// </summary>
		public int StatusID
		{
			get {    return _statusID;     }
			set {    _statusID=value;       }
		}
		/// <summary>
		/// 文章状态名称
		/// </summary>
		public string StatusName
		{
			get {   return _statusName;    }
			set {     _statusName=value;      }
		}
		/// <summary>
		/// 内容导读
		/// </summary>
		public string ReadTip
		{
			get {   return _readTip;   }
			set {     _readTip=value;    }
		}
		/// <summary>
		/// 内容
		/// </summary>
		public string Content
		{
			get  {    return _content;    }
			set  {    _content=value;  }
		}
		/// <summary>
		/// 文章来源
		/// </summary>
		public string Source
		{
			get  {  return _source;   }
			set  {   _source=value;  }
		}
		/// <summary>
		/// 储备字段1
		/// </summary>
		public string Reserve1 
		{
			get {   return _reserve1;    }
			set {    _reserve1=value;  }
		}
		/// <summary>
		/// 储备字段2
		/// </summary>
		public string Reserve2
		{
			get  {  return _reserve2;    }
			set {    _reserve2=value;    }
		}
		/// <summary>
		/// 储备字段3
		/// </summary>
		public string Reserve3
		{
			get {   return _reserve3;     }
			set {      _reserve3=value;      }
		}
		/// <summary>
		/// 热门头条(a,b,c)
		/// </summary>
		public string TopList
		{
			get {  return _topList;   }
			set {  _topList=value;    }
		}
		#endregion
		/// <summary>
		/// Returns a new blank article with every string empty, Count at 0 and InputData at
		/// DateTime.MinValue.
		/// </summary>
		public static ArticleInfo GetArticleInfo()
		{
			return new ArticleInfo();
		}
	}
}
