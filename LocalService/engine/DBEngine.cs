/*
 * Keeps connection settings and a caller identity, and forwards database queries and changes to
 * the static DBServices and Share classes. Init normalizes and stores address, port and sub
 * address, then raises the IsInited and IsEnable flags. Destroy lowers both flags but keeps the
 * stored settings. The listing methods take no identity, while each Set, Get and Create method
 * passes the current user id and check string, so those properties must be set before such calls.
 * The lower-case and upper-case property pairs read and write the same two fields.
 */
using System;

namespace LocalService.engine
{
	/// <summary>
	/// DBEngine 的摘要说明。
	/// </summary>
	public class DBEngine
	{
		/// <summary>
		/// Set only by Init on success and cleared by Destroy; no public setter exists.
		/// </summary>
		private bool _isInited = false;
		private bool _isEnable = false;

		public bool IsInited
		{
			get
			{
				return _isInited;
			}
		}

		public bool IsEnable
		{
			get
			{
				return _isEnable;
			}
			set
			{
				_isEnable=value;
			}
		}

		private string _address = "localhost";
		private int _port = 80;
		private string _subAddress = "TServer";
		private string _serviceSubAddress = "Service/UserService.asmx";

		public string Address
		{
			get
			{
				return _address;
			}
		}

		public int Port
		{
			get
			{
				return _port;
			}
		}

		public string SubAddress
		{
			get
			{
				return _subAddress;
			}
		}

		/// <summary>
		/// Starts at -1 until a caller sets userId or UserId; both properties share this field, and
		/// every Share call below sends its current value.
		/// </summary>
		private int _userId = -1;
		public int userId
		{
			get
			{
				return _userId;
			}
			set
			{
				_userId=value;
			}
		}
		
		/// <summary>
		/// Shared by checkString and CheckString and passed as the last argument of each Share
		/// call; empty until set.
		/// </summary>
		private string _checkString = "";
		public string checkString
		{
			get
			{
				return _checkString;
			}
			set
			{
				_checkString=value;
			}
		}
		
		public int UserId
		{
			get

			{
				return _userId;
			}
			set
			{
				_userId=value;
			}
		}
		
		public string CheckString
		{
			get
			{
				return _checkString;
			}
			set
			{
				_checkString=value;
			}
		}

		public void Init(string address, int port, string subAddress)
		{
			// Cleared first so that a failed call marks the engine as not initialized, even after
			// an earlier successful Init.
			_isInited = false;
			try
			{
				address = address.Trim();
				subAddress = subAddress.Trim();

				if (address.ToLower().StartsWith("http://"))
				{
					address = address.Substring(7);
				}

				_address = address;
				_port = port;
				_subAddress = subAddress;

				string subAdd = "";

				if (subAddress.Length > 0)
				{
					subAdd = subAddress + "/";
				}

				string DSN = String.Format("http://{0}:{1}/{2}{3}",_address,_port.ToString(),subAdd,_serviceSubAddress);

				_isInited = true;
				_isEnable = true;
			}
			catch
			{}
		}

		public void Destroy()
		{
			_isInited = false;
			_isEnable = false;
		}

		/// <summary>
		/// Each Enabled pair differs only in the flag it passes on: the plain name passes true and
		/// the NoExInfo variant false. The overloads without language ids call the one-argument
		/// form. The Dict, Term and Mem groups follow the same pattern.
		/// </summary>
		public model.Database[] GetAllEnabledDictDatabase(int sourceLan, int targetLan)
		{
			return WelteTia.DBServices.GetAllEnabledDictDatabase(sourceLan, targetLan, true);
		}

		public model.Database[] GetAllEnabledDictDatabaseNoExInfo(int sourceLan, int targetLan)
		{
			return WelteTia.DBServices.GetAllEnabledDictDatabase(sourceLan, targetLan, false);
		}

		public model.Database[] GetAllEnabledDictDatabases()
		{
			return WelteTia.DBServices.GetAllEnabledDictDatabase(true);
		}

		public model.Database[] GetAllEnabledDictDatabasesNoExInfo()
		{
			return WelteTia.DBServices.GetAllEnabledDictDatabase(false);
		}

		public string GetAllPreLoadedPossibleDictDatabaseNames()
		{
			return WelteTia.DBServices.GetAllPreLoadedPossibleDictDatabaseNames();
		}

