/*
 * Holds the connection settings and caller identity for the local database service, and forwards
 * control requests to it. Init cleans up and stores the address, port and sub-directory, then
 * raises the inited and enabled flags; Destroy lowers both flags. Each control method passes the
 * stored user id and check string to a static call on WelteTia.Share or WelteTia.DBServices and
 * returns that call's boolean unchanged. Running them does not depend on Init having been called
 * first.
 */
using System;

namespace LocalService.engine
{
	/// <summary>
	/// 控制本地数据库服务程序LrCat.Share的引擎
	/// </summary>
	public class ControlEngine
	{
		/// <summary>
		/// These defaults stay in effect until a successful Init replaces them.
		/// </summary>
		private string _address="localhost";
		private int _port=80;
		private string _subAddress="TServer";
		/// <summary>
		/// Fixed service path. Init never changes it; it is appended after the optional
		/// sub-directory.
		/// </summary>
		private string _serviceSubAddress="Service/UserService.asmx";
		/// <summary>
		/// The default of -1 cannot pass the restart checks in DBServices, which accept only user
		/// 0.
		/// </summary>
		private int _userId=-1;
		private string _checkString="";
		private bool _isInited=false;
		private bool _isEnable=false;
		/// <summary>
		/// 是否已经初始化
		/// </summary>
		public bool IsInited 
		{
			get{return _isInited;}
		}
		/// <summary>
		/// 读或设置是否开启当前引擎对本地词库服务程序LrCat.Share的控制功能（控制内容如：启动，停止，重启动词典服务等）
		/// 实际上只控制当前的引擎方法调用
		/// </summary>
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
		/// <summary>
		/// 本地服务程序LrCat.Share所在机器的地址
		/// </summary>
		public string Address
		{
			get 
			{
				return _address;
			}
		}
		/// <summary>
		/// 本地服务程序LrCat.Share使用的端口
		/// </summary>
		public int Port 
		{
			get
			{
				return _port;
			}
		}
		/// <summary>
		/// 本地服务程序LrCat.Share所在网站的子目录,一般为空串"后缀名"
		/// 本地服务程序LrCat.Share网站的首页为http://Address:Port/SubAddress/Service/UserService.asmx
		/// </summary>
		public string SubAddress 
		{
			get
			{
				return _subAddress;
			}
		}
		/// <summary>
		/// 用户Id(控制引擎的用户Id)
		/// </summary>
		public int userId
		{
			// The lower-case userId and the UserId property below read and write the same _userId
			// field, so a value set through either one is seen by both. checkString and
			// CheckString are paired the same way on _checkString.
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
		/// 用户检查代码(控制引擎的用户检查代码)
		/// </summary>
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
		/// <summary>
		/// 用户Id(控制引擎的用户Id)
		/// </summary>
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
		/// <summary>
		/// 用户检查代码(控制引擎的用户检查代码)
		/// </summary>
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

		/// <summary>
		/// 初始化
		/// </summary>
		/// <param name="address">本地服务程序LrCat.Share所在机器的地址</param>
		/// <param name="port">本地服务程序LrCat.Share使用的端口</param>
		/// <param name="subAddress">本地服务程序LrCat.Share所在网站的子目录,一般为空串"后缀名"</param>
		public void Init(string address,int port,string subAddress)
		{
			// Cleared first so that any exception inside the try leaves the engine marked as not
			// inited.
			_isInited=false;
			try
			{
				// A null address or subAddress throws here. The catch below swallows it, and the
				// stored fields keep their previous values.
				address=address.Trim();
				subAddress=subAddress.Trim();
				if(address.ToLower().StartsWith("http://"))
				{
					address=address.Substring(7);
				}
				_address=address;
				_port=port;
				_subAddress=subAddress;
				//构造完整的网站地址
				string subAddress2="";
				if(subAddress.Length>0)
				{
					subAddress2=subAddress+"/";
				}
				string myThreadUserServiceUrl=@"http://{0}:{1}/{2}{3}";
				string.Format(myThreadUserServiceUrl,_address,_port.ToString(),subAddress2,_serviceSubAddress);

				// Both flags are set only when every step above has completed without throwing.
				_isInited=true;
				_isEnable=true;
			}
			catch
			{
			}
		}

		/// <summary>
		/// 注销 
		/// </summary>
		public void Destroy()
		{
			// Only the flags are cleared. Address, port, user id and check string keep their
			// values.
			_isInited=false;
			_isEnable=false;
		}
		/// <summary>
		/// 初始化服务程序
		/// </summary>
		/// <returns>bool型，true为成功，false为失败</returns>
		public bool InitServcie()
		{
			// Returns whatever the shared service reports for the identity set through the UserId
			// and CheckString properties.
			return WelteTia.Share.InitService(userId,checkString);
		}
		/// <summary>
		/// 启动服务程序
		/// </summary>
		/// <returns>bool型，true为成功，false为失败</returns>
		public bool StartService()
		{
			return WelteTia.Share.StartService(userId,checkString);
		}
        /// <summary>
		/// 停止服务程序
		/// </summary>
		/// <returns>bool型，true为成功，false为失败</returns>
		public bool StopService()
		{
			return WelteTia.Share.StopService(userId,checkString);
		}
		/// <summary>
		/// 释放服务程序
		/// </summary>
		/// <returns>bool型，true为成功，false为失败</returns>
		public bool FreeService()
		{
			return WelteTia.Share.FreeService(userId,checkString);
		}

		/// <summary>
		/// 判断是否处于就緒狀態
		/// </summary>
		/// <returns>bool型，true为服务已经准备，false为没有</returns>
		public bool IsServiceReady()
		{
			return WelteTia.Share.IsServiceReady();
		}

		/// <summary>
		/// 重启所有的词典数据库,只能ID为0和Checkstring为"1234"时能调用
		/// </summary>
		/// <returns>bool型，true为成功，false为失败</returns>
		public bool ReStartDictEngines()
		{
			// DBServices refuses any identity other than user 0 with its fixed check string and
			// returns false. It also returns false before the service is inited.
			return WelteTia.DBServices.ReStartDictEngines(userId,checkString);
		}

		/// <summary>
		/// 重启所有的术语数据库,只能ID为0和Checkstring为"1234"时能调用
		/// </summary>
		/// <returns>bool型，true为成功，false为失败</returns>
		public bool ReStartTermEngines()
		{
			return WelteTia.DBServices.ReStartTermEngines(userId,checkString);
		}

		/// <summary>
		/// 重启所有的翻译记忆数据库,只能ID为0和Checkstring为"1234"时能调用
		/// </summary>
		/// <returns>bool型，true为成功，false为失败</returns>
		public bool ReStartMemEngines()
		{
			return WelteTia.DBServices.ReStartMemEngines(userId,checkString);
		}

		/// <summary>
		/// 设置服务程序是否停止通讯,只能ID为0和Checkstring为"1234"时能调用
		/// </summary>
		/// <param name="isStoped">true为停止通讯,false为可以正常通讯</param>
		/// <returns>bool型，true为成功，false为失败</returns>
		public bool SetIsServerStoped(bool isStoped)
		{
			// WelteTia.Share takes the flag between the user id and the check string, not last.
			return WelteTia.Share.SetIsServerStoped(userId,isStoped,checkString);
		}
		/// <summary>
		/// 获取服务程序是否停止通讯,只能ID为0和Checkstring为"1234"时能调用
		/// </summary>
		/// <returns>true为停止通讯,false为可以正常通讯</returns>
		public bool GetIsServerStoped()
		{
			return WelteTia.Share.GetIsServerStoped(userId,checkString);
		}
	}
}
