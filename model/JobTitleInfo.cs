/*
 * Serializable record of a job title: an integer TitleID, a name and a remark, with both strings
 * starting empty rather than null.
 */
using System;

namespace model

{
	[Serializable]
	public class JobTitleInfo
	{
		private int _titleID;
		private string _titleName =string.Empty ;
		private string _remark =string.Empty ;

		public JobTitleInfo()
		{}
		/// <summary>
		/// Stores the arguments unchecked, so passing null for a string replaces its empty default.
		/// </summary>
		public JobTitleInfo(int titleID,string titleName,string remark)
		{
			_titleID=titleID;
			_titleName=titleName;
			_remark=remark;
		}
		public int TitleID
		{
			get{ return _titleID;} 
			set{ _titleID=value;}
		}
		public string TitleName
		{
			get{ return _titleName;} 
			set{ _titleName=value;}
		}
		public string Remark
		{
			get{ return _remark;} 
			set{ _remark=value;}
		}

		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static JobTitleInfo GetJobTitleInfo()
		{
			return new JobTitleInfo();
		}
	}
}
