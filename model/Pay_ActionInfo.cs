/*
 * Serializable lookup pair of an integer ActionID and an ActionName string that starts empty; both
 * are set through unchecked properties or the two-argument constructor.
 */
using System;

namespace model
{
	[Serializable]
	public class Pay_ActionInfo
	{
		private int _actionID;
		private string _actionName=string.Empty;

		public Pay_ActionInfo()
		{}
		public Pay_ActionInfo(int actionID,string actionName)
		{
			_actionID=actionID;
			_actionName=actionName;
		}
		public int ActionID
		{
			get{ return _actionID;} 
			set{ _actionID=value;}
		}
		public string ActionName
		{
			get{ return _actionName;} 
			set{ _actionName=value;}
		}

		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static Pay_ActionInfo GetPay_ActionInfo()
		{
			return new Pay_ActionInfo();
		}
	}
}
