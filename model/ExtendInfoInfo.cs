/*
 * Holds one user's extended profile as a serializable record: four integer keys and six strings,
 * exposed through plain get/set properties with no validation. Callers build it either field by
 * field, after the parameterless constructor or the static factory, or in one step through the
 * full constructor, whose argument order differs from the field declaration order.
 */
using System;

namespace model

{
	[Serializable]
	public class ExtendInfoInfo
	{
		private int _userID;
		private int _recordID;
		private int _schoolID;
		private int _titleID;
		private string _userCode =string.Empty ;
		private string _iDCard =string.Empty ;
		private string _major =string.Empty ;
		private string _bankID =string.Empty ;
		private string _cardOwer =string.Empty ;
		private string _bank =string.Empty ;

		public ExtendInfoInfo()
		{}
		/// <summary>
		/// Parameter order is userID, userCode, iDCard, recordID, schoolID, major, titleID, bankID,
		/// cardOwer, bank. Strings are stored as given, so a null argument replaces the
		/// string.Empty default.
		/// </summary>
		public ExtendInfoInfo(int userID,string userCode,string iDCard,int recordID,int schoolID,string major,int titleID,string bankID,string cardOwer,string bank)
		{
			_userID=userID;
			_userCode=userCode;
			_iDCard=iDCard;
			_recordID=recordID;
			_schoolID=schoolID;
			_major=major;
			_titleID=titleID;
			_bankID=bankID;
			_cardOwer=cardOwer;
			_bank=bank;
		}
		public int UserID
		{
			get{ return _userID;} 
			set{ _userID=value;}
		}
		public string UserCode
		{
			get{ return _userCode;} 
			set{ _userCode=value;}
		}
		public string IDCard
		{
			get{ return _iDCard;} 
			set{ _iDCard=value;}
		}
		public int RecordID
		{
			get{ return _recordID;} 
			set{ _recordID=value;}
		}
		public int SchoolID
		{
			get{ return _schoolID;} 
			set{ _schoolID=value;}
		}
		public string Major
		{
			get{ return _major;} 
			set{ _major=value;}
		}
		public int TitleID
		{
			get{ return _titleID;} 
			set{ _titleID=value;}
		}
		public string BankID
		{
			get{ return _bankID;} 
			set{ _bankID=value;}
		}
		public string CardOwer
		{
			get{ return _cardOwer;} 
			set{ _cardOwer=value;}
		}
		public string Bank
		{
			get{ return _bank;} 
			set{ _bank=value;}
		}

		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static ExtendInfoInfo GetExtendInfoInfo()
		{
			return new ExtendInfoInfo();
		}
	}
}
