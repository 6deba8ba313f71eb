/*
 * Client proxy that turns ordinary method calls into SOAP requests sent over HTTP to a remote
 * service, and turns the replies back into typed values. Every remote operation appears three
 * times: a blocking method that calls Invoke, and a Begin/End pair that calls BeginInvoke and
 * EndInvoke. All three pass the same operation-name string, which is how the base class finds the
 * SOAP settings declared on the blocking method. Arguments go out as an object array in parameter
 * order. Replies come back as an object array whose first slot is the return value and whose later
 * slots hold out parameters.
 */
namespace NetEngine.WebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over every method here, so stopping inside one
    /// needs a breakpoint set in it directly. DesignerCategory("code") makes Visual Studio open the
    /// class as code rather than in the component designer, which it would otherwise offer because
    /// SoapHttpClientProtocol derives from Component.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://www.lingua-server.example/webservices/")]
    public class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Only sets the endpoint; the base constructor supplies the other defaults, such as
        /// Timeout, which is 100 seconds unless changed on the instance.
        /// </summary>
        public Service() {
            // Url is read when each request is sent, so assigning another address after
            // construction redirects all later calls from this instance, Begin calls included; the
            // default points at the local machine.
            this.Url = "http://localhost/TServer/Service/Service.asmx";
        }
        
        /// <summary>
        /// The first argument is the SOAPAction header value sent with the request. Literal use
        /// with the Wrapped parameter style means the body is one element named CheckUser in the
        /// request namespace, holding one child per parameter named exactly after the C# parameter,
        /// here userName and password. Renaming a parameter therefore changes the XML the server
        /// receives, even though every caller still compiles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/CheckUser", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckUser(string userName, string password) {
            // The string must equal this method's own name: Invoke looks up the method carrying
            // the SoapDocumentMethod attribute by that name to learn the action, namespaces and
            // element names. Array positions map to parameters by declaration order, so userName
            // must stay first and password second.
            object[] results = this.Invoke("CheckUser", new object[] {
                        userName,
                        password});
            // Slot 0 holds the deserialized return element. A null string passes the cast
            // unchanged, so callers may see null. A SOAP fault or an HTTP failure never reaches
            // this line, because Invoke throws SoapException or WebException first.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Carries no attribute of its own; BeginInvoke finds the settings through the "CheckUser"
        /// string, so the blocking method must keep its name and attribute for this to work. It
        /// returns at once, the callback runs when the reply arrives, and asyncState comes back as
        /// the AsyncState of the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginCheckUser(string userName, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckUser", new object[] {
                        userName,
                        password}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginCheckUser. If the call has not finished,
        /// EndInvoke waits for it. Any fault or transport error from the call is thrown here rather
        /// than from the Begin method.
        /// </summary>
        public string EndCheckUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// An operation with no parameters, so the request wrapper element is sent with no
        /// children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/IsServiceReady", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsServiceReady() {
            // The empty array matches the zero declared parameters; each parameter later added to
            // the signature needs a matching slot here and in BeginIsServiceReady, in the same
            // position.
            object[] results = this.Invoke("IsServiceReady", new object[0]);
            // Unboxing requires results[0] to hold a boxed bool; were it null, the cast would
            // throw NullReferenceException instead of yielding false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The zero-length argument array mirrors the blocking call, so both forms send the same
        /// request shape.
        /// </summary>
        public System.IAsyncResult BeginIsServiceReady(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsServiceReady", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// The bool is only known once the call completes; calling this earlier blocks the caller
        /// until it does.
        /// </summary>
        public bool EndIsServiceReady(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Same wrapped literal layout, with a single child element named text. The proxy applies
        /// no length check, so any limit on the size of text is set by the server or the HTTP
        /// transport.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/AutoTrans", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AutoTrans(string text) {
            object[] results = this.Invoke("AutoTrans", new object[] {
                        text});
            // The reply string is returned as received, with no trimming and no replacement of
            // null.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAutoTrans(string text, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AutoTrans", new object[] {
                        text}, callback, asyncState);
        }
        
        public string EndAutoTrans(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Four arguments travel in this order: userId, key, value, checkString. An int is written
        /// as its decimal text, so userId 42 becomes an element named userId containing 42.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/SetSettingValue", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetSettingValue(int userId, string key, string value, string checkString) {
            // Keep this order in step with the Begin variant below; the two arrays are built
            // separately, and nothing checks that they agree.
            object[] results = this.Invoke("SetSettingValue", new object[] {
                        userId,
                        key,
                        value,
                        checkString});
            // The bool reply is passed back unchanged; the proxy does not retry or compare the
            // value with anything.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Parameters match SetSettingValue one for one, followed by the callback and state that
        /// the base class needs for the asynchronous call.
        /// </summary>
        public System.IAsyncResult BeginSetSettingValue(int userId, string key, string value, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetSettingValue", new object[] {
                        userId,
                        key,
                        value,
                        checkString}, callback, asyncState);
        }
        
        public bool EndSetSettingValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same shape as GetConfigValue below; only the operation string and the SOAPAction differ,
        /// and those alone decide which server operation runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetSettingValue", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSettingValue(int userId, string key, string checkString) {
            // Passing "GetConfigValue" here would send a GetConfigValue request even from inside
            // GetSettingValue, because Invoke takes all its metadata from the named method rather
            // than from the method it is called in.
            object[] results = this.Invoke("GetSettingValue", new object[] {
                        userId,
                        key,
                        checkString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSettingValue(int userId, string key, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSettingValue", new object[] {
                        userId,
                        key,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string for the call started by BeginGetSettingValue. Given an IAsyncResult
        /// from a different Begin method, it would cast that call's result instead, which fails
        /// with InvalidCastException when the types differ.
        /// </summary>
        public string EndGetSettingValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Three arguments and no value: the wrapper carries userId, key and checkString, and the
        /// reply's single element becomes the returned string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetConfigValue", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetConfigValue(int userId, string key, string checkString) {
            object[] results = this.Invoke("GetConfigValue", new object[] {
                        userId,
                        key,
                        checkString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetConfigValue(int userId, string key, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetConfigValue", new object[] {
                        userId,
                        key,
                        checkString}, callback, asyncState);
        }
        
        public string EndGetConfigValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns an array of model.Domain objects that XmlSerializer builds from repeated child
        /// elements of the response. The cast accepts null, so callers should be ready for a null
        /// reference as well as for an empty array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetAllDomain", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Domain[] GetAllDomain(int userId, string checkString) {
            object[] results = this.Invoke("GetAllDomain", new object[] {
                        userId,
                        checkString});
            // The runtime type in slot 0 is model.Domain[], because the serializer builds it from
            // this method's declared return type.
            return ((model.Domain[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllDomain(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllDomain", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// The End form casts to the same array type, so both forms give identical results for the
        /// same reply.
        /// </summary>
        public model.Domain[] EndGetAllDomain(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Domain[])(results[0]));
        }
        
        /// <summary>
        /// Another array-returning call with the two common arguments, userId and checkString; each
        /// array element is one model.Language read from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetAllLanguage", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Language[] GetAllLanguage(int userId, string checkString) {
            object[] results = this.Invoke("GetAllLanguage", new object[] {
                        userId,
                        checkString});
            return ((model.Language[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllLanguage(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllLanguage", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public model.Language[] EndGetAllLanguage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Language[])(results[0]));
        }
        
        /// <summary>
        /// Returns model.Speech[]. The public read-write members of that type decide which reply
        /// elements the serializer fills in, so changing the type changes what is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetAllSpeech", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Speech[] GetAllSpeech(int userId, string checkString) {
            object[] results = this.Invoke("GetAllSpeech", new object[] {
                        userId,
                        checkString});
            return ((model.Speech[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllSpeech(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllSpeech", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public model.Speech[] EndGetAllSpeech(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Speech[])(results[0]));
        }
        
        /// <summary>
        /// Returns model.LanguageInfo[] and follows the same array rules as GetAllDomain; element
        /// order in the reply becomes order in the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetAllLanguageInfo", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.LanguageInfo[] GetAllLanguageInfo(int userId, string checkString) {
            object[] results = this.Invoke("GetAllLanguageInfo", new object[] {
                        userId,
                        checkString});
            return ((model.LanguageInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllLanguageInfo(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllLanguageInfo", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public model.LanguageInfo[] EndGetAllLanguageInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.LanguageInfo[])(results[0]));
        }

        /// <summary>
        /// Login, Bump and Logout share one signature: int userId, int varInt, string varString,
        /// string checkString, returning int. Only the operation string and the SOAPAction tell
        /// them apart, so a copied string left unchanged would compile and silently run a different
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/Login", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Login(int userId, int varInt, string varString, string checkString) {
            // The integer varInt is sent as decimal text next to varString; the proxy passes both
            // without interpreting them.
            object[] results = this.Invoke("Login", new object[] {
                        userId,
                        varInt,
                        varString,
                        checkString});
            // The int result is returned as a plain number; the proxy attaches no meaning to
            // particular values, so any codes are defined by the server.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginLogin(int userId, int varInt, string varString, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Login", new object[] {
                        userId,
                        varInt,
                        varString,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Called from the callback passed to BeginLogin, this returns at once, because the call
        /// has already completed by the time the callback runs.
        /// </summary>
        public int EndLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same wire shape as Login; the wrapper element name Bump and its SOAPAction are what the
        /// server uses to route the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/Bump", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Bump(int userId, int varInt, string varString, string checkString) {
            object[] results = this.Invoke("Bump", new object[] {
                        userId,
                        varInt,
                        varString,
                        checkString});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginBump(int userId, int varInt, string varString, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Bump", new object[] {
                        userId,
                        varInt,
                        varString,
                        checkString}, callback, asyncState);
        }
        
        public int EndBump(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Third member of the Login, Bump and Logout group; its request differs from theirs only
        /// in the wrapper element name and the SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/Logout", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Logout(int userId, int varInt, string varString, string checkString) {
            object[] results = this.Invoke("Logout", new object[] {
                        userId,
                        varInt,
                        varString,
                        checkString});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginLogout(int userId, int varInt, string varString, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Logout", new object[] {
                        userId,
                        varInt,
                        varString,
                        checkString}, callback, asyncState);
        }
        
        public int EndLogout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// Names are case-sensitive in XML, so the lower-case initial in getMaxOnlineUserNumber
        /// must be kept both in the attribute and in the Invoke and BeginInvoke strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/getMaxOnlineUserNumber", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxOnlineUserNumber(int userId, string checkString) {
            object[] results = this.Invoke("getMaxOnlineUserNumber", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The Begin and End names are formed by prefixing the exact operation name, which explains
        /// the odd casing. Renaming these methods does not affect the wire, but the string argument
        /// must stay as it is.
        /// </summary>
        public System.IAsyncResult BegingetMaxOnlineUserNumber(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxOnlineUserNumber", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public int EndgetMaxOnlineUserNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// Sends one model.Message serialized by XmlSerializer, which requires that type to be
        /// public with a parameterless constructor; its public read-write members become child
        /// elements of msg.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/SendMessage", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessage(int userId, model.Message msg, string checkString) {
            // msg sits second, between userId and checkString, matching its declared position; the
            // proxy does not check it for null before sending.
            object[] results = this.Invoke("SendMessage", new object[] {
                        userId,
                        msg,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Takes the same three arguments as SendMessage, and the argument array built here must
        /// also keep msg in the second slot.
        /// </summary>
        public System.IAsyncResult BeginSendMessage(int userId, model.Message msg, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendMessage", new object[] {
                        userId,
                        msg,
                        checkString}, callback, asyncState);
        }
        
        public int EndSendMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The reply carries two values: the return element and an rLastDate element. Wrapped style
        /// maps the return to results[0] and each out parameter, in declaration order, to the
        /// following slots, so rLastDate is read from results[1]. For a reply with three messages
        /// and rLastDate 5000, results is {Message[3], 5000}.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetMessage", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Message[] GetMessage(int userId, string user, int msgType, long lastDate, string checkString, out long rLastDate) {
            // Only the five in-parameters are sent; out parameters have no slot in the request
            // array.
            object[] results = this.Invoke("GetMessage", new object[] {
                        userId,
                        user,
                        msgType,
                        lastDate,
                        checkString});
            // C# requires rLastDate to be assigned before the method returns, and it is taken
            // first here; unboxing requires slot 1 to hold a boxed long, so a null there throws.
            rLastDate = ((long)(results[1]));
            return ((model.Message[])(results[0]));
        }
        
        /// <summary>
        /// The asynchronous start has no out parameter, since nothing has been received yet;
        /// rLastDate only becomes available from EndGetMessage.
        /// </summary>
        public System.IAsyncResult BeginGetMessage(int userId, string user, int msgType, long lastDate, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessage", new object[] {
                        userId,
                        user,
                        msgType,
                        lastDate,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same two slots as the blocking form: slot 1 into rLastDate and slot 0 as the
        /// returned array.
        /// </summary>
        public model.Message[] EndGetMessage(System.IAsyncResult asyncResult, out long rLastDate) {
            object[] results = this.EndInvoke(asyncResult);
            rLastDate = ((long)(results[1]));
            return ((model.Message[])(results[0]));
        }

        /// <summary>
        /// Sends one model.TransFile and returns a string. The same model type is the element type
        /// returned by GetUserTransFile and the input of UpdateInitGetFile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/InitTransFile", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InitTransFile(int userId, model.TransFile transFile, string checkString) {
            object[] results = this.Invoke("InitTransFile", new object[] {
                        userId,
                        transFile,
                        checkString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInitTransFile(int userId, model.TransFile transFile, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitTransFile", new object[] {
                        userId,
                        transFile,
                        checkString}, callback, asyncState);
        }
        
        public string EndInitTransFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The data array is sent as base64 text because of the XmlElement DataType attribute,
        /// which grows it by about a third: 512 bytes become 4 × ceil(512 / 3) = 684 characters,
        /// and 1000 bytes become 1336. posBegin and len are sent as given, and the proxy neither
        /// compares len with data.Length nor checks that posBegin is not negative.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/TransFile", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TransFile(int userId, string fileName, int posBegin, int len, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, string checkString) {
            // Six slots in parameter order, with data fifth, between len and checkString.
            object[] results = this.Invoke("TransFile", new object[] {
                        userId,
                        fileName,
                        posBegin,
                        len,
                        data,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This signature has no XmlElement attribute on data, yet the bytes are still sent as
        /// base64, because BeginInvoke takes the encoding from TransFile's metadata, found through
        /// the operation string.
        /// </summary>
        public System.IAsyncResult BeginTransFile(int userId, string fileName, int posBegin, int len, byte[] data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TransFile", new object[] {
                        userId,
                        fileName,
                        posBegin,
                        len,
                        data,
                        checkString}, callback, asyncState);
        }
        
        public int EndTransFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// CancelTransFile, WaitTransFile and AnswerTransFile share the arguments userId, fileName
        /// and checkString and return int, so their requests differ only in wrapper name and
        /// SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/CancelTransFile", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CancelTransFile(int userId, string fileName, string checkString) {
            object[] results = this.Invoke("CancelTransFile", new object[] {
                        userId,
                        fileName,
                        checkString});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginCancelTransFile(int userId, string fileName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelTransFile", new object[] {
                        userId,
                        fileName,
                        checkString}, callback, asyncState);
        }
        
        public int EndCancelTransFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// Mirrors GetMessage: the in-parameters are userId, user, fileType, lastDate and
        /// checkString, and the reply gives an array in slot 0 and rLastDate in slot 1, here with
        /// model.TransFile elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetUserTransFile", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.TransFile[] GetUserTransFile(int userId, string user, int fileType, long lastDate, string checkString, out long rLastDate) {
            // lastDate is a long, so values beyond the int range, such as 5000000000, are written
            // in full as decimal text.
            object[] results = this.Invoke("GetUserTransFile", new object[] {
                        userId,
                        user,
                        fileType,
                        lastDate,
                        checkString});
            rLastDate = ((long)(results[1]));
            return ((model.TransFile[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserTransFile(int userId, string user, int fileType, long lastDate, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserTransFile", new object[] {
                        userId,
                        user,
                        fileType,
                        lastDate,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// The End form needs its own out parameter, because the asynchronous Begin call could not
        /// return one.
        /// </summary>
        public model.TransFile[] EndGetUserTransFile(System.IAsyncResult asyncResult, out long rLastDate) {
            object[] results = this.EndInvoke(asyncResult);
            rLastDate = ((long)(results[1]));
            return ((model.TransFile[])(results[0]));
        }
        
        /// <summary>
        /// Works in the reverse direction to TransFile: the request carries posBegin and len, and
        /// the reply carries bytes as base64 text in a data element that is decoded back to byte[].
        /// The XmlElement attribute on the out parameter describes that reply element, so the 684
        /// characters produced from 512 bytes decode back to 512 bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetFileData", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFileData(int userId, string fileName, int posBegin, int len, string checkString, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] data) {
            // Five in-parameters only; data is an out parameter and gets no request slot.
            object[] results = this.Invoke("GetFileData", new object[] {
                        userId,
                        fileName,
                        posBegin,
                        len,
                        checkString});
            // The cast accepts null, so data can be null after the call, and callers should check
            // it before reading its length.
            data = ((byte[])(results[1]));
            // The int in slot 0 is independent of data.Length; the proxy does not cross-check the
            // two.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFileData(int userId, string fileName, int posBegin, int len, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileData", new object[] {
                        userId,
                        fileName,
                        posBegin,
                        len,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Slot order is the same as for the blocking call: the int return in slot 0 and the byte
        /// array in slot 1.
        /// </summary>
        public int EndGetFileData(System.IAsyncResult asyncResult, out byte[] data) {
            object[] results = this.EndInvoke(asyncResult);
            data = ((byte[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// A synchronous call blocks the calling thread until the reply arrives or Timeout elapses,
        /// which is 100 seconds unless changed on this instance; if the server takes longer, Invoke
        /// throws WebException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/WaitTransFile", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WaitTransFile(int userId, string fileName, string checkString) {
            object[] results = this.Invoke("WaitTransFile", new object[] {
                        userId,
                        fileName,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The Begin form frees the calling thread while the request is pending, which matters for
        /// any operation whose reply may be slow.
        /// </summary>
        public System.IAsyncResult BeginWaitTransFile(int userId, string fileName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WaitTransFile", new object[] {
                        userId,
                        fileName,
                        checkString}, callback, asyncState);
        }
        
        public int EndWaitTransFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same argument list as WaitTransFile; it is sent with its own SOAPAction and wrapper name
        /// so the server can tell the two apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/AnswerTransFile", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AnswerTransFile(int userId, string fileName, string checkString) {
            object[] results = this.Invoke("AnswerTransFile", new object[] {
                        userId,
                        fileName,
                        checkString});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginAnswerTransFile(int userId, string fileName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnswerTransFile", new object[] {
                        userId,
                        fileName,
                        checkString}, callback, asyncState);
        }
        
        public int EndAnswerTransFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// Takes only userId and checkString and returns int, the shape shared by many queries in
        /// this class; the number is returned without conversion.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetMaxTransFileSize", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMaxTransFileSize(int userId, string checkString) {
            object[] results = this.Invoke("GetMaxTransFileSize", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetMaxTransFileSize(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMaxTransFileSize", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public int EndGetMaxTransFileSize(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// Another two-argument query returning int. Because int cannot be null, this one yields a
        /// number whenever no exception is thrown, unlike the string and array queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetAppVerType", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAppVerType(int userId, string checkString) {
            object[] results = this.Invoke("GetAppVerType", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAppVerType(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAppVerType", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public int EndGetAppVerType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Returns bool from the common two arguments; the serializer reads the reply's xsd:boolean
        /// text, which may be true, false, 1 or 0, into a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/IsNeedRecordLog", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsNeedRecordLog(int userId, string checkString) {
            object[] results = this.Invoke("IsNeedRecordLog", new object[] {
                        userId,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsNeedRecordLog(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsNeedRecordLog", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public bool EndIsNeedRecordLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// GetUserNoteTitle and GetUserNoteText are separate round trips, so fetching both costs
        /// two requests, and nothing here ties the two replies to the same moment.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetUserNoteTitle", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserNoteTitle(int userId, string checkString) {
            object[] results = this.Invoke("GetUserNoteTitle", new object[] {
                        userId,
                        checkString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserNoteTitle(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserNoteTitle", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public string EndGetUserNoteTitle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetUserNoteText", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserNoteText(int userId, string checkString) {
            object[] results = this.Invoke("GetUserNoteText", new object[] {
                        userId,
                        checkString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserNoteText(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserNoteText", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public string EndGetUserNoteText(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The result is text, and any parsing of it is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetAppVerCode", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAppVerCode(int userId, string checkString) {
            object[] results = this.Invoke("GetAppVerCode", new object[] {
                        userId,
                        checkString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAppVerCode(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAppVerCode", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public string EndGetAppVerCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Adds a third argument, dbSourceName, between userId and checkString; the same name also
        /// appears in FindForString and FindForStrings, where it follows sql.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetDBType", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDBType(int userId, string dbSourceName, string checkString) {
            object[] results = this.Invoke("GetDBType", new object[] {
                        userId,
                        dbSourceName,
                        checkString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDBType(int userId, string dbSourceName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDBType", new object[] {
                        userId,
                        dbSourceName,
                        checkString}, callback, asyncState);
        }
        
        public string EndGetDBType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// entityName fills the middle slot; the reply is a string, and any conversion is left to
        /// callers.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetEntityIdStart", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEntityIdStart(int userId, string entityName, string checkString) {
            object[] results = this.Invoke("GetEntityIdStart", new object[] {
                        userId,
                        entityName,
                        checkString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEntityIdStart(int userId, string entityName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEntityIdStart", new object[] {
                        userId,
                        entityName,
                        checkString}, callback, asyncState);
        }
        
        public string EndGetEntityIdStart(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes the common two arguments and returns the reply string unchanged; a successful
        /// return shows that a full request and reply completed at the current Url.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/TestService", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestService(int userId, string checkString) {
            object[] results = this.Invoke("TestService", new object[] {
                        userId,
                        checkString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginTestService(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestService", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public string EndTestService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// condition is sent as plain text in the middle slot, and the result is model.LoginLog[].
        /// The proxy neither checks nor changes its contents beyond the XML escaping the serializer
        /// applies to every string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/getLoginLogByCondition", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.LoginLog[] getLoginLogByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getLoginLogByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.LoginLog[])(results[0]));
        }
        
        public System.IAsyncResult BegingetLoginLogByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLoginLogByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        public model.LoginLog[] EndgetLoginLogByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.LoginLog[])(results[0]));
        }

        /// <summary>
        /// Same argument list as getLoginLogByCondition, with model.OnlineLog[] as the element type
        /// of the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/getOnlineLogByCondition", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.OnlineLog[] getOnlineLogByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getOnlineLogByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.OnlineLog[])(results[0]));
        }
        
        public System.IAsyncResult BegingetOnlineLogByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOnlineLogByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        public model.OnlineLog[] EndgetOnlineLogByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.OnlineLog[])(results[0]));
        }

        /// <summary>
        /// GetIsOnlyAsDict through GetIsEnableProjectManager form a run of five bool queries with
        /// identical arguments; each is a separate HTTP round trip, so reading all five costs five
        /// requests.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetIsOnlyAsDict", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsOnlyAsDict(int userId, string checkString) {
            object[] results = this.Invoke("GetIsOnlyAsDict", new object[] {
                        userId,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetIsOnlyAsDict(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIsOnlyAsDict", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public bool EndGetIsOnlyAsDict(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetIsEnableTrans", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsEnableTrans(int userId, string checkString) {
            object[] results = this.Invoke("GetIsEnableTrans", new object[] {
                        userId,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetIsEnableTrans(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIsEnableTrans", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public bool EndGetIsEnableTrans(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetIsEnablePlugTrans", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsEnablePlugTrans(int userId, string checkString) {
            object[] results = this.Invoke("GetIsEnablePlugTrans", new object[] {
                        userId,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetIsEnablePlugTrans(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIsEnablePlugTrans", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public bool EndGetIsEnablePlugTrans(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetIsEnableIM", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsEnableIM(int userId, string checkString) {
            object[] results = this.Invoke("GetIsEnableIM", new object[] {
                        userId,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The Begin/End pairs let these flags be fetched concurrently: start several Begin calls,
        /// then collect each result with its own End method and its own IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetIsEnableIM(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIsEnableIM", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public bool EndGetIsEnableIM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetIsEnableProjectManager", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsEnableProjectManager(int userId, string checkString) {
            object[] results = this.Invoke("GetIsEnableProjectManager", new object[] {
                        userId,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetIsEnableProjectManager(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIsEnableProjectManager", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public bool EndGetIsEnableProjectManager(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Unlike most operations here, this one takes neither userId nor checkString; its only
        /// argument is varString.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetIsEnableOnlineUpdate", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsEnableOnlineUpdate(string varString) {
            object[] results = this.Invoke("GetIsEnableOnlineUpdate", new object[] {
                        varString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetIsEnableOnlineUpdate(string varString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIsEnableOnlineUpdate", new object[] {
                        varString}, callback, asyncState);
        }
        
        public bool EndGetIsEnableOnlineUpdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The parameter AppType keeps its capital letter because the wrapped style names the XML
        /// element after it; lowering it to appType would change the element the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetClientAppVerCode", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetClientAppVerCode(string AppType, string varString) {
            object[] results = this.Invoke("GetClientAppVerCode", new object[] {
                        AppType,
                        varString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetClientAppVerCode(string AppType, string varString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetClientAppVerCode", new object[] {
                        AppType,
                        varString}, callback, asyncState);
        }
        
        public string EndGetClientAppVerCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Combines a model.TransFile argument with an out int fileSize: the reply's string return
        /// is in slot 0 and fileSize is in slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/UpdateInitGetFile", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateInitGetFile(int userId, model.TransFile transFile, string checkString, out int fileSize) {
            object[] results = this.Invoke("UpdateInitGetFile", new object[] {
                        userId,
                        transFile,
                        checkString});
            // fileSize is unboxed from slot 1. As an int it can hold values up to 2147483647, and
            // a null slot would throw rather than give zero.
            fileSize = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateInitGetFile(int userId, model.TransFile transFile, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateInitGetFile", new object[] {
                        userId,
                        transFile,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Same slot layout as the blocking form, so the string and the size arrive together once
        /// the call ends.
        /// </summary>
        public string EndUpdateInitGetFile(System.IAsyncResult asyncResult, out int fileSize) {
            object[] results = this.EndInvoke(asyncResult);
            fileSize = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same request and reply layout as GetFileData, with base64 bytes in slot 1 and an int in
        /// slot 0, but sent under a separate operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/UpdateGetFileData", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateGetFileData(int userId, string fileName, int posBegin, int len, string checkString, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] data) {
            object[] results = this.Invoke("UpdateGetFileData", new object[] {
                        userId,
                        fileName,
                        posBegin,
                        len,
                        checkString});
            data = ((byte[])(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateGetFileData(int userId, string fileName, int posBegin, int len, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateGetFileData", new object[] {
                        userId,
                        fileName,
                        posBegin,
                        len,
                        checkString}, callback, asyncState);
        }
        
        public int EndUpdateGetFileData(System.IAsyncResult asyncResult, out byte[] data) {
            object[] results = this.EndInvoke(asyncResult);
            data = ((byte[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Shares the userId, fileName and checkString shape with UpdateFinalGetFile; the two are
        /// different operations that differ on the wire only in name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/UpdateCancelGetFile", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateCancelGetFile(int userId, string fileName, string checkString) {
            object[] results = this.Invoke("UpdateCancelGetFile", new object[] {
                        userId,
                        fileName,
                        checkString});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateCancelGetFile(int userId, string fileName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCancelGetFile", new object[] {
                        userId,
                        fileName,
                        checkString}, callback, asyncState);
        }
        
        public int EndUpdateCancelGetFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/UpdateFinalGetFile", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateFinalGetFile(int userId, string fileName, string checkString) {
            object[] results = this.Invoke("UpdateFinalGetFile", new object[] {
                        userId,
                        fileName,
                        checkString});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateFinalGetFile(int userId, string fileName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateFinalGetFile", new object[] {
                        userId,
                        fileName,
                        checkString}, callback, asyncState);
        }
        
        public int EndUpdateFinalGetFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// A two-argument int query like GetMaxTransFileSize but a separate operation; nothing here
        /// links the two replies.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/UpdateGetMaxTransFileSize", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateGetMaxTransFileSize(int userId, string checkString) {
            object[] results = this.Invoke("UpdateGetMaxTransFileSize", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateGetMaxTransFileSize(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateGetMaxTransFileSize", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public int EndUpdateGetMaxTransFileSize(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// addCompany, modifyCompany and deleteCompany each send one whole model.Company and return
        /// bool. They differ only in operation name, so the same object can be passed to any of
        /// them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/addCompany", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addCompany(int userId, model.Company data, string checkString) {
            object[] results = this.Invoke("addCompany", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginaddCompany(int userId, model.Company data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addCompany", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        public bool EndaddCompany(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/modifyCompany", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyCompany(int userId, model.Company data, string checkString) {
            object[] results = this.Invoke("modifyCompany", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginmodifyCompany(int userId, model.Company data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyCompany", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        public bool EndmodifyCompany(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// deleteCompany sends the full model.Company object, not just an identifier; all of its
        /// public read-write members go into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/deleteCompany", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteCompany(int userId, model.Company data, string checkString) {
            object[] results = this.Invoke("deleteCompany", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteCompany(int userId, model.Company data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteCompany", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        public bool EnddeleteCompany(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns a single model.Company, not an array; a null slot passes the reference cast, so
        /// callers should check the result before use.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/getCompanyById", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Company getCompanyById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getCompanyById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.Company)(results[0]));
        }
        
        public System.IAsyncResult BegingetCompanyById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCompanyById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        public model.Company EndgetCompanyById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Company)(results[0]));
        }
        
        /// <summary>
        /// Takes no filter and returns model.Company[], with the same null-or-empty caveat as the
        /// other array results.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/getAllCompany", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Company[] getAllCompany(int userId, string checkString) {
            object[] results = this.Invoke("getAllCompany", new object[] {
                        userId,
                        checkString});
            return ((model.Company[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAllCompany(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllCompany", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public model.Company[] EndgetAllCompany(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Company[])(results[0]));
        }
        
        /// <summary>
        /// condition is forwarded verbatim in the middle slot; its format is the server's concern,
        /// and nothing here validates it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/getCompanyByCondition", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Company[] getCompanyByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getCompanyByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.Company[])(results[0]));
        }
        
        public System.IAsyncResult BegingetCompanyByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCompanyByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        public model.Company[] EndgetCompanyByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Company[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same arguments as getCompanyByCondition but returns int. A count and a later
        /// list fetch are two separate requests, so their results can disagree if the data changes
        /// between them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/getCompanyCountByCondition", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getCompanyCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getCompanyCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegingetCompanyCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCompanyCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        public int EndgetCompanyCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Four arguments in the order userId, setString, condition, checkString. Swapping
        /// setString and condition would still compile, since both are strings, but would send each
        /// value under the other's element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/updateCompanyByCondition", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateCompanyByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateCompanyByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateCompanyByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateCompanyByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        public bool EndupdateCompanyByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns an int from the common two arguments with no caching; each call is a fresh
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/getMaxCompanyId", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxCompanyId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxCompanyId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegingetMaxCompanyId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxCompanyId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public int EndgetMaxCompanyId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Like deleteCompany, but sends a condition string instead of a model.Company; the bool
        /// reply is passed back as received.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/deleteCompanyByCondition", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteCompanyByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("deleteCompanyByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteCompanyByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteCompanyByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        public bool EnddeleteCompanyByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Returns the reply string; the proxy does not turn it into a Uri or check its format.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetWebAddress", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetWebAddress(int userId, string checkString) {
            object[] results = this.Invoke("GetWebAddress", new object[] {
                        userId,
                        checkString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetWebAddress(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWebAddress", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public string EndGetWebAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// GetSMSServerAddress and GetSMSServerPort are separate requests, one returning string and
        /// the other int, so a caller needing both makes two round trips.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetSMSServerAddress", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSMSServerAddress(int userId, string checkString) {
            object[] results = this.Invoke("GetSMSServerAddress", new object[] {
                        userId,
                        checkString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSMSServerAddress(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSMSServerAddress", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public string EndGetSMSServerAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetSMSServerPort", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSMSServerPort(int userId, string checkString) {
            object[] results = this.Invoke("GetSMSServerPort", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSMSServerPort(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSMSServerPort", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public int EndGetSMSServerPort(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// Five arguments in the order userId, toPhone, msg, exInfo, checkString; the three middle
        /// values are all strings, so only their positions keep them apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/SendSMSMessage", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendSMSMessage(int userId, string toPhone, string msg, string exInfo, string checkString) {
            object[] results = this.Invoke("SendSMSMessage", new object[] {
                        userId,
                        toPhone,
                        msg,
                        exInfo,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSendSMSMessage(int userId, string toPhone, string msg, string exInfo, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendSMSMessage", new object[] {
                        userId,
                        toPhone,
                        msg,
                        exInfo,
                        checkString}, callback, asyncState);
        }
        
        public bool EndSendSMSMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Same five-slot layout as SendSMSMessage, with toAddress, subject and msg in the middle;
        /// mixing up subject and msg would compile and send each under the other's element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/SendMail", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMail(int userId, string toAddress, string subject, string msg, string checkString) {
            object[] results = this.Invoke("SendMail", new object[] {
                        userId,
                        toAddress,
                        subject,
                        msg,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSendMail(int userId, string toAddress, string subject, string msg, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendMail", new object[] {
                        userId,
                        toAddress,
                        subject,
                        msg,
                        checkString}, callback, asyncState);
        }
        
        public bool EndSendMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The date and time come back as a string. Nothing here parses it into DateTime, so the
        /// format and time zone are whatever the server writes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/GetServerNowDateTime", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetServerNowDateTime(int userId, string checkString) {
            object[] results = this.Invoke("GetServerNowDateTime", new object[] {
                        userId,
                        checkString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetServerNowDateTime(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServerNowDateTime", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        public string EndGetServerNowDateTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// CreateDir and IsDirExists take the same userId, dir and checkString arguments and return
        /// bool. Nothing in this class touches the local file system; dir is only sent as text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/CreateDir", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateDir(int userId, string dir, string checkString) {
            object[] results = this.Invoke("CreateDir", new object[] {
                        userId,
                        dir,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateDir(int userId, string dir, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDir", new object[] {
                        userId,
                        dir,
                        checkString}, callback, asyncState);
        }
        
        public bool EndCreateDir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/IsDirExists", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsDirExists(int userId, string dir, string checkString) {
            object[] results = this.Invoke("IsDirExists", new object[] {
                        userId,
                        dir,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsDirExists(int userId, string dir, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsDirExists", new object[] {
                        userId,
                        dir,
                        checkString}, callback, asyncState);
        }
        
        public bool EndIsDirExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The argument order is fileName, fromDir, toDir, while DeleteFile and IsFileExists put
        /// dir before fileName. Since all are strings, a wrong order compiles and sends values
        /// under the wrong element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/CopyFile", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CopyFile(int userId, string fileName, string fromDir, string toDir, string checkString) {
            object[] results = this.Invoke("CopyFile", new object[] {
                        userId,
                        fileName,
                        fromDir,
                        toDir,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginCopyFile(int userId, string fileName, string fromDir, string toDir, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyFile", new object[] {
                        userId,
                        fileName,
                        fromDir,
                        toDir,
                        checkString}, callback, asyncState);
        }
        
        public bool EndCopyFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/DeleteFile", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteFile(int userId, string dir, string fileName, string checkString) {
            object[] results = this.Invoke("DeleteFile", new object[] {
                        userId,
                        dir,
                        fileName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteFile(int userId, string dir, string fileName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteFile", new object[] {
                        userId,
                        dir,
                        fileName,
                        checkString}, callback, asyncState);
        }
        
        public bool EndDeleteFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same four-slot order as DeleteFile: userId, dir, fileName, checkString.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/IsFileExists", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsFileExists(int userId, string dir, string fileName, string checkString) {
            object[] results = this.Invoke("IsFileExists", new object[] {
                        userId,
                        dir,
                        fileName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsFileExists(int userId, string dir, string fileName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsFileExists", new object[] {
                        userId,
                        dir,
                        fileName,
                        checkString}, callback, asyncState);
        }
        
        public bool EndIsFileExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// sql and dbSourceName are sent as text in the second and third slots; the proxy neither
        /// inspects nor alters sql before sending.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/FindForString", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FindForString(int userId, string sql, string dbSourceName, string checkString) {
            object[] results = this.Invoke("FindForString", new object[] {
                        userId,
                        sql,
                        dbSourceName,
                        checkString});
            // Returns one string; FindForStrings below sends the same arguments and returns
            // string[] instead.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginFindForString(int userId, string sql, string dbSourceName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindForString", new object[] {
                        userId,
                        sql,
                        dbSourceName,
                        checkString}, callback, asyncState);
        }
        
        public string EndFindForString(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same request shape as FindForString under its own operation name; the reply's repeated
        /// string elements become a string[] that may be null as well as empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.lingua-server.example/webservices/FindForStrings", RequestNamespace="http://www.lingua-server.example/webservices/", ResponseNamespace="http://www.lingua-server.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] FindForStrings(int userId, string sql, string dbSourceName, string checkString) {
            object[] results = this.Invoke("FindForStrings", new object[] {
                        userId,
                        sql,
                        dbSourceName,
                        checkString});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginFindForStrings(int userId, string sql, string dbSourceName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindForStrings", new object[] {
                        userId,
                        sql,
                        dbSourceName,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Follows the same rule as every other End method here: the IAsyncResult must come from
        /// the matching Begin call, in this case BeginFindForStrings.
        /// </summary>
        public string[] EndFindForStrings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
    }
}
