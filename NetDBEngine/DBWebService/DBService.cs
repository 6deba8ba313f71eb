/*
 * Client-side SOAP proxy that lets the program query and change a remote database service over
 * HTTP. Each remote operation gets three members. One is a blocking call that goes through Invoke;
 * the other two are a Begin/End pair that goes through BeginInvoke and EndInvoke for the
 * asynchronous pattern. Every call packs its arguments into an object array in parameter order,
 * sends them to the address held in Url, and casts element 0 of the reply array to the declared
 * return type. The operations come in matching dictionary, term and memory groups: list enabled
 * databases, list database names as one string, get or set a keyed info value, and a create call
 * that takes two database names.
 */
namespace NetDBEngine.DBWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using global::model;
    /// <summary>
    /// SoapHttpClientProtocol supplies all serialization, HTTP transport and fault handling, so
    /// this class holds only wrappers and has no state of its own beyond the inherited properties.
    /// DebuggerStepThrough makes the debugger step over the wrappers. DesignerCategory("code")
    /// keeps the class from opening as a component surface. The binding attribute names the SOAP
    /// binding and XML namespace that every per-method attribute below must agree with.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DBServiceSoap", Namespace="http://www.dbservice.example/webservices/")]
    public class DBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Only sets the default endpoint; no connection is opened here. Callers may assign Url,
        /// Timeout or Credentials on the instance before calling, and each call reads Url when it
        /// is made, not when the object is built.
        /// </summary>
        public DBService() {
            // The default address is the local host, so a service hosted elsewhere needs Url
            // overwritten after construction, or every request goes to the local machine.
            this.Url = "http://localhost/TransServer/Service/DBService.asmx";
        }

        /// <summary>
        /// The attribute ties this method to its SOAP action and request/response namespaces. With
        /// Literal use and Wrapped style, the two ints travel as child elements of one element
        /// named after the operation. Invoke finds this attribute through the method name string,
        /// so renaming the C# method without changing that string breaks the call at run time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllEnabledDictDatabase", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Database[] GetAllEnabledDictDatabase(int sourceLan, int targetLan) {
            // Blocking round trip. The array must list the arguments in the same order as the
            // parameters, because the serializer maps them by position to the wrapped request
            // elements. Swapping sourceLan and targetLan here would send each value under the
            // other's element name without any error.
            object[] results = this.Invoke("GetAllEnabledDictDatabase", new object[] {
                        sourceLan,
                        targetLan});
            // Element 0 of the reply array is the operation's return value. The cast is a
            // reference cast, so a null return passes through as null rather than throwing;
            // callers should check before iterating.
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns at once. The callback may be null;
        /// if given, it runs when the reply arrives, possibly on another thread. asyncState comes
        /// back through the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetAllEnabledDictDatabase(int sourceLan, int targetLan, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke takes the synchronous method's name, not this one's, because the SOAP
            // metadata is read from GetAllEnabledDictDatabase. The argument order must match that
            // method's parameters.
            return this.BeginInvoke("GetAllEnabledDictDatabase", new object[] {
                        sourceLan,
                        targetLan}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginGetAllEnabledDictDatabase. If the reply
        /// has not arrived yet, this call blocks until it does.
        /// </summary>
        public Database[] EndGetAllEnabledDictDatabase(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any SOAP fault or transport error from the request. On the
            // asynchronous path, exceptions therefore surface here and not in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Same element-0 cast as the blocking version, so both paths hand back identical
            // results for identical replies.
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Same two-int request shape as GetAllEnabledDictDatabase but with its own SOAP action, so
        /// the server receives it as a separate operation. The client keeps no shared state between
        /// the two.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllEnabledDictDatabaseNoExInfo", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Database[] GetAllEnabledDictDatabaseNoExInfo(int sourceLan, int targetLan) {
            // The argument array again mirrors the parameter list in order; keep both in step if a
            // parameter is ever added.
            object[] results = this.Invoke("GetAllEnabledDictDatabaseNoExInfo", new object[] {
                        sourceLan,
                        targetLan});
            // The return value sits in element 0 and is cast back to a Database array.
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start for the same operation. Hand the returned IAsyncResult only to
        /// EndGetAllEnabledDictDatabaseNoExInfo.
        /// </summary>
        public System.IAsyncResult BeginGetAllEnabledDictDatabaseNoExInfo(int sourceLan, int targetLan, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllEnabledDictDatabaseNoExInfo", new object[] {
                        sourceLan,
                        targetLan}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request started by the matching Begin call, blocking if it is still in
        /// flight.
        /// </summary>
        public Database[] EndGetAllEnabledDictDatabaseNoExInfo(System.IAsyncResult asyncResult) {
            // Faults from the remote side are raised here as exceptions, not returned as values.
            object[] results = this.EndInvoke(asyncResult);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Parameterless variant: the wrapped request element carries no children, and the server
        /// alone chooses which databases come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllEnabledDictDatabases", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Database[] GetAllEnabledDictDatabases() {
            // The empty array matches the empty parameter list; Invoke pairs array entries with
            // parameters one to one.
            object[] results = this.Invoke("GetAllEnabledDictDatabases", new object[0]);
            // Reference cast of element 0; a null reply stays null.
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// With no operation arguments, only the callback and the state object are passed through.
        /// </summary>
        public System.IAsyncResult BeginGetAllEnabledDictDatabases(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllEnabledDictDatabases", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Pair with BeginGetAllEnabledDictDatabases; errors from the request are thrown from this
        /// call.
        /// </summary>
        public Database[] EndGetAllEnabledDictDatabases(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Parameterless counterpart of GetAllEnabledDictDatabaseNoExInfo, sent under its own SOAP
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllEnabledDictDatabasesNoExInfo", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Database[] GetAllEnabledDictDatabasesNoExInfo() {
            // No arguments, so an empty array is sent.
            object[] results = this.Invoke("GetAllEnabledDictDatabasesNoExInfo", new object[0]);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Starts the parameterless request; the callback, if any, fires once the reply is in.
        /// </summary>
        public System.IAsyncResult BeginGetAllEnabledDictDatabasesNoExInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllEnabledDictDatabasesNoExInfo", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call begun above and casts element 0 as the blocking version does.
        /// </summary>
        public Database[] EndGetAllEnabledDictDatabasesNoExInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Unlike the database listings, this operation returns one string rather than an array.
        /// Any splitting into separate names is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllPreLoadedPossibleDictDatabaseNames", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAllPreLoadedPossibleDictDatabaseNames() {
            // Blocking call with an empty argument array.
            object[] results = this.Invoke("GetAllPreLoadedPossibleDictDatabaseNames", new object[0]);
            // String cast: a nil reply yields null, so check before splitting or measuring the
            // string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the same name query.
        /// </summary>
        public System.IAsyncResult BeginGetAllPreLoadedPossibleDictDatabaseNames(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPreLoadedPossibleDictDatabaseNames", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the name query and rethrows any fault raised during it.
        /// </summary>
        public string EndGetAllPreLoadedPossibleDictDatabaseNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same single-string reply shape as GetAllPreLoadedPossibleDictDatabaseNames, under a
        /// different SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllLoadedDictDatabaseNames", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAllLoadedDictDatabaseNames() {
            // No parameters, so the request element is empty.
            object[] results = this.Invoke("GetAllLoadedDictDatabaseNames", new object[0]);
            // Element 0 is the only result; a null string comes back unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start; only the callback and state object are supplied.
        /// </summary>
        public System.IAsyncResult BeginGetAllLoadedDictDatabaseNames(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllLoadedDictDatabaseNames", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Pair with BeginGetAllLoadedDictDatabaseNames only.
        /// </summary>
        public string EndGetAllLoadedDictDatabaseNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Term group: the same request and reply shape as GetAllEnabledDictDatabase, differing
        /// only in SOAP action and operation name. A signature change in one group usually has to
        /// be mirrored in the other two.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllEnabledTermDatabase", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Database[] GetAllEnabledTermDatabase(int sourceLan, int targetLan) {
            // Positional array: sourceLan first, then targetLan, as in the parameter list.
            object[] results = this.Invoke("GetAllEnabledTermDatabase", new object[] {
                        sourceLan,
                        targetLan});
            // Element 0 is cast to a Database array; null passes through.
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form; the IAsyncResult it returns carries asyncState back to the callback.
        /// </summary>
        public System.IAsyncResult BeginGetAllEnabledTermDatabase(int sourceLan, int targetLan, System.AsyncCallback callback, object asyncState) {
            // The name passed is the synchronous method's, whose attribute supplies the SOAP
            // metadata.
            return this.BeginInvoke("GetAllEnabledTermDatabase", new object[] {
                        sourceLan,
                        targetLan}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the term request completes, then returns its result.
        /// </summary>
        public Database[] EndGetAllEnabledTermDatabase(System.IAsyncResult asyncResult) {
            // Rethrows faults from the asynchronous request.
            object[] results = this.EndInvoke(asyncResult);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Term counterpart of GetAllEnabledDictDatabaseNoExInfo, with the same two int arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllEnabledTermDatabaseNoExInfo", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Database[] GetAllEnabledTermDatabaseNoExInfo(int sourceLan, int targetLan) {
            // Arguments in declaration order.
            object[] results = this.Invoke("GetAllEnabledTermDatabaseNoExInfo", new object[] {
                        sourceLan,
                        targetLan});
            // Element 0 cast back to Database[].
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start for this operation.
        /// </summary>
        public System.IAsyncResult BeginGetAllEnabledTermDatabaseNoExInfo(int sourceLan, int targetLan, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllEnabledTermDatabaseNoExInfo", new object[] {
                        sourceLan,
                        targetLan}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the matching Begin call.
        /// </summary>
        public Database[] EndGetAllEnabledTermDatabaseNoExInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Parameterless listing for the term group.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllEnabledTermDatabases", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Database[] GetAllEnabledTermDatabases() {
            // Empty argument array for an operation without parameters.
            object[] results = this.Invoke("GetAllEnabledTermDatabases", new object[0]);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start; no operation arguments to pass.
        /// </summary>
        public System.IAsyncResult BeginGetAllEnabledTermDatabases(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllEnabledTermDatabases", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request and casts element 0.
        /// </summary>
        public Database[] EndGetAllEnabledTermDatabases(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Parameterless variant under its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllEnabledTermDatabasesNoExInfo", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Database[] GetAllEnabledTermDatabasesNoExInfo() {
            // Blocking call; the reply is a single wrapped element.
            object[] results = this.Invoke("GetAllEnabledTermDatabasesNoExInfo", new object[0]);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the same listing.
        /// </summary>
        public System.IAsyncResult BeginGetAllEnabledTermDatabasesNoExInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllEnabledTermDatabasesNoExInfo", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Ends the listing and surfaces any fault.
        /// </summary>
        public Database[] EndGetAllEnabledTermDatabasesNoExInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Term names come back as one string, as in the dictionary group.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllPreLoadedPossibleTermDatabaseNames", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAllPreLoadedPossibleTermDatabaseNames() {
            // No parameters are sent.
            object[] results = this.Invoke("GetAllPreLoadedPossibleTermDatabaseNames", new object[0]);
            // String cast; null stays null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the name query.
        /// </summary>
        public System.IAsyncResult BeginGetAllPreLoadedPossibleTermDatabaseNames(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPreLoadedPossibleTermDatabaseNames", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the name query begun above.
        /// </summary>
        public string EndGetAllPreLoadedPossibleTermDatabaseNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Loaded-name query for the term group; the reply is a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllLoadedTermDatabaseNames", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAllLoadedTermDatabaseNames() {
            // Empty argument array.
            object[] results = this.Invoke("GetAllLoadedTermDatabaseNames", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start.
        /// </summary>
        public System.IAsyncResult BeginGetAllLoadedTermDatabaseNames(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllLoadedTermDatabaseNames", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request and returns element 0 as a string.
        /// </summary>
        public string EndGetAllLoadedTermDatabaseNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Memory group: the same shape as the dictionary and term listings that take two int
        /// arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllEnabledMemDatabase", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Database[] GetAllEnabledMemDatabase(int sourceLan, int targetLan) {
            // Arguments in declaration order.
            object[] results = this.Invoke("GetAllEnabledMemDatabase", new object[] {
                        sourceLan,
                        targetLan});
            // Element 0 cast to a Database array.
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the memory listing.
        /// </summary>
        public System.IAsyncResult BeginGetAllEnabledMemDatabase(int sourceLan, int targetLan, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllEnabledMemDatabase", new object[] {
                        sourceLan,
                        targetLan}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with BeginGetAllEnabledMemDatabase; rethrows faults.
        /// </summary>
        public Database[] EndGetAllEnabledMemDatabase(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Memory counterpart of the NoExInfo listings, under its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllEnabledMemDatabaseNoExInfo", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Database[] GetAllEnabledMemDatabaseNoExInfo(int sourceLan, int targetLan) {
            // Positional arguments as in the parameter list.
            object[] results = this.Invoke("GetAllEnabledMemDatabaseNoExInfo", new object[] {
                        sourceLan,
                        targetLan});
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start.
        /// </summary>
        public System.IAsyncResult BeginGetAllEnabledMemDatabaseNoExInfo(int sourceLan, int targetLan, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllEnabledMemDatabaseNoExInfo", new object[] {
                        sourceLan,
                        targetLan}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the cast result.
        /// </summary>
        public Database[] EndGetAllEnabledMemDatabaseNoExInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Parameterless memory listing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllEnabledMemDatabases", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Database[] GetAllEnabledMemDatabases() {
            // Empty argument array.
            object[] results = this.Invoke("GetAllEnabledMemDatabases", new object[0]);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with callback and state only.
        /// </summary>
        public System.IAsyncResult BeginGetAllEnabledMemDatabases(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllEnabledMemDatabases", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the parameterless request.
        /// </summary>
        public Database[] EndGetAllEnabledMemDatabases(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Parameterless variant under its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllEnabledMemDatabasesNoExInfo", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Database[] GetAllEnabledMemDatabasesNoExInfo() {
            // Blocking call with no arguments.
            object[] results = this.Invoke("GetAllEnabledMemDatabasesNoExInfo", new object[0]);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start.
        /// </summary>
        public System.IAsyncResult BeginGetAllEnabledMemDatabasesNoExInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllEnabledMemDatabasesNoExInfo", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Ends the request and casts element 0.
        /// </summary>
        public Database[] EndGetAllEnabledMemDatabasesNoExInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Database[])(results[0]));
        }
        
        /// <summary>
        /// Memory names come back as one string for the caller to split.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllPreLoadedPossibleMemDatabaseNames", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAllPreLoadedPossibleMemDatabaseNames() {
            // No parameters are sent.
            object[] results = this.Invoke("GetAllPreLoadedPossibleMemDatabaseNames", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the name query.
        /// </summary>
        public System.IAsyncResult BeginGetAllPreLoadedPossibleMemDatabaseNames(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPreLoadedPossibleMemDatabaseNames", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the query; a null string comes back unchanged.
        /// </summary>
        public string EndGetAllPreLoadedPossibleMemDatabaseNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Loaded-name query for the memory group.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetAllLoadedMemDatabaseNames", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAllLoadedMemDatabaseNames() {
            // Empty argument array.
            object[] results = this.Invoke("GetAllLoadedMemDatabaseNames", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start.
        /// </summary>
        public System.IAsyncResult BeginGetAllLoadedMemDatabaseNames(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllLoadedMemDatabaseNames", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request begun above.
        /// </summary>
        public string EndGetAllLoadedMemDatabaseNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Write operation: userId, dbName, key, infoValue and checkString travel as five wrapped
        /// elements in that order, and the server's bool answer is returned as is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/SetDictDBInfoValue", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetDictDBInfoValue(int userId, string dbName, string key, string infoValue, string checkString) {
            // The order of this array must match the parameter list exactly. Swapping key and
            // infoValue, both strings, would compile and still send the wrong values.
            object[] results = this.Invoke("SetDictDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        infoValue,
                        checkString});
            // This is an unboxing cast, so results[0] must hold a boxed bool. A null there would
            // throw instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form: the five operation values come first, then the callback and state.
        /// </summary>
        public System.IAsyncResult BeginSetDictDBInfoValue(int userId, string dbName, string key, string infoValue, string checkString, System.AsyncCallback callback, object asyncState) {
            // Same five-entry array in the same order as the blocking call.
            return this.BeginInvoke("SetDictDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        infoValue,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the write started by BeginSetDictDBInfoValue; faults surface here.
        /// </summary>
        public bool EndSetDictDBInfoValue(System.IAsyncResult asyncResult) {
            // Blocks if the reply has not arrived yet.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxing cast, as in the blocking version.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Term counterpart of SetDictDBInfoValue, with the same five parameters in the same order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/SetTermDBInfoValue", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetTermDBInfoValue(int userId, string dbName, string key, string infoValue, string checkString) {
            // Positional argument array; keep it aligned with the parameter list.
            object[] results = this.Invoke("SetTermDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        infoValue,
                        checkString});
            // Unboxing cast of the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the term write.
        /// </summary>
        public System.IAsyncResult BeginSetTermDBInfoValue(int userId, string dbName, string key, string infoValue, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetTermDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        infoValue,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the term write and unboxes its result.
        /// </summary>
        public bool EndSetTermDBInfoValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Read counterpart of the set calls: it takes no infoValue, and the value comes back as a
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetDictDBInfoValue", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDictDBInfoValue(int userId, string dbName, string key, string checkString) {
            // Four arguments in declaration order: userId, dbName, key, checkString.
            object[] results = this.Invoke("GetDictDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        checkString});
            // String cast; a key with no value may come back as null, so callers should test for
            // it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the read.
        /// </summary>
        public System.IAsyncResult BeginGetDictDBInfoValue(int userId, string dbName, string key, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDictDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the read and returns element 0 as a string.
        /// </summary>
        public string EndGetDictDBInfoValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Term counterpart of GetDictDBInfoValue.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetTermDBInfoValue", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTermDBInfoValue(int userId, string dbName, string key, string checkString) {
            // Same four-entry positional array.
            object[] results = this.Invoke("GetTermDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        checkString});
            // String cast; null passes through.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the term read.
        /// </summary>
        public System.IAsyncResult BeginGetTermDBInfoValue(int userId, string dbName, string key, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTermDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the term read.
        /// </summary>
        public string EndGetTermDBInfoValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Memory counterpart of the set calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/SetMemDBInfoValue", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetMemDBInfoValue(int userId, string dbName, string key, string infoValue, string checkString) {
            // Five arguments in declaration order.
            object[] results = this.Invoke("SetMemDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        infoValue,
                        checkString});
            // Unboxing cast; a null reply would throw.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the memory write.
        /// </summary>
        public System.IAsyncResult BeginSetMemDBInfoValue(int userId, string dbName, string key, string infoValue, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetMemDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        infoValue,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the write and unboxes the bool.
        /// </summary>
        public bool EndSetMemDBInfoValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Memory counterpart of the get calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/GetMemDBInfoValue", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMemDBInfoValue(int userId, string dbName, string key, string checkString) {
            // Four-entry positional array.
            object[] results = this.Invoke("GetMemDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        checkString});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the memory read.
        /// </summary>
        public System.IAsyncResult BeginGetMemDBInfoValue(int userId, string dbName, string key, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMemDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the read begun above.
        /// </summary>
        public string EndGetMemDBInfoValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes two database names plus userId and checkString. The position of dbName before
        /// deWayDbName in the array decides which element name each value is sent under.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/CreateDeWayDictDB", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateDeWayDictDB(int userId, string dbName, string deWayDbName, string checkString) {
            // Both names are strings, so swapping them here would compile and still reverse their
            // roles on the server.
            object[] results = this.Invoke("CreateDeWayDictDB", new object[] {
                        userId,
                        dbName,
                        deWayDbName,
                        checkString});
            // Unboxing cast of the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form; the four operation values come before the callback and state.
        /// </summary>
        public System.IAsyncResult BeginCreateDeWayDictDB(int userId, string dbName, string deWayDbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDeWayDictDB", new object[] {
                        userId,
                        dbName,
                        deWayDbName,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the create request and surfaces any fault.
        /// </summary>
        public bool EndCreateDeWayDictDB(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Term counterpart of CreateDeWayDictDB, with the same four parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/CreateDeWayTermDB", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateDeWayTermDB(int userId, string dbName, string deWayDbName, string checkString) {
            // Positional array in declaration order.
            object[] results = this.Invoke("CreateDeWayTermDB", new object[] {
                        userId,
                        dbName,
                        deWayDbName,
                        checkString});
            // Unboxing cast of the reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start.
        /// </summary>
        public System.IAsyncResult BeginCreateDeWayTermDB(int userId, string dbName, string deWayDbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDeWayTermDB", new object[] {
                        userId,
                        dbName,
                        deWayDbName,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the term create call.
        /// </summary>
        public bool EndCreateDeWayTermDB(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Memory counterpart of the create calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dbservice.example/webservices/CreateDeWayMemDB", RequestNamespace="http://www.dbservice.example/webservices/", ResponseNamespace="http://www.dbservice.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateDeWayMemDB(int userId, string dbName, string deWayDbName, string checkString) {
            // Positional array; dbName precedes deWayDbName.
            object[] results = this.Invoke("CreateDeWayMemDB", new object[] {
                        userId,
                        dbName,
                        deWayDbName,
                        checkString});
            // Unboxing cast; a null result throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the memory create call.
        /// </summary>
        public System.IAsyncResult BeginCreateDeWayMemDB(int userId, string dbName, string deWayDbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDeWayMemDB", new object[] {
                        userId,
                        dbName,
                        deWayDbName,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request begun by BeginCreateDeWayMemDB and rethrows any error from it.
        /// </summary>
        public bool EndCreateDeWayMemDB(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unboxing cast; a null reply would throw rather than return false.
            return ((bool)(results[0]));
        }
    }
}
