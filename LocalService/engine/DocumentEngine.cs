/*
 * Forwards document-record and file-transfer requests to DocumentBusiness and FileBusiness,
 * attaching the caller identity held in the engine. Init normalizes and stores a server address,
 * port and sub-path, then sets IsInited and IsEnable; Destroy clears both flags. The userId and
 * checkString values can be set through either casing of their properties, and are passed along on
 * document writes and on every file call. Document reads pass only their id or condition. No
 * forwarding method consults IsInited or IsEnable, so calls reach the business layer whether or
 * not Init has run.
 */
using System;
using business;
using model;
using org.quanora.helper;

namespace LocalService.engine
{
	using DocumentBusiness = business.DocumentBusiness;
	/// <summary>
	/// [Engine]Summary description for DocumentEngine
	/// [Engine]文档管理引擎类
	/// </summary>
	public class DocumentEngine
	{
        public bool IsInited
        {
            get { return _isInited; }
        }

        public bool IsEnable
        {
            get { return _isEnable; }
            set { _isEnable=value; }
        }

        public string Address
        {
            get { return _address; }
        }

        public int Port
        {
            get { return _port; }
        }

        public string SubAddress
        {
            get { return _subAddress; }
        }

        /// <summary>
        /// Lower-case twin of UserId: both read and write the same _userId field, so a value set
        /// through one is seen through the other.
        /// </summary>
        public int userId
        {
            get { return _userId; }
            set { _userId=value; }
        }

        /// <summary>
        /// Shares _checkString with CheckString in the same way userId shares _userId with UserId.
        /// </summary>
        public string checkString
        {
            get { return _checkString; }
            set { _checkString=value; }
        }

        public int UserId
        {
            get { return _userId; }
            set { _userId=value; }
        }

        public string CheckString
        {
            get { return _checkString; }
            set { _checkString=value; }
        }

        //Engine Init Method...
        //初始化DocumentEngine类
        //参数1：address 服务器地址
        //参数2：port    服务器端口
        //参数3：subAddress 服务器地址下的虚拟目录
        public void Init(string address,int port,string subAddress)
        {
            // Cleared first so that, if anything below throws, IsInited reports false rather than
            // the result of an earlier Init.
            _isInited=false;

            try
            {
                // A null address or subAddress makes Trim throw before any field is assigned. The
                // empty catch swallows it, so the earlier address, port and sub-path stay in place
                // and IsInited stays false.
                address=address.Trim();
                subAddress=subAddress.Trim();

                if(address.ToLower().StartsWith("http://"))
                {
                    address=address.Substring("http://".Length);
                }

                _address=address;
                _port=port;

                _subAddress=subAddress;

                string tmp="";
                if(subAddress.Length>0)
                {
                    tmp=subAddress+"/";
                }

                string wUrl=@"http://{0}:{1}/{2}{3}";

                string tmpUrl=string.Format(wUrl,_address,_port.ToString(),tmp,_serviceSubAddress);

                _isInited=true;
                _isEnable=true;
            }
            catch
            {
            }
        }

        //Engine Destroy Method...
        public void Destroy()
        {
            // Only the flags are cleared; address, port, userId and checkString keep their values
            // for a later Init or property read.
            _isInited=false;
            _isEnable=false;
        }

        /// <summary>
        /// Defaults reported by Address, Port and SubAddress until an Init call gets past both Trim
        /// calls and replaces them.
        /// </summary>
        private string	_address="localhost";
        private int     _port=80;
        private string _subAddress="TServer";

        private string	_serviceSubAddress="Service/UserService.asmx";

        /// <summary>
        /// -1 until a caller assigns userId or UserId; the value is forwarded as-is to the business
        /// layer.
        /// </summary>
        private int    _userId=-1;
        private string _checkString="";

        private bool _isInited;
        private bool _isEnable;

        public DocumentEngine()
        {
        }


        //----------------------------------文档信息管理------------------------------

        // 新增文档
        public bool AddDocument(Document data)
        {
            // Write calls hand over the engine's userId and checkString, and the bool result comes
            // straight from DocumentBusiness.
            return DocumentBusiness.addDocument(this.userId, data, this.checkString);
        }

        // 修改文档
        public bool ModifyDocument(Document data)
        {
            return DocumentBusiness.modifyDocument(this.userId, data, this.checkString);
        }

        // 删除文档
        public bool DeleteDocument(Document data)
        {
            return DocumentBusiness.deleteDocument(this.userId, data, this.checkString);
        }

        // 照文档ID获取文档信息
        public Document GetDocumentById(int id)
        {
            // Reads pass only the id or condition, so the stored identity plays no part in them
            // here.
            return DocumentBusiness.getDocumentById(id);
        }

        // 获取所有文档信息
        public Document[] GetAllDocument()
        {
            return DocumentBusiness.getAllDocument();
        }

        // 依据条件获取文档信息
        public Document[] GetDocumentByCondition(string condition)
        {
            return DocumentBusiness.getDocumentByCondition(condition);
        }

        // 依据条件获取文档信息数目
        public int GetDocumentCountByCondition(string condition)
        {
            return DocumentBusiness.getDocumentCountByCondition(condition);
        }

        // 依据条件更新文档信息
        public bool UpdateDocumentByCondition(string setString, string condition)
        {
            return DocumentBusiness.updateDocumentByCondition(this.userId, setString, condition, this.checkString);
        }

        // 获取最大ID
        public int GetMaxDocumentId()
        {
            return DocumentBusiness.getMaxDocumentId();
        }
        public bool DeleteDocumentByCondition(string condition)
        {
            return DocumentBusiness.deleteDocumentByCondition(this.userId, condition, this.checkString);
        }



        //----------------------------------文档文件管理------------------------------

        // 上载文件准备
        public string InitTransFile(TransFile transFile)
        {
            // The engine keeps no transfer state. Each chunk call names the file and passes
            // posBegin, len and data through unchanged, so any link between InitTransFile,
            // TransFile and FinalTransFile or CancelTransFile lies outside this class.
            return FileBusiness.InitTransFile(this.userId,transFile,this.checkString);
        }

        // 上载文件
        public int TransFile(string fileName, int posBegin, int len, byte[] data)
        {
            return FileBusiness.TransFile(this.userId, fileName, posBegin, len, data, this.checkString);
        }

        // 取消上载文件
        public int CancelTransFile(string fileName)
        {
            return FileBusiness.CancelTransFile(this.userId, fileName, this.checkString);
        }

        // 结束上载文件
        public int FinalTransFile(string fileName)
        {
            return FileBusiness.FinalTransFile(this.userId, fileName, this.checkString);
        }

        // 下载文件准备
        public string InitGetFile(TransFile transFile, out int fileSize)
        {
            // fileSize is filled through the out parameter by FileBusiness and reaches the caller
            // alongside the string result.
            return FileBusiness.InitGetFile(this.userId, transFile, this.checkString, out fileSize);
        }

        // 下载文件
        public int GetFileData(string fileName, int posBegin, int len, out byte[] data)
        {
            return FileBusiness.GetFileData(this.userId, fileName, posBegin, len, this.checkString, out data);
        }

        // 取消下载文件
        public int CancelGetFile(string fileName)
        {
            return FileBusiness.CancelGetFile(this.userId, fileName, this.checkString);
        }

        // 结束下载文件
        public int FinalGetFile(string fileName)
        {
            return FileBusiness.FinalGetFile(this.userId, fileName, this.checkString);
        }

        // 取得最大可以上载文件尺寸
        public int GetMaxTransFileSize()
        {
            // Returns the fixed value 500 without asking FileBusiness.
            return 500;
        }
    }
}
