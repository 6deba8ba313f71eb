/*
 * Serializable entry of an operation log: log ID, time, acting user ID, an integer level, a
 * description and an IP string, exposed through plain properties.
 */
using System;

namespace model

{
	[Serializable]
	public class OperationLogInfo
	{
		private int _logID;
		private DateTime _logTime;
		private int _userID;
		private int _level;
		private string _description =string.Empty ;
		private string _iP =string.Empty ;

		public OperationLogInfo()
		{}
		/// <summary>
		/// The argument order puts level last, after description and iP, which differs from the
		/// field order. Callers that pass positional arguments must follow this signature.
		/// </summary>
		public OperationLogInfo(int logID,DateTime logTime,int userID,string description,string iP, int level)
		{
			_logID=logID;
			_logTime=logTime;
			_userID=userID;
			_description=description;
			_iP=iP;
			_level=level;
		}
		public int LogID
		{
			get{ return _logID;} 
			set{ _logID=value;}
		}
		public DateTime LogTime
		{
			get{ return _logTime;} 
			set{ _logTime=value;}
		}
		public int UserID
		{
			get{ return _userID;} 
			set{ _userID=value;}
		}
		public string Description
		{
			get{ return _description;} 
			set{ _description=value;}
		}
		public string IP
		{
			get{ return _iP;} 
			set{ _iP=value;}
		}
		public int Level
		{
			get{ return _level;} 
			set{ _level=value;}
		}

		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static OperationLogInfo GetOperationLogInfo()
		{
			return new OperationLogInfo();
		}
	}
}