		public string GetAllLoadedDictDatabaseNames()
		{
			return WelteTia.DBServices.GetAllLoadedDictDatabaseNames();
		}

		public model.Database[] GetAllEnabledTermDatabase(int sourceLan, int targetLan)
		{
			return WelteTia.DBServices.GetAllEnabledTermDatabase(sourceLan, targetLan, true);
		}

		public model.Database[] GetAllEnabledTermDatabaseNoExInfo(int sourceLan, int targetLan)
		{
			return WelteTia.DBServices.GetAllEnabledTermDatabase(sourceLan, targetLan, false);
		}

		public model.Database[] GetAllEnabledTermDatabases()
		{
			return WelteTia.DBServices.GetAllEnabledTermDatabase(true);
		}

		public model.Database[] GetAllEnabledTermDatabasesNoExInfo()
		{
			return WelteTia.DBServices.GetAllEnabledTermDatabase(false);
		}

		public string GetAllPreLoadedPossibleTermDatabaseNames()
		{
			return WelteTia.DBServices.GetAllPreLoadedPossibleTermDatabaseNames();
		}

		public string GetAllLoadedTermDatabaseNames()
		{
			return WelteTia.DBServices.GetAllLoadedTermDatabaseNames();
		}

		public model.Database[] GetAllEnabledMemDatabase(int sourceLan, int targetLan)
		{
			return WelteTia.DBServices.GetAllEnabledMemDatabase(sourceLan, targetLan, true);
		}

		public model.Database[] GetAllEnabledMemDatabaseNoExInfo(int sourceLan, int targetLan)
		{
			return WelteTia.DBServices.GetAllEnabledMemDatabase(sourceLan, targetLan, false);
		}

		public model.Database[] GetAllEnabledMemDatabases()
		{
			return WelteTia.DBServices.GetAllEnabledMemDatabase(true);
		}

		public model.Database[] GetAllEnabledMemDatabasesNoExInfo()
		{
			return WelteTia.DBServices.GetAllEnabledMemDatabase(false);
		}

		public string GetAllPreLoadedPossibleMemDatabaseNames()
		{
			return WelteTia.DBServices.GetAllPreLoadedPossibleMemDatabaseNames();
		}

		public string GetAllLoadedMemDatabaseNames()
		{
			return WelteTia.DBServices.GetAllLoadedMemDatabaseNames();
		}

		/// <summary>
		/// Writes a per-database key and value through Share with the current user id and check
		/// string; the bool comes straight from Share.
		/// </summary>
		public bool SetDictDBInfoValue(string dbName, string key, string infoValue)
		{
			return WelteTia.Share.SetDictDBInfoValue(userId,dbName,key,infoValue,checkString);
		}

		public bool SetTermDBInfoValue(string dbName, string key, string infoValue)
		{
			return WelteTia.Share.SetTermDBInfoValue(userId,dbName,key,infoValue,checkString);
		}
		
		public string GetDictDBInfoValue(string dbName, string key)
		{
			return WelteTia.Share.GetDictDBInfoValue(userId,dbName,key,checkString);
		}
		
		public string GetTermDBInfoValue(string dbName, string key)
		{
			return WelteTia.Share.GetTermDBInfoValue(userId,dbName,key,checkString);
		}

		public bool SetMemDBInfoValue(string dbName, string key, string infoValue)
		{
			return WelteTia.Share.SetMemDBInfoValue(userId,dbName,key,infoValue,checkString);
		}
		
		public string GetMemDBInfoValue(string dbName, string key)
		{
			return WelteTia.Share.GetMemDBInfoValue(userId,dbName,key,checkString);
		}

		public bool CreateDeWayDictDB(string dbName, string deWayDbName)
		{
			return WelteTia.Share.CreateDeWayDictDB(userId,dbName,deWayDbName,checkString);
		}

		public bool CreateDeWayTermDB(string dbName, string deWayDbName)
		{
			return WelteTia.Share.CreateDeWayTermDB(userId,dbName,deWayDbName,checkString);
		}

		public bool CreateDeWayMemDB(string dbName, string deWayDbName)
		{
			return WelteTia.Share.CreateDeWayMemDB(userId,dbName,deWayDbName,checkString);
		}
	}
}
