/*
 * Wraps a web service proxy so the program can read and change pay operations, bid projects and
 * bid translations, and move files in pieces. Init must run first: it builds the proxy, sets its
 * timeout and address, and marks the engine ready, while Destroy drops the proxy and clears both
 * flags. Each call checks the ready and enabled flags, then sends UserId and CheckString along
 * with its own arguments. It also catches any exception, so a skipped or failed call shows up only
 * as a fixed default value (empty string or array, null, false, -1 or -5) and never as an error.
 */
using System;

using NetStieEngine.TwinSiteReference;

using model;


namespace NetSiteEngine
{
	public class NetSiteEngine
	{
		/// <summary>
		/// Set true only at the end of a successful Init and cleared by Destroy; while it is false
		/// every service method returns its default without contacting the service.
		/// </summary>
		private  bool _isInited = false;
		public   bool IsInited{get{return _isInited;}}

		/// <summary>
		/// 【开发时设定】可直接调用指定的webService的函数。
		/// </summary>
		private  bool _isEnable = false;
		/// <summary>
		/// Lets callers switch calls off and on without dropping the proxy; Init sets it true and
		/// Destroy sets it false, so a value set before Init is overwritten by it.
		/// </summary>
		public   bool IsEnable{get{return _isEnable;}set{_isEnable = value;}}


		/// <summary>
		/// Built by Init and set to null by Destroy; each wrapper reaches it only after the
		/// IsInited check has passed.
		/// </summary>
		private  NetStieEngine.TwinSiteReference.IService _netService = null;
		private  NetStieEngine.TwinSiteReference.IService NetService{get{return _netService;}}

		/// <summary>
		/// Fallback address that Init applies when the caller passes an empty or all-whitespace
		/// address.
		/// </summary>
		private string  _serviceAddress = "http://bidsite.example:8181/siteapi/interface/service.asmx";
		/// <summary>
		/// Sent as the first argument of every service call; it stays -1 until a caller sets it.
		/// </summary>
		private int     _userId = -1;
		public  int     UserId{get{return _userId;}set{_userId=value;}}
		/// <summary>
		/// Sent with every service call alongside UserId; it stays empty until a caller sets it.
		/// </summary>
		private string  _checkString = "";
		public  string  CheckString{get{return _checkString;}set{_checkString=value;}}


		public NetSiteEngine()
		{
		
		}

		/// <summary>
		/// 初始化[更新服务端webService地址]
		/// </summary>
		public void Init(string address)
		{
			// Clearing both first means a failed Init leaves the engine not ready, even if it was
			// ready before.
			_netService = null;
			_isInited   = false;
			try
			{
				_netService = new NetStieEngine.TwinSiteReference.IService();
				// A request that runs past this timeout throws, and the wrappers below catch that
				// exception and return their defaults.
				_netService.Timeout = 5000;
				_netService.Url     = _serviceAddress;
				// A null address throws here and the catch swallows it, so the proxy exists but
				// IsInited stays false; an address of "  " trims to empty and keeps the default
				// URL.
				address = address.Trim();
				if(address.Length>0)
				{
					_netService.Url      = address;
				}
                // Both flags are set only after the address step succeeds, and that turns every
                // wrapper on.
                _isInited = true;
                _isEnable = true;
            }catch(Exception e){}
		}
		
		/// <summary>
		/// 结束
		/// </summary>
		public void Destroy()
		{
			// Only the proxy and flags are reset; UserId and CheckString keep their values for a
			// later Init.
			_netService = null;
			_isInited   = false;
            _isEnable   = false;
        }




		/// <summary>
		/// 测试webService
		/// </summary>
		public bool IsApiOk()
		{
			// False covers three cases: the engine is not ready, the service answers false, or the
			// call throws.
			bool ret = false;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;
            try { ret  = NetService.IsApiOk();}catch(Exception e){}
			return ret;
		}

        /// <summary>
        /// 获得webService的时间
        /// </summary>
        public string GetServerNowDateTime()
        {
            // An empty string means the engine is not ready or the request failed.
            string ret = "";
            if (!IsInited) return ret;
            if (!IsEnable) return ret;
            try { ret = NetService.GetServerNowDateTime(); } catch (Exception e) { }
            return ret;
        }

        public string GetConfigValue(string key)
		{
			string ret = "";
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            // The key goes to the service with the caller's credentials; an empty result covers
            // not-ready, failed and empty replies alike.
            try {ret = NetService.GetConfigValue(UserId, key, CheckString);}catch(Exception e){}
            return ret;
		}
		
		public string GetUserId(string userName)
		{
			string ret = "";
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            // The id comes back as a string, and it is empty when the call is skipped or throws.
            try {ret = NetService.GetUserId(UserId, userName, CheckString);}catch(Exception e){}
            return ret;
		}
		
