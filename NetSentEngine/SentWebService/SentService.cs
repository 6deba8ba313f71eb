#pragma warning disable 1591

namespace NetSentEngine.SentWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using model;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SentServiceSoap", Namespace="http://www.solvanor.com/webservices/")]
    public class SentService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public SentService() {
            // The default endpoint is a path on the local machine. To reach another server, assign
            // Url after construction and before the first call. Every Invoke and BeginInvoke
            // builds its web request from the current Url, so a change affects only calls started
            // after it.
            this.Url = "http://localhost/TransServer/Service/SentService.asmx";
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/GetMatchSents", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sent[] GetMatchSents(int userId, string sent, int sourceLan, int targetLan, int similarity, int top, bool isIncludeSystem, string dbNames, string checkString) {
            // Invoke finds this method by the name string to read its SoapDocumentMethod attribute
            // and parameter list. The string must therefore match the C# method name, and the
            // array must hold the nine arguments in the same order as the signature, because
            // values are bound to parameters by position. A SOAP fault from the server surfaces as
            // a SoapException thrown here, not as a return value.
            object[] results = this.Invoke("GetMatchSents", new object[] {
                        userId,
                        sent,
                        sourceLan,
                        targetLan,
                        similarity,
                        top,
                        isIncludeSystem,
                        dbNames,
                        checkString});
            // A wrapped response with no out parameters decodes to a one-element array, so slot 0
            // is the whole result. The cast only converts that object slot back to its declared
            // array type, and the XML serializer's mapping of Sent fills in the elements.
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMatchSents(int userId, string sent, int sourceLan, int targetLan, int similarity, int top, bool isIncludeSystem, string dbNames, string checkString, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke starts the request and returns at once without waiting for the server.
            // If a callback is given, it runs when the response arrives, and asyncState comes back
            // unchanged as the AsyncState of the returned IAsyncResult. The name passed is the
            // synchronous method's name because BeginInvoke reads that method's SOAP metadata, so
            // renaming GetMatchSents alone would break this call.
            return this.BeginInvoke("GetMatchSents", new object[] {
                        userId,
                        sent,
                        sourceLan,
                        targetLan,
                        similarity,
                        top,
                        isIncludeSystem,
                        dbNames,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public Sent[] EndGetMatchSents(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the request started by BeginGetMatchSents finishes. It
            // rethrows any transport or SOAP error at this point, so errors on the asynchronous
            // path appear when End is called, not in Begin. The IAsyncResult passed in must be the
            // one that Begin returned on this same proxy instance.
            object[] results = this.EndInvoke(asyncResult);
            // The unpacking matches the synchronous GetMatchSents, so both paths give callers the
            // same array for the same response.
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/GetIncludeSents", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sent[] GetIncludeSents(int userId, string source, int sourceLan, int targetLan, int top, bool isIncludeSystem, string dbNames, string checkString) {
            // This packs the same way as GetMatchSents but with eight values. With no similarity
            // argument, top moves to the fifth position of the request.
            object[] results = this.Invoke("GetIncludeSents", new object[] {
                        userId,
                        source,
                        sourceLan,
                        targetLan,
                        top,
                        isIncludeSystem,
                        dbNames,
                        checkString});
            // The result is the single Sent array in slot 0, with no out values alongside it.
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIncludeSents(int userId, string source, int sourceLan, int targetLan, int top, bool isIncludeSystem, string dbNames, string checkString, System.AsyncCallback callback, object asyncState) {
            // The argument order must mirror the GetIncludeSents signature exactly. BeginInvoke
            // binds these values to that method's parameters by position, not by name, so a
            // reordered array would send values under the wrong element names.
            return this.BeginInvoke("GetIncludeSents", new object[] {
                        userId,
                        source,
                        sourceLan,
                        targetLan,
                        top,
                        isIncludeSystem,
                        dbNames,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public Sent[] EndGetIncludeSents(System.IAsyncResult asyncResult) {
            // This must be called with the IAsyncResult from BeginGetIncludeSents. It waits if the
            // response has not arrived yet.
            object[] results = this.EndInvoke(asyncResult);
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/GetSysMatchSents", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sent[] GetSysMatchSents(int userId, string sent, int sourceLan, int targetLan, int similarity, int top, string checkString) {
            // This sends seven values. Compared with GetMatchSents, it has no isIncludeSystem flag
            // and no dbNames string, so only the user, text, language pair, similarity, top and
            // checkString reach the server.
            object[] results = this.Invoke("GetSysMatchSents", new object[] {
                        userId,
                        sent,
                        sourceLan,
                        targetLan,
                        similarity,
                        top,
                        checkString});
            // Slot 0 holds the Sent array, as in the other matching calls.
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSysMatchSents(int userId, string sent, int sourceLan, int targetLan, int similarity, int top, string checkString, System.AsyncCallback callback, object asyncState) {
            // The same seven values, in the same order as the synchronous call, go to BeginInvoke
            // with the caller's callback and state.
            return this.BeginInvoke("GetSysMatchSents", new object[] {
                        userId,
                        sent,
                        sourceLan,
                        targetLan,
                        similarity,
                        top,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public Sent[] EndGetSysMatchSents(System.IAsyncResult asyncResult) {
            // Any SoapException or WebException from the asynchronous GetSysMatchSents request is
            // raised by this EndInvoke call.
            object[] results = this.EndInvoke(asyncResult);
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/GetSysIncludeSents", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sent[] GetSysIncludeSents(int userId, string source, int sourceLan, int targetLan, int top, bool isIncludeSystem, string checkString) {
            // Compared with GetIncludeSents, this keeps isIncludeSystem but drops dbNames, which
            // leaves seven values. The flag stays in the sixth position, right after top.
            object[] results = this.Invoke("GetSysIncludeSents", new object[] {
                        userId,
                        source,
                        sourceLan,
                        targetLan,
                        top,
                        isIncludeSystem,
                        checkString});
            // The decoded Sent array is returned straight from slot 0 without any filtering on
            // this side.
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSysIncludeSents(int userId, string source, int sourceLan, int targetLan, int top, bool isIncludeSystem, string checkString, System.AsyncCallback callback, object asyncState) {
            // The argument order here must match the GetSysIncludeSents signature for the
            // positional binding done by BeginInvoke.
            return this.BeginInvoke("GetSysIncludeSents", new object[] {
                        userId,
                        source,
                        sourceLan,
                        targetLan,
                        top,
                        isIncludeSystem,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public Sent[] EndGetSysIncludeSents(System.IAsyncResult asyncResult) {
            // This waits for and unpacks the asynchronous GetSysIncludeSents response.
            object[] results = this.EndInvoke(asyncResult);
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/GetSentsByCondition", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sent[] GetSentsByCondition(int userId, string condition, string sentDBName, string checkString) {
            // This takes one database name (sentDBName) and a condition string. The condition is
            // sent as-is, and nothing on this side parses, validates or escapes it.
            object[] results = this.Invoke("GetSentsByCondition", new object[] {
                        userId,
                        condition,
                        sentDBName,
                        checkString});
            // The whole matching set comes back in one array, with no paging.
            // GetPageSentsByCondition is the paged form.
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSentsByCondition(int userId, string condition, string sentDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            // This forwards the same four values as the synchronous call. The condition text is
            // still passed through unchanged.
            return this.BeginInvoke("GetSentsByCondition", new object[] {
                        userId,
                        condition,
                        sentDBName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public Sent[] EndGetSentsByCondition(System.IAsyncResult asyncResult) {
            // This returns the array from slot 0 once the asynchronous GetSentsByCondition request
            // completes.
            object[] results = this.EndInvoke(asyncResult);
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/GetPageSentsByCondition", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sent[] GetPageSentsByCondition(int userId, int recordCount, int pageSize, int pageIndex, string condition, string sentDBName, string checkString, out int rRecordCount, out int rPageCount, out int rPageIndex) {
            // Only the seven inputs are sent. The three out parameters are not part of the request
            // and are filled from the response after Invoke returns.
            object[] results = this.Invoke("GetPageSentsByCondition", new object[] {
                        userId,
                        recordCount,
                        pageSize,
                        pageIndex,
                        condition,
                        sentDBName,
                        checkString});
            // The response array has four slots. Slot 0 holds the page of sentences, and slots 1,
            // 2 and 3 hold the out values in the order the out parameters appear in the signature:
            // record count, page count, then page index.
            rRecordCount = ((int)(results[1]));
            rPageCount = ((int)(results[2]));
            rPageIndex = ((int)(results[3]));
            // The out values are assigned before the return, so all three are set whenever the
            // method returns normally. If Invoke throws, none of them is written.
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPageSentsByCondition(int userId, int recordCount, int pageSize, int pageIndex, string condition, string sentDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            // The Begin variant has no out parameters. The paging figures are only available
            // through EndGetPageSentsByCondition.
            return this.BeginInvoke("GetPageSentsByCondition", new object[] {
                        userId,
                        recordCount,
                        pageSize,
                        pageIndex,
                        condition,
                        sentDBName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public Sent[] EndGetPageSentsByCondition(System.IAsyncResult asyncResult, out int rRecordCount, out int rPageCount, out int rPageIndex) {
            // This waits for the asynchronous GetPageSentsByCondition request. The response array
            // then has the same four-slot layout as in the synchronous method.
            object[] results = this.EndInvoke(asyncResult);
            // Slots 1 to 3 are unboxed into the three out ints here, in the same order as in the
            // synchronous method, before slot 0 is returned.
            rRecordCount = ((int)(results[1]));
            rPageCount = ((int)(results[2]));
            rPageIndex = ((int)(results[3]));
            return ((Sent[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/AddSent", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddSent(int userId, model.Sent data, string toDBName, string checkString) {
            // Because Invoke finishes the whole round trip before returning, data has been fully
            // serialized into the request by the time this method returns.
            object[] results = this.Invoke("AddSent", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString});
            // Unlike most write operations here, AddSent returns an int from slot 0 rather than a
            // bool. Its meaning is decided by the server.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddSent(int userId, model.Sent data, string toDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            // The Sent object goes into the argument array as a reference. Serialization happens
            // as part of the asynchronous request.
            return this.BeginInvoke("AddSent", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAddSent(System.IAsyncResult asyncResult) {
            // The int result is unboxed from slot 0 after EndInvoke completes the AddSent call.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/AddSents", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddSents(int userId, model.Sent[] data, string toDBName, string checkString) {
            // The whole array goes out in a single request and comes back as one bool for the
            // batch, so there is no per-item result on this side.
            object[] results = this.Invoke("AddSents", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString});
            // A single success flag for the batch is read from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddSents(int userId, model.Sent[] data, string toDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            // This sends the full array in one asynchronous request, in the same argument order as
            // AddSents.
            return this.BeginInvoke("AddSents", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAddSents(System.IAsyncResult asyncResult) {
            // This returns the batch flag once the asynchronous AddSents call finishes.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/ModifySent", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifySent(int userId, model.Sent data, string dbName, string checkString) {
            // ModifySent sends a whole Sent object together with dbName. Which fields the server
            // uses to find the record is not decided here.
            object[] results = this.Invoke("ModifySent", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString});
            // The bool from slot 0 is returned as-is, with no retry or extra checking on this
            // side.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginModifySent(int userId, model.Sent data, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            // The same four values as ModifySent are passed in the same order.
            return this.BeginInvoke("ModifySent", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndModifySent(System.IAsyncResult asyncResult) {
            // Errors raised while ModifySent runs asynchronously surface from this call.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/DeleteSent", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteSent(int userId, model.Sent data, string dbName, string checkString) {
            // DeleteSent has the same request shape as ModifySent, a full Sent plus dbName. Only
            // the operation name tells the two apart.
            object[] results = this.Invoke("DeleteSent", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString});
            // The bool outcome comes from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteSent(int userId, model.Sent data, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            // This forwards the DeleteSent arguments with the caller's callback and state.
            return this.BeginInvoke("DeleteSent", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDeleteSent(System.IAsyncResult asyncResult) {
            // This waits for the asynchronous DeleteSent and returns its flag.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/SetMemDBInfoValue", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetMemDBInfoValue(int userId, string dbName, string key, string infoValue, string checkString) {
            // This sends a key and value pair scoped by dbName. Both are plain strings, so any
            // structured value must be encoded by the caller before the call.
            object[] results = this.Invoke("SetMemDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        infoValue,
                        checkString});
            // The bool result is read from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetMemDBInfoValue(int userId, string dbName, string key, string infoValue, string checkString, System.AsyncCallback callback, object asyncState) {
            // The five values follow the SetMemDBInfoValue signature order: user, database, key,
            // value, checkString.
            return this.BeginInvoke("SetMemDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        infoValue,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetMemDBInfoValue(System.IAsyncResult asyncResult) {
            // This returns the flag once the asynchronous SetMemDBInfoValue completes.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/GetMemDBInfoValue", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMemDBInfoValue(int userId, string dbName, string key, string checkString) {
            // This takes the same dbName and key pair as SetMemDBInfoValue and returns a single
            // string.
            object[] results = this.Invoke("GetMemDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        checkString});
            // Slot 0 is cast to string. It is the only string-returning operation in this proxy.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMemDBInfoValue(int userId, string dbName, string key, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts GetMemDBInfoValue asynchronously with the same four values.
            return this.BeginInvoke("GetMemDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetMemDBInfoValue(System.IAsyncResult asyncResult) {
            // This waits for and returns the string from the asynchronous GetMemDBInfoValue
            // response.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/AddMemDB", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddMemDB(int userId, model.Database db, string checkString) {
            // This sends a model.Database object, serialized into the request body, together with
            // userId and checkString.
            object[] results = this.Invoke("AddMemDB", new object[] {
                        userId,
                        db,
                        checkString});
            // The bool from slot 0 is passed back to the caller.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddMemDB(int userId, model.Database db, string checkString, System.AsyncCallback callback, object asyncState) {
            // This forwards the Database object asynchronously in the same order.
            return this.BeginInvoke("AddMemDB", new object[] {
                        userId,
                        db,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAddMemDB(System.IAsyncResult asyncResult) {
            // This returns the AddMemDB flag when the asynchronous call completes.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/IsMemDBExists", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsMemDBExists(string dbName) {
            // This is the only operation in this proxy that sends no userId or checkString. The
            // request carries the database name alone.
            object[] results = this.Invoke("IsMemDBExists", new object[] {
                        dbName});
            // The bool from slot 0 is returned straight to the caller.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsMemDBExists(string dbName, System.AsyncCallback callback, object asyncState) {
            // The single-element array matches the one-parameter IsMemDBExists signature.
            return this.BeginInvoke("IsMemDBExists", new object[] {
                        dbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsMemDBExists(System.IAsyncResult asyncResult) {
            // This returns the existence flag from the asynchronous IsMemDBExists call.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/DeleteMemDB", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteMemDB(int userId, string dbName, string checkString) {
            // DeleteMemDB sends three values: user, database name and checkString. MakeMemIndex
            // and CompressMemDB use the same shape.
            object[] results = this.Invoke("DeleteMemDB", new object[] {
                        userId,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteMemDB(int userId, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            // This forwards the same three values asynchronously.
            return this.BeginInvoke("DeleteMemDB", new object[] {
                        userId,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDeleteMemDB(System.IAsyncResult asyncResult) {
            // This waits for the asynchronous DeleteMemDB and returns its flag.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/CreateDeWayMemDB", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateDeWayMemDB(int userId, string dbName, string deWayDbName, string checkString) {
            // This sends two database names, dbName then deWayDbName. They are bound by position,
            // so swapped arguments reach the server in swapped roles.
            object[] results = this.Invoke("CreateDeWayMemDB", new object[] {
                        userId,
                        dbName,
                        deWayDbName,
                        checkString});
            // A single bool reports the outcome.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateDeWayMemDB(int userId, string dbName, string deWayDbName, string checkString, System.AsyncCallback callback, object asyncState) {
            // The two names keep the same order as in the synchronous call.
            return this.BeginInvoke("CreateDeWayMemDB", new object[] {
                        userId,
                        dbName,
                        deWayDbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCreateDeWayMemDB(System.IAsyncResult asyncResult) {
            // This returns the CreateDeWayMemDB flag from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/MakeMemIndex", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool MakeMemIndex(int userId, string dbName, string checkString) {
            // This has the same three-value request as DeleteMemDB, under its own SOAP action.
            object[] results = this.Invoke("MakeMemIndex", new object[] {
                        userId,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMakeMemIndex(int userId, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts MakeMemIndex asynchronously with the callback and state.
            return this.BeginInvoke("MakeMemIndex", new object[] {
                        userId,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndMakeMemIndex(System.IAsyncResult asyncResult) {
            // Completion of the asynchronous MakeMemIndex and any error it raised surface here.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/CompressMemDB", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CompressMemDB(int userId, string dbName, string checkString) {
            // This is another three-value, bool-returning database operation like MakeMemIndex.
            object[] results = this.Invoke("CompressMemDB", new object[] {
                        userId,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCompressMemDB(int userId, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            // This forwards the CompressMemDB arguments asynchronously.
            return this.BeginInvoke("CompressMemDB", new object[] {
                        userId,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCompressMemDB(System.IAsyncResult asyncResult) {
            // This returns the flag once the asynchronous CompressMemDB finishes.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/AddColSent", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddColSent(int userId, model.Sent data, string toDBName, string checkString) {
            // AddColSent has the same request and int result as AddSent but uses a separate SOAP
            // action, so only the operation name decides which server handler runs.
            object[] results = this.Invoke("AddColSent", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString});
            // As with AddSent, the int comes from slot 0 and its meaning is set by the server.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddColSent(int userId, model.Sent data, string toDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            // The argument order mirrors AddColSent for positional binding.
            return this.BeginInvoke("AddColSent", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAddColSent(System.IAsyncResult asyncResult) {
            // This unboxes the int result of the asynchronous AddColSent.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/ModifyColSent", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyColSent(int userId, model.Sent data, string dbName, string checkString) {
            // This has the same shape as ModifySent but under the ModifyColSent action.
            object[] results = this.Invoke("ModifyColSent", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginModifyColSent(int userId, model.Sent data, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            // This forwards the ModifyColSent values asynchronously.
            return this.BeginInvoke("ModifyColSent", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndModifyColSent(System.IAsyncResult asyncResult) {
            // This returns the flag once the asynchronous ModifyColSent completes.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/DeleteColSent", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteColSent(int userId, model.Sent data, string dbName, string checkString) {
            // This has the same shape as DeleteSent but under the DeleteColSent action.
            object[] results = this.Invoke("DeleteColSent", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteColSent(int userId, model.Sent data, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts DeleteColSent asynchronously with the same four values.
            return this.BeginInvoke("DeleteColSent", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDeleteColSent(System.IAsyncResult asyncResult) {
            // This waits for the asynchronous DeleteColSent and returns its flag.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/DeleteColSentsByCondition", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteColSentsByCondition(int userId, string condition, string dbName, string checkString) {
            // This deletes by a condition string sent unchanged instead of by a Sent object. The
            // single bool does not say how many records were affected.
            object[] results = this.Invoke("DeleteColSentsByCondition", new object[] {
                        userId,
                        condition,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteColSentsByCondition(int userId, string condition, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            // The condition goes out in second position, as in the synchronous call.
            return this.BeginInvoke("DeleteColSentsByCondition", new object[] {
                        userId,
                        condition,
                        dbName,
                        checkString}, callback, asyncState);
        }

        /// <remarks/>
        public bool EndDeleteColSentsByCondition(System.IAsyncResult asyncResult) {
            // This returns the flag from the asynchronous DeleteColSentsByCondition.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/GetColSentsByCondition", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sent[] GetColSentsByCondition(int userId, string condition, string sentDBName, string checkString) {
            // This has the same request shape as GetSentsByCondition, under the
            // GetColSentsByCondition action.
            object[] results = this.Invoke("GetColSentsByCondition", new object[] {
                        userId,
                        condition,
                        sentDBName,
                        checkString});
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetColSentsByCondition(int userId, string condition, string sentDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            // This forwards the condition query asynchronously.
            return this.BeginInvoke("GetColSentsByCondition", new object[] {
                        userId,
                        condition,
                        sentDBName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public Sent[] EndGetColSentsByCondition(System.IAsyncResult asyncResult) {
            // This returns the Sent array once the asynchronous GetColSentsByCondition finishes.
            object[] results = this.EndInvoke(asyncResult);
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.com/webservices/GetColPageSentsByCondition", RequestNamespace="http://www.solvanor.com/webservices/", ResponseNamespace="http://www.solvanor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sent[] GetColPageSentsByCondition(int userId, int recordCount, int pageSize, int pageIndex, string condition, string sentDBName, string checkString, out int rRecordCount, out int rPageCount, out int rPageIndex) {
            // This sends the seven inputs like GetPageSentsByCondition. The three out parameters
            // are not part of the request.
            object[] results = this.Invoke("GetColPageSentsByCondition", new object[] {
                        userId,
                        recordCount,
                        pageSize,
                        pageIndex,
                        condition,
                        sentDBName,
                        checkString});
            // This uses the same four-slot response layout as GetPageSentsByCondition, with the
            // page in slot 0 and the paging figures in slots 1 to 3.
            rRecordCount = ((int)(results[1]));
            rPageCount = ((int)(results[2]));
            rPageIndex = ((int)(results[3]));
            return ((Sent[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetColPageSentsByCondition(int userId, int recordCount, int pageSize, int pageIndex, string condition, string sentDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            // The asynchronous form has no out parameters. The paging values come from
            // EndGetColPageSentsByCondition.
            return this.BeginInvoke("GetColPageSentsByCondition", new object[] {
                        userId,
                        recordCount,
                        pageSize,
                        pageIndex,
                        condition,
                        sentDBName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public Sent[] EndGetColPageSentsByCondition(System.IAsyncResult asyncResult, out int rRecordCount, out int rPageCount, out int rPageIndex) {
            // This must receive the IAsyncResult from BeginGetColPageSentsByCondition. It then
            // fills the three out ints from slots 1 to 3 before returning slot 0.
            object[] results = this.EndInvoke(asyncResult);
            rRecordCount = ((int)(results[1]));
            rPageCount = ((int)(results[2]));
            rPageIndex = ((int)(results[3]));
            return ((Sent[])(results[0]));
        }
    }
}

#pragma warning restore 1591
