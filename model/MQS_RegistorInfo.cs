/*
 * Serializable registration record: an integer RegID, the e-mail, name, IP and Valide strings, a
 * short Cancel value and a Reserved string, all passed through unchecked properties.
 */
using System;

namespace model

{
	[Serializable]
	public class MQS_RegistorInfo
	{
		private int _regID;
		private string _email =string.Empty ;
		private string _name =string.Empty ;
		private string _iP =string.Empty ;
		private string _valide =string.Empty ;
		/// <summary>
		/// A short rather than a bool, so any value from -32768 to 32767 can be stored; this class
		/// gives no meaning to particular values.
		/// </summary>
		private short _cancel;
		private string _reserved =string.Empty ;

		public MQS_RegistorInfo()
		{}
		/// <summary>
		/// Copies the arguments in declaration order without checks.
		/// </summary>
		public MQS_RegistorInfo(int regID,string email,string name,string iP,string valide,short cancel,string reserved)
		{
			_regID=regID;
			_email=email;
			_name=name;
			_iP=iP;
			_valide=valide;
			_cancel=cancel;
			_reserved=reserved;
		}
		public int RegID
		{
			get{ return _regID;} 
			set{ _regID=value;}
		}
		public string Email
		{
			get{ return _email;} 
			set{ _email=value;}
		}
		public string Name
		{
			get{ return _name;} 
			set{ _name=value;}
		}
		public string IP
		{
			get{ return _iP;} 
			set{ _iP=value;}
		}
		public string Valide
		{
			get{ return _valide;} 
			set{ _valide=value;}
		}
		public short Cancel
		{
			get{ return _cancel;} 
			set{ _cancel=value;}
		}
		public string Reserved
		{
			get{ return _reserved;} 
			set{ _reserved=value;}
		}

		/// <summary>
		/// 生成新实例。
		/// </summary>
		public static MQS_RegistorInfo GetMQS_RegistorInfo()
		{
			return new MQS_RegistorInfo();
		}
	}
}
