/*
 * Serializable record of a user's stated intention: place, work time and hoped wage as free text,
 * plus a short ValDatae and an input date, all read and written through unchecked properties.
 */
using System;

namespace model

{
	[Serializable]
	public class IntentionInfo
	{
		private int _userID;
		private string _place =string.Empty ;
		private string _workTime =string.Empty ;
		private string _hopeWage =string.Empty ;
		private short _valDatae;
		/// <summary>
		/// Stays at DateTime.MinValue when the object is built through the parameterless
		/// constructor or the factory, since nothing else assigns it.
		/// </summary>
		private DateTime _inputDate;

		public IntentionInfo()
		{}
		public IntentionInfo(int userID,string place,string workTime,string hopeWage,short valDatae,DateTime inputDate)
		{
			_userID=userID;
			_place=place;
			_workTime=workTime;
			_hopeWage=hopeWage;
			_valDatae=valDatae;
			_inputDate=inputDate;
		}
		public int UserID
		{
			get{ return _userID;} 
			set{ _userID=value;}
		}
		public string Place
		{
			get{ return _place;} 
			set{ _place=value;}
		}
		public string WorkTime
		{
			get{ return _workTime;} 
			set{ _workTime=value;}
		}
		public string HopeWage
		{
			get{ return _hopeWage;} 
			set{ _hopeWage=value;}
		}
		public short ValDatae
		{
			get{ return _valDatae;} 
			set{ _valDatae=value;}
		}
		public DateTime InputDate
		{
			get{ return _inputDate;} 
			set{ _inputDate=value;}
		}

		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static IntentionInfo GetIntentionInfo()
		{
			// Same result as the parameterless constructor: every string starts empty and both
			// numbers start at zero.
			return new IntentionInfo();
		}
	}
}