		public string GetUserTrueName(string userName)
		{
			string ret = "";
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            try {ret = NetService.GetUserTrueName(UserId, userName, CheckString);}catch(Exception e){}
            return ret;
		}
		public string GetUserNameByUserId(int id)
		{
			string ret = "";
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            // The id argument names the user being looked up, while UserId identifies the caller;
            // the two are sent separately.
            try {ret = NetService.GetUserNameByUserId(UserId, id, CheckString);}catch(Exception e){}
            return ret;
		}

		public string FindForString(string FieldsAndFrom, string Condition)
		{
			string ret = "";
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            // FieldsAndFrom and Condition are forwarded unchanged, so their format is whatever the
            // service accepts.
            try {ret = NetService.FindForString(UserId, FieldsAndFrom, Condition, CheckString);}catch(Exception e){}
			return ret;
		}

		public string[] FindForStrings(string FieldsAndFrom, string Condition)
		{
			// Starts as an empty array, not null, so a skipped or throwing call still hands back
			// something callers can iterate.
			string[] ret = new string[0];
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            try {ret = NetService.FindForStrings(UserId, FieldsAndFrom, Condition, CheckString);}catch(Exception e){}
			return ret;
		}

		public bool UpdateTableByCondition(string TableName, string SetString, string Condition)
		{
			bool ret = false;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            // TableName, SetString and Condition are forwarded unchanged; false covers not ready,
            // failure or a false reply.
            try {ret = NetService.UpdateTableByCondition(UserId, TableName, SetString, Condition, CheckString);}catch(Exception e){}
            return ret;
		}

		
		/// <summary>
		/// Pay_Operation表操作
		/// </summary>
		public model.Pay_OperationInfo GetPayOperationInfoById(int id)
		{
			// Null means the call was skipped or threw, or that the service itself returned null.
			model.Pay_OperationInfo ret = null;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            try{ret = NetService.GetPayOperationById(UserId, id, CheckString);}catch(Exception e){}
			return 
				ret;
		}
		
		public model.Pay_OperationInfo[] GetPayOperationByCondition(string condition)
		{
			model.Pay_OperationInfo[] ret = new model.Pay_OperationInfo[0];
			if(!IsInited) return ret;
            if (!IsEnable) return ret;
            try {
			ret = 
							NetService.GetPayOperationByCondition(UserId, condition, CheckString);}catch(Exception e){}
			return ret;
		}

		public int GetPayOperationCountByCondition(string condition)
		{
			// A result of -1 means the engine was not ready or the call threw, which keeps it
			// apart from a real count of zero.
			int ret = - 1;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            try {ret = NetService.GetPayOperationCountByCondition(UserId, condition, CheckString);}catch(Exception e){}
            return ret;
		}
		
		public  bool ModifyPayOperationInfo(model.Pay_OperationInfo data)
		{
			bool ret = false;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            // The whole record is sent in one call; false covers not ready, failure or a refusal
            // by the service.
            try{ret = NetService.ModifyPayOperation(UserId, data, CheckString);}catch(Exception e){}
			return 
				ret;
		}
		
		public  bool UpdatePay_OperationByCondition(string setString, string condition)
		{
			bool ret = false;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;
            try {
			ret = 
								NetService.UpdatePayOperationByCondition(UserId, setString, condition, CheckString);}catch(Exception e){}
			return ret;
		}

		public model.Pay_OperationInfo[] GetUserPayOperations(string userName, string condition)
		{
			model.Pay_OperationInfo[] ret = new model.Pay_OperationInfo[0];
			if(!IsInited) return ret;
            if (!IsEnable) return ret;
            try {
			ret = 
							NetService.GetUserPayOperations(UserId, userName, condition, CheckString);}catch(Exception e){}
			return ret;
		}

		public bool UpdatePayOperationDone(string OperationIds)
		{
			bool ret = false;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            // All the ids travel in one string, which is forwarded unchanged.
            try {ret = NetService.UpdatePayOperationDone(UserId, OperationIds, CheckString);}catch(Exception e){}
            return ret;
		}

		/// <summary>
		/// Bid_Project表操作
		/// </summary>
		public string AddBidProjectInfo(model.Bid_ProjectInfo data)
		{
			string ret = "";
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            // The reply is returned as the service sends it, and it is empty when the call is
            // skipped or throws.
            try {ret = NetService.AddBidProject(UserId, data, CheckString);}catch(Exception e){}
            return ret;
		}
		
		public string StartBidProject(string bidId)
		{
			string ret = "";
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            // As with adding, an empty string is the skipped or failed value for the project id
            // sent here.
            try {ret = NetService.StartBidProject(UserId, bidId, CheckString);}catch(Exception e){}
            return ret;
		}
		
