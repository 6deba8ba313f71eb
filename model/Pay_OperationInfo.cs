/*
 * Serializable record of one payment operation: integer IDs for the operation, user, business,
 * action and status, the draw-from and save-to codes, a RelatedID string, float amounts, start and
 * end dates held as strings, and five reserved strings. Five further name strings (operator,
 * business, action, from and to) sit alongside the IDs. They are not constructor parameters, so
 * they are filled only through their properties. Nothing links a name to its ID; the class stores
 * whatever each setter receives.
 */
using System;

namespace model
{
	[Serializable]
	public class Pay_OperationInfo
	{
		/// <summary>
		/// These have no empty default, unlike RelatedID and the reserved strings, so code that
		/// reads a name before it is assigned gets null.
		/// </summary>
		private string _operatorName;
		private string _businessName;
		private string _actionName;
		private string _fromName;
		private string _toName;
	    
		private int _operationID;
		private int _userID;
		private int _businessID;
		private string _relatedID=string.Empty;
		private int _actionID;
		/// <summary>
		/// Amounts are float, which holds about seven significant digits, so a value such as 0.1 is
		/// stored approximately. Pay_AccountInfo uses decimal for its amounts.
		/// </summary>
		private float _availableMoney;
		private int _operationStatus;
		/// <summary>
		/// DrawFrom and SaveTo are integer codes with no meaning defined in this class.
		/// </summary>
		private int _drawFrom;
		private int _saveTo;
		private float _operationMoney;
		/// <summary>
		/// Dates are strings and start as null; no format is parsed or enforced here.
		/// </summary>
		private string _operationStartDate;
		private string _operationEndDate;
        private string _reserved1=string.Empty;
		private string _reserved2=string.Empty;
		private string _reserved3=string.Empty;
		private string _reserved4=string.Empty;
		private string _reserved5=string.Empty;

		public Pay_OperationInfo()
		{}
		/// <summary>
		/// Seventeen arguments, stored unchecked in field order from operationID to reserved5.
		/// </summary>
		public Pay_OperationInfo(int operationID,int userID,int businessID,string relatedID,int actionID,float availableMoney,int operationStatus,int drawFrom,int saveTo,float operationMoney,string operationStartDate,string operationEndDate,string reserved1,string reserved2,string reserved3,string reserved4,string reserved5)
		{
			_operationID=operationID;
			_userID=userID;
			_businessID=businessID;
			_relatedID=relatedID;
			_actionID=actionID;
			_availableMoney=availableMoney;
			_operationStatus=operationStatus;
			_drawFrom=drawFrom;
			_saveTo=saveTo;
			_operationMoney=operationMoney;
			_operationStartDate=operationStartDate;
			_operationEndDate=operationEndDate;
			_reserved1=reserved1;
			_reserved2=reserved2;
			_reserved3=reserved3;
			_reserved4=reserved4;
			_reserved5=reserved5;
		}
		public string OperatorName
		{
			get{ return _operatorName;} 
			set{ _operatorName=value;}
		}

		public string BusinessName
		{
			get{ return _businessName;} 
			set{ _businessName=value;}
		}

		public string ActionName
		{
			get{ return _actionName;} 
			set{ _actionName=value;}
		}
		

		public string FromName
		{
			get{ return _fromName;} 
			set{ _fromName=value;}
		}

		public string ToName
		{
			get{ return _toName;} 
			set{ _toName=value;}
		}
	    

		public int OperationID
		{
			get{ return _operationID;} 
			set{ _operationID=value;}
		}
		public int UserID
		{
			get{ return _userID;} 
			set{ _userID=value;}
		}
		public int BusinessID
		{
			get{ return _businessID;} 
			set{ _businessID=value;}
		}
		public string RelatedID
		{
			get{ return _relatedID;} 
			set{ _relatedID=value;}
		}
		public int ActionID
		{
			get{ return _actionID;} 
			set{ _actionID=value;}
		}
		public float AvailableMoney
		{
			get{ return _availableMoney;} 
			set{ _availableMoney=value;}
		}
		public int OperationStatus
		{
			get{ return _operationStatus;} 
			set{ _operationStatus=value;}
		}
		public int DrawFrom
		{
			get{ return _drawFrom;} 
			set{ _drawFrom=value;}
		}
		public int SaveTo
		{
			get{ return _saveTo;} 
			set{ _saveTo=value;}
		}
		public float OperationMoney
		{
			get{ return _operationMoney;} 
			set{ _operationMoney=value;}
		}
		public string OperationStartDate
		{
			get{ return _operationStartDate;} 
			set{ _operationStartDate=value;}
		}
		public string OperationEndDate
		{
			get{ return _operationEndDate;} 
			set{ _operationEndDate=value;}
		}
		public string Reserved1
		{
			get{ return _reserved1;} 
			set{ _reserved1=value;}
		}
		public string Reserved2
		{
			get{ return _reserved2;} 
			set{ _reserved2=value;}
		}
		public string Reserved3
		{
			get{ return _reserved3;} 
			set{ _reserved3=value;}
		}
		public string Reserved4
		{
			get{ return _reserved4;} 
			set{ _reserved4=value;}
		}
		public string Reserved5
		{
			get{ return _reserved5;} 
			set{ _reserved5=value;}
		}

		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static Pay_OperationInfo GetPay_OperationInfo()
		{
			return new Pay_OperationInfo();
		}
	}
}
