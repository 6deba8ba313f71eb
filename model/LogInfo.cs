/*
 * Serializable row of one log entry: an integer id, a timestamp and four strings for thread,
 * level, logger and message, each held as plain text with no parsing or validation.
 */
using System;

namespace model

{
	[Serializable]
	public class LogInfo
	{
		private int _id;
		private DateTime _date;
		private string _thread =string.Empty ;
		private string _level =string.Empty ;
		private string _logger =string.Empty ;
		private string _message =string.Empty ;

		public LogInfo()
		{}
		/// <summary>
		/// Argument order matches the field order. Level is free text here, not an enumeration, so
		/// any string is accepted.
		/// </summary>
		public LogInfo(int id,DateTime date,string thread,string level,string logger,string message)
		{
			_id=id;
			_date=date;
			_thread=thread;
			_level=level;
			_logger=logger;
			_message=message;
		}
		public int Id
		{
			get{ return _id;} 
			set{ _id=value;}
		}
		public DateTime Date
		{
			get{ return _date;} 
			set{ _date=value;}
		}
		public string Thread
		{
			get{ return _thread;} 
			set{ _thread=value;}
		}
		public string Level
		{
			get{ return _level;} 
			set{ _level=value;}
		}
		public string Logger
		{
			get{ return _logger;} 
			set{ _logger=value;}
		}
		public string Message
		{
			get{ return _message;} 
			set{ _message=value;}
		}

		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static LogInfo GetLogInfo()
		{
			return new LogInfo();
		}
	}
}