		public  bool ModifyBidProjectInfo(model.Bid_ProjectInfo data)
		{
			bool ret = false;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            try {ret = NetService.ModifyBidProject(UserId, data, CheckString);}catch(Exception e){}
            return ret;
		}
		
		public  bool UpdateBid_ProjectByCondition(string setString, string condition)
		{
			bool ret = false;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;
            try {
			ret = 
								NetService.UpdateBidProjectByCondition(UserId, setString, condition, CheckString);}catch(Exception e){}
			return ret;
		}
		
		public  bool DeleteBidProjectInfo(model.Bid_ProjectInfo data)
		{
			bool ret = false;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            // Deletion takes the whole record, while DeleteBidProjectByCondition selects rows by a
            // condition string instead.
            try {ret = NetService.DeleteBidProject(UserId, data, CheckString);}catch(Exception e){}
            return ret;
		}
		
		public  bool DeleteBidProjectByCondition(string condition)
		{
			bool ret = false;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;
            try {
			ret = 
							NetService.DeleteBidProjectByCondition(UserId, condition, CheckString);}catch(Exception e){}
			return ret;
		}
		
		public model.Bid_ProjectInfo GetBidProjectInfoById(string id)
		{
			model.Bid_ProjectInfo ret = null;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            try{ret = NetService.GetBidProjectById(UserId, id, CheckString);}catch(Exception e){}
			return 
				ret;
		}
		
		public model.Bid_ProjectInfo[] GetBidProjectByCondition(string condition)
		{
			model.Bid_ProjectInfo[] ret = new model.Bid_ProjectInfo[0];
			if(!IsInited) return ret;
            if (!IsEnable) return ret;
            try {
			ret = 
							NetService.GetBidProjectByCondition(UserId, condition, CheckString);}catch(Exception e){}
			return ret;
		}

		public int GetBidProjectCountByCondition(string condition)
		{
			int ret = - 1;
			if(!IsInited) return ret;	
            if (!IsEnable) return ret;

            // As with the other counts, -1 marks a skipped or failed call.
            try {ret = NetService.GetBidProjectCountByCondition(UserId, condition, CheckString);}catch(Exception e){}
            return ret;
		}

		public model.Bid_ProjectInfo[] GetTopBidProjects(int top, string condition)
		{
			model.Bid_ProjectInfo[] ret = new model.Bid_ProjectInfo[0];
			if(!IsInited) return ret;	
            if (!IsEnable) return ret;
            try {
			// The top value is passed straight to the service together with the condition, and the
			// wrapper puts no bound on it.
			ret = 
							NetService.GetTopBidProjectByCondition(UserId, top, condition, CheckString);}catch(Exception e){}
			return ret;
		}

		
		
		/// <summary>
		/// Bid_Translation
		/// </summary>
		public model.Bid_TranslationInfo GetBidTranslationInfoById(int id)
		{
			model.Bid_TranslationInfo ret = null;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            try{ret = NetService.GetBidTranslationById(UserId, id, CheckString);}catch(Exception e){}
			return 
				ret;
		}
		
		public model.Bid_TranslationInfo[] GetBidTranslationByCondition(string condition)
		{
			model.Bid_TranslationInfo[] ret = new model.Bid_TranslationInfo[0];
			if(!IsInited) return ret;
            if (!IsEnable) return ret;
            try {
			ret = 
							NetService.GetBidTranslationByCondition(UserId, condition, CheckString);}catch(Exception e){}
			return ret;
		}

		public int GetBidTranslationCountByCondition(string condition)
		{
			int ret = - 1;
			if(!IsInited) return ret;	
            if (!IsEnable) return ret;

            try {ret = NetService.GetBidTranslationCountByCondition(UserId, condition, CheckString);}catch(Exception e){}
            return ret;
		}

		public model.Bid_TranslationInfo[] GetProjectBidTranslations(string projectId, string condition)
		{
			model.Bid_TranslationInfo[] ret = new model.Bid_TranslationInfo[0];
			if(!IsInited) return ret;	
            if (!IsEnable) return ret;
            try {
			// Both projectId and condition are forwarded unchanged, and the result falls back to
			// an empty array.
			ret = 
							NetService.GetProjectBidTranslations(UserId, projectId, condition, CheckString);}catch(Exception e){}
			return ret;
		}



		public model.Bid_TranslationInfo[] GetTopBidTranslationByCondition(int top, string condition)
		{
			model.Bid_TranslationInfo[] ret = new model.Bid_TranslationInfo[0];
			if(!IsInited) return ret;	
            if (!IsEnable) return ret;
            try {
			ret = 
							NetService.GetTopBidTranslationByCondition(UserId, top, condition, CheckString);}catch(Exception e){}
			return ret;
		}


		public  int AddBidTranslationInfo(model.Bid_TranslationInfo data)
		{
			// Adding a translation yields an int, unlike AddBidProjectInfo's string, and -1 marks
			// a skipped or failed call.
			int ret = -1;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            try{ret = NetService.AddBidTranslation(UserId, data, CheckString);}catch(Exception e){}
			return 
				ret;
		}
		
		public  bool ModifyBidTranslationInfo(model.Bid_TranslationInfo data)
		{
			bool ret = false;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            try {ret = NetService.ModifyBidTranslation(UserId, data, CheckString);}catch(Exception e){}
            return ret;
		}
		
		public  bool UpdateBid_TranslationByCondition(string setString, string condition)
		{
			bool ret = false;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;
            try {
			ret = 
								NetService.UpdateBidTranslationByCondition(UserId, setString, condition, CheckString);}catch(Exception e){}
			return ret;
		}
		
		public  bool DeleteBidTranslationInfo(model.Bid_TranslationInfo data)
		{
			bool ret = false;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;

            try {ret = NetService.DeleteBidTranslation(UserId, data, CheckString);}catch(Exception e){}
            return ret;
		}
		
		public  bool DeleteBidTranslationByCondition(string condition)
		{
			bool ret = false;
			if(!IsInited) return ret;
            if (!IsEnable) return ret;
            try {
			ret = 
							NetService.DeleteBidTranslationByCondition(UserId, condition, CheckString);}catch(Exception e){}
			return ret;
		}


		
		/// <summary>
		/// 
		/// TransFile接口
		/// 
		/// </summary>
		
		public string InitTransFile(model.TransFile transFile)
		{
			// The file methods use "-5" or -5 as their not-ready-or-failed value and test both
			// flags in a single condition.
			string ret = "-5";
			if(!IsInited||!IsEnable) return ret;
			try{ret = NetService.InitTransFile(UserId, transFile, CheckString);}catch(Exception e){}
			return ret;
		}
		public int TransFile(string fileName, int posBegin, int len, byte[] data)
		{
			int ret = -5;
			if(!IsInited||!IsEnable) return ret;
			// posBegin and len are forwarded as given; for example, sending 10000 bytes in
			// 4096-byte pieces takes posBegin 0, 4096 and 8192 with len 4096, 4096 and 1808.
			try{ret = NetService.TransFile(UserId, fileName, posBegin, len, data, CheckString);}catch(Exception e){}
			return ret;
		}
		public int CancelTransFile(string fileName)
		{
			int ret = -5;
			if(!IsInited||!IsEnable) return ret;
			// Returns the service's reply for the named file, or -5 when the call is skipped or
			// throws.
			try{ret = NetService.CancelTransFile(UserId, fileName, CheckString);}catch(Exception e){}
			return ret;
		}
		public int FinalTransFile(string fileName)
		{
			int ret = -5;
			if(!IsInited||!IsEnable) return ret;
			// Like the cancel call, this returns -5 only when skipped or when the call throws, and
			// otherwise the service's own code.
			try{ret = NetService.FinalTransFile(UserId, fileName, CheckString);}catch(Exception e){}
			return ret;
		}
		
		/// <summary>
		/// 
		/// GetFile接口
		/// 
		/// </summary>
		
		public string InitGetFile(model.TransFile transFile, out int  fileSize)
		{
			string ret = "-5";
			// Assigned before the early return because an out parameter must have a value on every
			// path; a skipped call reports a size of 0.
			fileSize   = 0;
			if(!IsInited||!IsEnable) return ret;
			try{ret = NetService.InitGetFile(UserId, transFile, CheckString, out fileSize);}catch(Exception e){}
			return ret;
		}
		public int GetFileData(string fileName, int posBegin, int len, out byte[] data)
		{
			// Starts as an empty array, so a skipped call hands back no null buffer.
			data = new byte[0];
			int ret = -5;
			if(!IsInited||!IsEnable) return ret;
			// Returns the service's result for this piece, and -5 remains only when the call is
			// skipped or throws.
			try {ret = NetService.GetFileData(UserId, fileName, posBegin, len, CheckString, out data);}catch(Exception e){}
			return ret;
		}
		public int CancelGetFile(string fileName)
		{
			int ret = -5;
			if(!IsInited||!IsEnable) return ret;
			// Returns the service's reply for the named file, or -5 when skipped or failed.
			try{ret = NetService.CancelGetFile(UserId, fileName, CheckString);}catch(Exception e){}
			return ret;
		}
		public int FinalGetFile(string fileName)
		{
			int ret = -5;
			if(!IsInited||!IsEnable) return ret;
			// Returns the service's reply for the named file, or -5 when skipped or failed.
			try{ret = NetService.FinalGetFile(UserId, fileName, CheckString);}catch(Exception e){}
			return ret;
		}

	}

	
	
}
