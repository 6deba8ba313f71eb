/*
 * Turns a remote SOAP service into ordinary C# method calls. Each operation packs its arguments
 * into an object array and passes it, with the operation name, to the SoapHttpClientProtocol base
 * class, which serializes a document-literal request, posts it to Url and returns the deserialized
 * reply as an object array. Every operation comes in three forms: a blocking method, a Begin
 * method that starts the same request and returns an IAsyncResult, and an End method that takes
 * that IAsyncResult, waits for the reply and casts element 0. Most operations take userId first
 * and checkString last and pass both through unchanged. The only shared state is what the base
 * class holds, such as Url, which the constructor sets and callers may replace. The operation name
 * strings must stay equal to the names of the attributed blocking methods, because the base class
 * finds each method's SOAP metadata by that name.
 */
namespace NetProjectEngine.ProjectWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using model;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these proxy methods instead of into them,
    /// and DesignerCategory("code") opens the class in the code editor rather than a component
    /// designer. WebServiceBinding names the binding and namespace of the contract, but every
    /// method attribute below repeats that namespace itself, so a namespace change has to be made
    /// in each of them as well.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProjectServiceSoap", Namespace="http://www.projecthub.example/webservices/")]
    public class ProjectService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets only the endpoint. Every Invoke and BeginInvoke call reads Url when it builds its
        /// request, so a caller that targets another server assigns Url after construction and
        /// before the first call, and one instance can be pointed elsewhere between calls.
        /// </summary>
        public ProjectService() {
            this.Url = "http://localhost/TServer/Service/ProjectService.asmx";
        }
        
        /// <summary>
        /// The base class resolves this method by the name given to Invoke and reads this attribute
        /// for the SOAPAction header and the request and response namespaces. Under the Wrapped
        /// style the arguments become child elements named userId, condition and checkString inside
        /// a wrapper element named after the method, so renaming the method or a parameter changes
        /// the XML the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProSummaryByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProSummary[] getProSummaryByCondition(int userId, string condition, string checkString) {
            // Blocks the calling thread until the reply arrives or the base class Timeout expires.
            // A SOAP fault from the service is thrown as SoapException and an HTTP failure as
            // WebException, so the return line never runs on failure.
            object[] results = this.Invoke("getProSummaryByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // Element 0 is the deserialized return value. The cast to a reference array lets a
            // null in that slot through as null, so callers should test the array before reading
            // Length.
            return ((model.ProSummary[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without waiting and returns at once. The name string must match
        /// the blocking method exactly, because BeginInvoke borrows that method's attribute and
        /// parameter list to build the message.
        /// </summary>
        public System.IAsyncResult BegingetProSummaryByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProSummaryByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes only the IAsyncResult returned by BegingetProSummaryByCondition. EndInvoke waits
        /// if the call is still running and rethrows any fault here rather than in the Begin
        /// method.
        /// </summary>
        public model.ProSummary[] EndgetProSummaryByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProSummary[])(results[0]));
        }
        
        /// <summary>
        /// Sends the getProSummaryCountByCondition operation with the same three arguments as
        /// getProSummaryByCondition, in the same order, and reads back a single integer instead of
        /// an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProSummaryCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getProSummaryCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProSummaryCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // Unboxes element 0, which must be a boxed int; any other runtime type makes this cast
            // throw InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The callback, if given, runs once the reply has arrived, and asyncState comes back on
        /// IAsyncResult.AsyncState so the callback can recognise which request finished.
        /// </summary>
        public System.IAsyncResult BegingetProSummaryCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProSummaryCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Each Begin call needs exactly one matching End call; only the End call returns the count
        /// or surfaces a fault.
        /// </summary>
        public int EndgetProSummaryCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Four strings travel in this order: userId, setString, condition, checkString. The proxy
        /// does not inspect setString or condition; both reach the service exactly as passed, and
        /// the boolean reply is returned without being turned into an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updateProSummaryByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateProSummaryByCondition(int userId, string setString, string condition, string checkString) {
            // The array order must follow the parameter order of this method, because the base
            // class matches array positions to the parameter list it read from this method.
            object[] results = this.Invoke("updateProSummaryByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Takes the same four arguments as the blocking update call, plus the callback and state
        /// object that the asynchronous pattern appends last.
        /// </summary>
        public System.IAsyncResult BeginupdateProSummaryByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateProSummaryByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns whatever boolean the service sent; a false reply is not raised as an error, so
        /// callers must test it themselves.
        /// </summary>
        public bool EndupdateProSummaryByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Only userId and checkString are sent; the operation carries no filter, and the reply is
        /// unboxed as an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxProSummaryId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxProSummaryId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxProSummaryId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts getMaxProSummaryId in the background; the request is already on its way when this
        /// returns.
        /// </summary>
        public System.IAsyncResult BegingetMaxProSummaryId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxProSummaryId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks on the pending call if needed, then unboxes element 0 as an int.
        /// </summary>
        public int EndgetMaxProSummaryId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends userId, condition and checkString to deleteProSummaryByCondition. The condition
        /// string is passed untouched, so whatever filter the caller builds is exactly what the
        /// service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProSummaryByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProSummaryByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("deleteProSummaryByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous twin of deleteProSummaryByCondition; the operation name must stay in step
        /// with the blocking method's name.
        /// </summary>
        public System.IAsyncResult BegindeleteProSummaryByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProSummaryByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete started by BegindeleteProSummaryByCondition and returns the
        /// service's boolean.
        /// </summary>
        public bool EnddeleteProSummaryByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The ProFeedback object is serialized by XmlSerializer into the data element, so its
        /// public fields and properties define what the service receives; changing the model class
        /// changes the wire format of this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addProFeedback", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addProFeedback(int userId, model.ProFeedback data, string checkString) {
            // The object array holds the caller's ProFeedback reference; the proxy neither copies
            // nor validates it before serialization.
            object[] results = this.Invoke("addProFeedback", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts addProFeedback without blocking; the callback fires after the reply is in.
        /// </summary>
        public System.IAsyncResult BeginaddProFeedback(int userId, model.ProFeedback data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProFeedback", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the add started by BeginaddProFeedback, rethrows any fault, and unboxes the
        /// bool.
        /// </summary>
        public bool EndaddProFeedback(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same shape as addProFeedback but under the modifyProFeedback action; the whole
        /// ProFeedback object is sent, not just the changed members.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyProFeedback", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyProFeedback(int userId, model.ProFeedback data, string checkString) {
            object[] results = this.Invoke("modifyProFeedback", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of modifyProFeedback with the same argument order.
        /// </summary>
        public System.IAsyncResult BeginmodifyProFeedback(int userId, model.ProFeedback data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyProFeedback", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean reply of the modify started earlier; call it only with the
        /// IAsyncResult from BeginmodifyProFeedback.
        /// </summary>
        public bool EndmodifyProFeedback(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a full ProFeedback object rather than an id to deleteProFeedback; how the service
        /// picks the record from it is not shown by this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProFeedback", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProFeedback(int userId, model.ProFeedback data, string checkString) {
            object[] results = this.Invoke("deleteProFeedback", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProFeedback asynchronously and returns the handle the End method needs.
        /// </summary>
        public System.IAsyncResult BegindeleteProFeedback(int userId, model.ProFeedback data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProFeedback", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the boolean from the deleteProFeedback call, throwing here if the service
        /// faulted.
        /// </summary>
        public bool EnddeleteProFeedback(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The id parameter travels as an int element between userId and checkString; the reply is
        /// cast to a single ProFeedback.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProFeedbackById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProFeedback getProFeedbackById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getProFeedbackById", new object[] {
                        userId,
                        id,
                        checkString});
            // A reference cast, so a null returned for this slot reaches the caller as a null
            // ProFeedback rather than an exception.
            return ((model.ProFeedback)(results[0]));
        }
        
        /// <summary>
        /// Starts getProFeedbackById; id keeps its middle position in the argument array.
        /// </summary>
        public System.IAsyncResult BegingetProFeedbackById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProFeedbackById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the ProFeedback from BegingetProFeedbackById; the value may be
        /// null, as with the blocking form.
        /// </summary>
        public model.ProFeedback EndgetProFeedbackById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProFeedback)(results[0]));
        }
        
        /// <summary>
        /// Sends just userId and checkString and reads back an array of ProFeedback; there is no
        /// paging parameter, so the whole reply is deserialized in one piece.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getAllProFeedback", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProFeedback[] getAllProFeedback(int userId, string checkString) {
            object[] results = this.Invoke("getAllProFeedback", new object[] {
                        userId,
                        checkString});
            return ((model.ProFeedback[])(results[0]));
        }
        
        /// <summary>
        /// Background form of getAllProFeedback; useful where the blocking call would hold up the
        /// calling thread.
        /// </summary>
        public System.IAsyncResult BegingetAllProFeedback(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllProFeedback", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ProFeedback array, which may be null, from the pending getAllProFeedback
        /// call.
        /// </summary>
        public model.ProFeedback[] EndgetAllProFeedback(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProFeedback[])(results[0]));
        }
        
        /// <summary>
        /// Filtered read: condition is forwarded unchanged and the reply is a ProFeedback array.
        /// The response is expected in a wrapper element named getProFeedbackByConditionResponse in
        /// the response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProFeedbackByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProFeedback[] getProFeedbackByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProFeedbackByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.ProFeedback[])(results[0]));
        }
        
        /// <summary>
        /// Starts getProFeedbackByCondition; the same condition string semantics apply as in the
        /// blocking form.
        /// </summary>
        public System.IAsyncResult BegingetProFeedbackByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProFeedbackByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes getProFeedbackByCondition and returns its array, possibly null.
        /// </summary>
        public model.ProFeedback[] EndgetProFeedbackByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProFeedback[])(results[0]));
        }
        
        /// <summary>
        /// Sends the same condition as getProFeedbackByCondition but asks for the int reply of
        /// getProFeedbackCountByCondition instead of the records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProFeedbackCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getProFeedbackCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProFeedbackCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking count request; pairs with EndgetProFeedbackCountByCondition.
        /// </summary>
        public System.IAsyncResult BegingetProFeedbackCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProFeedbackCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the count once the call completes; throws if the service faulted.
        /// </summary>
        public int EndgetProFeedbackCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards setString and condition untouched in that order between userId and checkString;
        /// swapping the two strings would still compile but send them under the wrong element
        /// names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updateProFeedbackByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateProFeedbackByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateProFeedbackByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts updateProFeedbackByCondition with the four operation arguments ahead of callback
        /// and state.
        /// </summary>
        public System.IAsyncResult BeginupdateProFeedbackByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateProFeedbackByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the update's boolean reply after waiting for the request begun by
        /// BeginupdateProFeedbackByCondition.
        /// </summary>
        public bool EndupdateProFeedbackByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Reads one int from getMaxProFeedbackId using only userId and checkString.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxProFeedbackId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxProFeedbackId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxProFeedbackId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getMaxProFeedbackId.
        /// </summary>
        public System.IAsyncResult BegingetMaxProFeedbackId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxProFeedbackId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int reply of the pending getMaxProFeedbackId call.
        /// </summary>
        public int EndgetMaxProFeedbackId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends userId, condition and checkString to deleteProFeedbackByCondition and returns the
        /// reply unchanged as a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProFeedbackByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProFeedbackByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("deleteProFeedbackByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProFeedbackByCondition without waiting for the service.
        /// </summary>
        public System.IAsyncResult BegindeleteProFeedbackByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProFeedbackByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the conditional delete and returns its boolean.
        /// </summary>
        public bool EnddeleteProFeedbackByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// One of several flag queries that send only userId and checkString and unbox a bool; the
        /// method name, with its capital G, is also the XML element name and the end of the
        /// SOAPAction, so its spelling must match the service exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/GetIsManagerCanManageOtherProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsManagerCanManageOtherProject(int userId, string checkString) {
            object[] results = this.Invoke("GetIsManagerCanManageOtherProject", new object[] {
                        userId,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts GetIsManagerCanManageOtherProject; the Begin and End names keep the capital G of
        /// the operation.
        /// </summary>
        public System.IAsyncResult BeginGetIsManagerCanManageOtherProject(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIsManagerCanManageOtherProject", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the flag from the pending query; a fault rethrows here.
        /// </summary>
        public bool EndGetIsManagerCanManageOtherProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same flag pattern under the GetIsManagerCanManageOtherProjectGroup action; only the
        /// operation name differs from the previous query.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/GetIsManagerCanManageOtherProjectGroup", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsManagerCanManageOtherProjectGroup(int userId, string checkString) {
            object[] results = this.Invoke("GetIsManagerCanManageOtherProjectGroup", new object[] {
                        userId,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the project-group flag query.
        /// </summary>
        public System.IAsyncResult BeginGetIsManagerCanManageOtherProjectGroup(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIsManagerCanManageOtherProjectGroup", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool reply of GetIsManagerCanManageOtherProjectGroup.
        /// </summary>
        public bool EndGetIsManagerCanManageOtherProjectGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends userId and checkString to GetIsManagerCanViewOtherProject and returns the boolean
        /// the service sends, without interpreting it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/GetIsManagerCanViewOtherProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsManagerCanViewOtherProject(int userId, string checkString) {
            object[] results = this.Invoke("GetIsManagerCanViewOtherProject", new object[] {
                        userId,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts GetIsManagerCanViewOtherProject asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetIsManagerCanViewOtherProject(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIsManagerCanViewOtherProject", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the bool of GetIsManagerCanViewOtherProject after the call ends.
        /// </summary>
        public bool EndGetIsManagerCanViewOtherProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Flag query under GetIsShowProjectGroupManagerOnNavTree; like the others it carries no
        /// further argument, so any variation in the answer depends on userId and checkString
        /// alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/GetIsShowProjectGroupManagerOnNavTree", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsShowProjectGroupManagerOnNavTree(int userId, string checkString) {
            object[] results = this.Invoke("GetIsShowProjectGroupManagerOnNavTree", new object[] {
                        userId,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of GetIsShowProjectGroupManagerOnNavTree.
        /// </summary>
        public System.IAsyncResult BeginGetIsShowProjectGroupManagerOnNavTree(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIsShowProjectGroupManagerOnNavTree", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its boolean once the reply is in.
        /// </summary>
        public bool EndGetIsShowProjectGroupManagerOnNavTree(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Flag query under GetIsMustDistributeTask, sending userId and checkString and unboxing a
        /// bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/GetIsMustDistributeTask", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsMustDistributeTask(int userId, string checkString) {
            object[] results = this.Invoke("GetIsMustDistributeTask", new object[] {
                        userId,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts GetIsMustDistributeTask without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetIsMustDistributeTask(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIsMustDistributeTask", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and unboxes the GetIsMustDistributeTask flag.
        /// </summary>
        public bool EndGetIsMustDistributeTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Last of the flag queries: GetIsEnableProMark takes the same two arguments and yields a
        /// bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/GetIsEnableProMark", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsEnableProMark(int userId, string checkString) {
            object[] results = this.Invoke("GetIsEnableProMark", new object[] {
                        userId,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking GetIsEnableProMark.
        /// </summary>
        public System.IAsyncResult BeginGetIsEnableProMark(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIsEnableProMark", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the flag from BeginGetIsEnableProMark's request.
        /// </summary>
        public bool EndGetIsEnableProMark(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The Device instance is serialized through XmlSerializer into the data element between
        /// userId and checkString; a null Device still produces a request, and what the service
        /// does with it is outside this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addDevice", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addDevice(int userId, model.Device data, string checkString) {
            object[] results = this.Invoke("addDevice", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts addDevice; the Device is part of the argument array handed to BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginaddDevice(int userId, model.Device data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addDevice", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the boolean reply of addDevice; this is the only place an asynchronous add can
        /// report a fault.
        /// </summary>
        public bool EndaddDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole Device under the modifyDevice action and returns the service's bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyDevice", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyDevice(int userId, model.Device data, string checkString) {
            object[] results = this.Invoke("modifyDevice", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous modifyDevice with arguments in the blocking order.
        /// </summary>
        public System.IAsyncResult BeginmodifyDevice(int userId, model.Device data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyDevice", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes modifyDevice and returns its bool.
        /// </summary>
        public bool EndmodifyDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole Device to deleteDevice, not an id, so the data element carries every
        /// serialized member of the object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteDevice", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteDevice(int userId, model.Device data, string checkString) {
            object[] results = this.Invoke("deleteDevice", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteDevice in the background.
        /// </summary>
        public System.IAsyncResult BegindeleteDevice(int userId, model.Device data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteDevice", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns deleteDevice's boolean after the call completes.
        /// </summary>
        public bool EnddeleteDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Reads one Device by the int id placed between userId and checkString; the reply is a
        /// reference cast, so null passes through.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getDeviceById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Device getDeviceById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getDeviceById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.Device)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getDeviceById, keeping id in the middle of the array.
        /// </summary>
        public System.IAsyncResult BegingetDeviceById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDeviceById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Device, possibly null, from BegingetDeviceById.
        /// </summary>
        public model.Device EndgetDeviceById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Device)(results[0]));
        }
        
        /// <summary>
        /// Unfiltered read of Device records: only userId and checkString are sent, and the reply
        /// is cast to a Device array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getAllDevice", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Device[] getAllDevice(int userId, string checkString) {
            object[] results = this.Invoke("getAllDevice", new object[] {
                        userId,
                        checkString});
            return ((model.Device[])(results[0]));
        }
        
        /// <summary>
        /// Starts getAllDevice; the full array is deserialized only when the End method runs.
        /// </summary>
        public System.IAsyncResult BegingetAllDevice(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllDevice", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Device array from getAllDevice, which may be null.
        /// </summary>
        public model.Device[] EndgetAllDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Device[])(results[0]));
        }
        
        /// <summary>
        /// Condition is sent as given and the reply is a Device array; an empty or null array is
        /// returned as is, with no exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getDeviceByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Device[] getDeviceByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getDeviceByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.Device[])(results[0]));
        }
        
        /// <summary>
        /// Starts getDeviceByCondition without waiting.
        /// </summary>
        public System.IAsyncResult BegingetDeviceByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDeviceByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes getDeviceByCondition and casts element 0 to Device[].
        /// </summary>
        public model.Device[] EndgetDeviceByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Device[])(results[0]));
        }
        
        /// <summary>
        /// Count form of the device filter: same three arguments, int reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getDeviceCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getDeviceCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getDeviceCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking getDeviceCountByCondition.
        /// </summary>
        public System.IAsyncResult BegingetDeviceCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDeviceCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the device count once the reply has arrived.
        /// </summary>
        public int EndgetDeviceCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends setString then condition for devices; both are opaque to this class and go out
        /// exactly as passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updateDeviceByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateDeviceByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateDeviceByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts updateDeviceByCondition with its four arguments first.
        /// </summary>
        public System.IAsyncResult BeginupdateDeviceByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateDeviceByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the update's bool after waiting on the handle from BeginupdateDeviceByCondition.
        /// </summary>
        public bool EndupdateDeviceByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends userId and checkString to getMaxDeviceId and unboxes an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxDeviceId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxDeviceId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxDeviceId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getMaxDeviceId.
        /// </summary>
        public System.IAsyncResult BegingetMaxDeviceId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxDeviceId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its int once complete.
        /// </summary>
        public int EndgetMaxDeviceId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Conditional delete for devices; the condition string is forwarded without inspection.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteDeviceByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteDeviceByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("deleteDeviceByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteDeviceByCondition.
        /// </summary>
        public System.IAsyncResult BegindeleteDeviceByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteDeviceByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects deleteDeviceByCondition's boolean, rethrowing faults here.
        /// </summary>
        public bool EnddeleteDeviceByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The Meeting object becomes the data element via XmlSerializer; its public members decide
        /// what the service sees, and the boolean reply is returned as is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addMeeting", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addMeeting(int userId, model.Meeting data, string checkString) {
            object[] results = this.Invoke("addMeeting", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts addMeeting; the callback runs after the response is deserialized.
        /// </summary>
        public System.IAsyncResult BeginaddMeeting(int userId, model.Meeting data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addMeeting", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns addMeeting's bool from the pending call.
        /// </summary>
        public bool EndaddMeeting(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends the full Meeting under modifyMeeting.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyMeeting", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyMeeting(int userId, model.Meeting data, string checkString) {
            object[] results = this.Invoke("modifyMeeting", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking modifyMeeting.
        /// </summary>
        public System.IAsyncResult BeginmodifyMeeting(int userId, model.Meeting data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyMeeting", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes modifyMeeting and unboxes the bool.
        /// </summary>
        public bool EndmodifyMeeting(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes an entire Meeting object to deleteMeeting rather than a key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteMeeting", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteMeeting(int userId, model.Meeting data, string checkString) {
            object[] results = this.Invoke("deleteMeeting", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteMeeting asynchronously.
        /// </summary>
        public System.IAsyncResult BegindeleteMeeting(int userId, model.Meeting data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteMeeting", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns deleteMeeting's boolean reply.
        /// </summary>
        public bool EnddeleteMeeting(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Fetches one Meeting by int id; element 0 is cast by reference, so a null Meeting is
        /// possible.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMeetingById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Meeting getMeetingById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getMeetingById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.Meeting)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getMeetingById.
        /// </summary>
        public System.IAsyncResult BegingetMeetingById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMeetingById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Meeting, or null, from the pending call.
        /// </summary>
        public model.Meeting EndgetMeetingById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Meeting)(results[0]));
        }
        
        /// <summary>
        /// Sends only userId and checkString and reads a Meeting array back from getAllMeeting.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getAllMeeting", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Meeting[] getAllMeeting(int userId, string checkString) {
            object[] results = this.Invoke("getAllMeeting", new object[] {
                        userId,
                        checkString});
            return ((model.Meeting[])(results[0]));
        }
        
        /// <summary>
        /// Starts getAllMeeting without blocking.
        /// </summary>
        public System.IAsyncResult BegingetAllMeeting(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllMeeting", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns getAllMeeting's array once ready.
        /// </summary>
        public model.Meeting[] EndgetAllMeeting(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Meeting[])(results[0]));
        }
        
        /// <summary>
        /// Filtered Meeting read; the condition reaches the service exactly as the caller built it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMeetingByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Meeting[] getMeetingByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getMeetingByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.Meeting[])(results[0]));
        }
        
        /// <summary>
        /// Starts getMeetingByCondition.
        /// </summary>
        public System.IAsyncResult BegingetMeetingByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMeetingByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes getMeetingByCondition and returns its array, possibly null.
        /// </summary>
        public model.Meeting[] EndgetMeetingByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Meeting[])(results[0]));
        }
        
        /// <summary>
        /// Same filter arguments as getMeetingByCondition but returns the int from
        /// getMeetingCountByCondition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMeetingCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMeetingCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getMeetingCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking meeting count.
        /// </summary>
        public System.IAsyncResult BegingetMeetingCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMeetingCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the meeting count; throws InvalidCastException if element 0 is not a boxed int.
        /// </summary>
        public int EndgetMeetingCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Update for meetings: setString and condition are sent in that order and never examined
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updateMeetingByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateMeetingByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateMeetingByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts updateMeetingByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdateMeetingByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateMeetingByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns updateMeetingByCondition's bool.
        /// </summary>
        public bool EndupdateMeetingByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends userId and checkString to getMaxMeetingId and returns the int reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxMeetingId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxMeetingId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxMeetingId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getMaxMeetingId.
        /// </summary>
        public System.IAsyncResult BegingetMaxMeetingId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxMeetingId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes its int result.
        /// </summary>
        public int EndgetMaxMeetingId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Conditional delete for meetings, returning the service's boolean untouched.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteMeetingByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteMeetingByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("deleteMeetingByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteMeetingByCondition.
        /// </summary>
        public System.IAsyncResult BegindeleteMeetingByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteMeetingByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and returns the bool.
        /// </summary>
        public bool EnddeleteMeetingByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The ProPrice object is serialized as data between userId and checkString; a change to
        /// ProPrice's public members changes this request's XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addProPrice", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addProPrice(int userId, model.ProPrice data, string checkString) {
            object[] results = this.Invoke("addProPrice", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts addProPrice without waiting.
        /// </summary>
        public System.IAsyncResult BeginaddProPrice(int userId, model.ProPrice data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProPrice", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns addProPrice's boolean once the reply arrives.
        /// </summary>
        public bool EndaddProPrice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole ProPrice under modifyProPrice.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyProPrice", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyProPrice(int userId, model.ProPrice data, string checkString) {
            object[] results = this.Invoke("modifyProPrice", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous modifyProPrice.
        /// </summary>
        public System.IAsyncResult BeginmodifyProPrice(int userId, model.ProPrice data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyProPrice", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes modifyProPrice's bool.
        /// </summary>
        public bool EndmodifyProPrice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a ProPrice object, not an id, to deleteProPrice.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProPrice", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProPrice(int userId, model.ProPrice data, string checkString) {
            object[] results = this.Invoke("deleteProPrice", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProPrice.
        /// </summary>
        public System.IAsyncResult BegindeleteProPrice(int userId, model.ProPrice data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProPrice", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns deleteProPrice's boolean, rethrowing any fault.
        /// </summary>
        public bool EnddeleteProPrice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Single ProPrice by int id; the reply cast lets null through.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProPriceById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProPrice getProPriceById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getProPriceById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.ProPrice)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getProPriceById.
        /// </summary>
        public System.IAsyncResult BegingetProPriceById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProPriceById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ProPrice, possibly null.
        /// </summary>
        public model.ProPrice EndgetProPriceById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProPrice)(results[0]));
        }
        
        /// <summary>
        /// Filtered ProPrice read; there is no getAll form for this record type, so an unfiltered
        /// read has to go through a condition here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProPriceByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProPrice[] getProPriceByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProPriceByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.ProPrice[])(results[0]));
        }
        
        /// <summary>
        /// Starts getProPriceByCondition.
        /// </summary>
        public System.IAsyncResult BegingetProPriceByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProPriceByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and casts to ProPrice[].
        /// </summary>
        public model.ProPrice[] EndgetProPriceByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProPrice[])(results[0]));
        }
        
        /// <summary>
        /// Count of ProPrice records for a condition, unboxed as int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProPriceCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getProPriceCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProPriceCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking getProPriceCountByCondition.
        /// </summary>
        public System.IAsyncResult BegingetProPriceCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProPriceCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the count from the pending call.
        /// </summary>
        public int EndgetProPriceCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends setString and condition for ProPrice in that order; neither is checked here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updateProPriceByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateProPriceByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateProPriceByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts updateProPriceByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdateProPriceByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateProPriceByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its boolean reply.
        /// </summary>
        public bool EndupdateProPriceByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Two-argument int query under getMaxProPriceId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxProPriceId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxProPriceId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxProPriceId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getMaxProPriceId.
        /// </summary>
        public System.IAsyncResult BegingetMaxProPriceId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxProPriceId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes its int.
        /// </summary>
        public int EndgetMaxProPriceId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Conditional delete for ProPrice, forwarding condition as passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProPriceByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProPriceByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("deleteProPriceByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProPriceByCondition.
        /// </summary>
        public System.IAsyncResult BegindeleteProPriceByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProPriceByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and returns the bool.
        /// </summary>
        public bool EnddeleteProPriceByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Unlike most add operations, addKProject returns an int rather than a bool; callers must
        /// not treat the result as a success flag without knowing what the service puts there.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addKProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addKProject(int userId, model.Project data, string checkString) {
            object[] results = this.Invoke("addKProject", new object[] {
                        userId,
                        data,
                        checkString});
            // Unboxes element 0 as int; a reply of another type would make this throw
            // InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts addKProject; the End method yields an int, matching the blocking form.
        /// </summary>
        public System.IAsyncResult BeginaddKProject(int userId, model.Project data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addKProject", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits on BeginaddKProject's handle and unboxes the int reply.
        /// </summary>
        public int EndaddKProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends a model.Project, the same type used by the Project operations, under the
        /// modifyKProject action; only the operation name tells the two families apart on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyKProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyKProject(int userId, model.Project data, string checkString) {
            object[] results = this.Invoke("modifyKProject", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking modifyKProject.
        /// </summary>
        public System.IAsyncResult BeginmodifyKProject(int userId, model.Project data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyKProject", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns modifyKProject's bool.
        /// </summary>
        public bool EndmodifyKProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a whole Project to deleteKProject.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteKProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteKProject(int userId, model.Project data, string checkString) {
            object[] results = this.Invoke("deleteKProject", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteKProject asynchronously.
        /// </summary>
        public System.IAsyncResult BegindeleteKProject(int userId, model.Project data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteKProject", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns deleteKProject's boolean.
        /// </summary>
        public bool EnddeleteKProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Fetches one Project through the getKProjectById action; null passes through the
        /// reference cast.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getKProjectById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Project getKProjectById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getKProjectById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.Project)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getKProjectById.
        /// </summary>
        public System.IAsyncResult BegingetKProjectById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getKProjectById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Project, or null, once complete.
        /// </summary>
        public model.Project EndgetKProjectById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Project)(results[0]));
        }
        
        /// <summary>
        /// Two-argument int query under getMaxKProjectId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxKProjectId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxKProjectId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxKProjectId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts getMaxKProjectId.
        /// </summary>
        public System.IAsyncResult BegingetMaxKProjectId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxKProjectId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes its int.
        /// </summary>
        public int EndgetMaxKProjectId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Filtered read returning Project[] through the getKProjectByCondition action, with
        /// condition forwarded as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getKProjectByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Project[] getKProjectByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getKProjectByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.Project[])(results[0]));
        }
        
        /// <summary>
        /// Starts getKProjectByCondition.
        /// </summary>
        public System.IAsyncResult BegingetKProjectByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getKProjectByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and returns the array, possibly null.
        /// </summary>
        public model.Project[] EndgetKProjectByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Project[])(results[0]));
        }
        
        /// <summary>
        /// Count of records for a condition under getKProjectCountByCondition, returned as int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getKProjectCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getKProjectCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getKProjectCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking count call.
        /// </summary>
        public System.IAsyncResult BegingetKProjectCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getKProjectCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the count once the reply is in.
        /// </summary>
        public int EndgetKProjectCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Update under updateKProjectByCondition; setString comes before condition, and the proxy
        /// forwards both untouched.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updateKProjectByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateKProjectByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateKProjectByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts updateKProjectByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdateKProjectByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateKProjectByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its boolean.
        /// </summary>
        public bool EndupdateKProjectByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole Project to disableKProject and returns the service's bool; the proxy
        /// itself changes nothing on the object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/disableKProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool disableKProject(int userId, model.Project data, string checkString) {
            object[] results = this.Invoke("disableKProject", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous disableKProject.
        /// </summary>
        public System.IAsyncResult BegindisableKProject(int userId, model.Project data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("disableKProject", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes disableKProject and unboxes the bool.
        /// </summary>
        public bool EnddisableKProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a Project to enableKProject with the same argument layout as disableKProject.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/enableKProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool enableKProject(int userId, model.Project data, string checkString) {
            object[] results = this.Invoke("enableKProject", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts enableKProject.
        /// </summary>
        public System.IAsyncResult BeginenableKProject(int userId, model.Project data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("enableKProject", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns enableKProject's boolean.
        /// </summary>
        public bool EndenableKProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a Project to closeKProject, same layout again; only the SOAPAction and wrapper
        /// name differ among disable, enable and close.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/closeKProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool closeKProject(int userId, model.Project data, string checkString) {
            object[] results = this.Invoke("closeKProject", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking closeKProject.
        /// </summary>
        public System.IAsyncResult BegincloseKProject(int userId, model.Project data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("closeKProject", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns closeKProject's bool, rethrowing faults.
        /// </summary>
        public bool EndcloseKProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Serializes a Payment as the data element and returns the bool the service sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addPayment", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addPayment(int userId, model.Payment data, string checkString) {
            object[] results = this.Invoke("addPayment", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts addPayment.
        /// </summary>
        public System.IAsyncResult BeginaddPayment(int userId, model.Payment data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addPayment", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns addPayment's bool once complete.
        /// </summary>
        public bool EndaddPayment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole Payment under modifyPayment.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyPayment", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyPayment(int userId, model.Payment data, string checkString) {
            object[] results = this.Invoke("modifyPayment", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous modifyPayment.
        /// </summary>
        public System.IAsyncResult BeginmodifyPayment(int userId, model.Payment data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyPayment", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes modifyPayment's bool.
        /// </summary>
        public bool EndmodifyPayment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a Payment object, not an id, to deletePayment.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deletePayment", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deletePayment(int userId, model.Payment data, string checkString) {
            object[] results = this.Invoke("deletePayment", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deletePayment.
        /// </summary>
        public System.IAsyncResult BegindeletePayment(int userId, model.Payment data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deletePayment", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns deletePayment's boolean.
        /// </summary>
        public bool EnddeletePayment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Single Payment by int id; the reference cast lets null through.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getPaymentById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Payment getPaymentById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getPaymentById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.Payment)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getPaymentById.
        /// </summary>
        public System.IAsyncResult BegingetPaymentById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPaymentById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Payment, possibly null.
        /// </summary>
        public model.Payment EndgetPaymentById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Payment)(results[0]));
        }
        
        /// <summary>
        /// Filtered Payment read; as with ProPrice there is no getAll form here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getPaymentByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Payment[] getPaymentByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getPaymentByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.Payment[])(results[0]));
        }
        
        /// <summary>
        /// Starts getPaymentByCondition.
        /// </summary>
        public System.IAsyncResult BegingetPaymentByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPaymentByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and casts to Payment[].
        /// </summary>
        public model.Payment[] EndgetPaymentByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Payment[])(results[0]));
        }
        
        /// <summary>
        /// Count of payments for a condition, as int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getPaymentCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getPaymentCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getPaymentCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking getPaymentCountByCondition.
        /// </summary>
        public System.IAsyncResult BegingetPaymentCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPaymentCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the payment count.
        /// </summary>
        public int EndgetPaymentCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Update for payments with setString before condition, both forwarded untouched; no
        /// conditional delete exists for this record type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updatePaymentByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updatePaymentByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updatePaymentByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts updatePaymentByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdatePaymentByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updatePaymentByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its bool.
        /// </summary>
        public bool EndupdatePaymentByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Two-argument int query under getMaxPaymentId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxPaymentId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxPaymentId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxPaymentId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getMaxPaymentId.
        /// </summary>
        public System.IAsyncResult BegingetMaxPaymentId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxPaymentId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes its int.
        /// </summary>
        public int EndgetMaxPaymentId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Like addKProject, addProject returns an int taken from element 0 rather than a bool;
        /// treat it according to what the service sends, not as a success flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addProject(int userId, model.Project data, string checkString) {
            object[] results = this.Invoke("addProject", new object[] {
                        userId,
                        data,
                        checkString});
            // Unboxes element 0 as int; a reply of another type would throw InvalidCastException
            // here.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts addProject; its End method returns an int as well.
        /// </summary>
        public System.IAsyncResult BeginaddProject(int userId, model.Project data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProject", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits on BeginaddProject's handle and unboxes the int.
        /// </summary>
        public int EndaddProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends a full Project under modifyProject.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyProject(int userId, model.Project data, string checkString) {
            object[] results = this.Invoke("modifyProject", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking modifyProject.
        /// </summary>
        public System.IAsyncResult BeginmodifyProject(int userId, model.Project data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyProject", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns modifyProject's bool.
        /// </summary>
        public bool EndmodifyProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a whole Project to deleteProject.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProject(int userId, model.Project data, string checkString) {
            object[] results = this.Invoke("deleteProject", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProject.
        /// </summary>
        public System.IAsyncResult BegindeleteProject(int userId, model.Project data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProject", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns deleteProject's boolean.
        /// </summary>
        public bool EnddeleteProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Single Project by int id; the result can be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProjectById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Project getProjectById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getProjectById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.Project)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getProjectById.
        /// </summary>
        public System.IAsyncResult BegingetProjectById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Project, possibly null.
        /// </summary>
        public model.Project EndgetProjectById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Project)(results[0]));
        }
        
        /// <summary>
        /// Two-argument int query under getMaxProjectId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxProjectId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxProjectId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxProjectId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts getMaxProjectId.
        /// </summary>
        public System.IAsyncResult BegingetMaxProjectId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxProjectId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes its int.
        /// </summary>
        public int EndgetMaxProjectId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends userId and checkString to getAllProject and reads a Project array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getAllProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Project[] getAllProject(int userId, string checkString) {
            object[] results = this.Invoke("getAllProject", new object[] {
                        userId,
                        checkString});
            return ((model.Project[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getAllProject.
        /// </summary>
        public System.IAsyncResult BegingetAllProject(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllProject", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns getAllProject's array, possibly null.
        /// </summary>
        public model.Project[] EndgetAllProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Project[])(results[0]));
        }
        
        /// <summary>
        /// Same arguments and return type as getAllProject but a distinct action,
        /// getAllProjectFromCatch; callers choose between the two only by operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getAllProjectFromCatch", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Project[] getAllProjectFromCatch(int userId, string checkString) {
            object[] results = this.Invoke("getAllProjectFromCatch", new object[] {
                        userId,
                        checkString});
            return ((model.Project[])(results[0]));
        }
        
        /// <summary>
        /// Starts getAllProjectFromCatch.
        /// </summary>
        public System.IAsyncResult BegingetAllProjectFromCatch(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllProjectFromCatch", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its Project array.
        /// </summary>
        public model.Project[] EndgetAllProjectFromCatch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Project[])(results[0]));
        }
        
        /// <summary>
        /// The only void operation here: the reply carries no return value, so Invoke's result
        /// array is ignored and success is shown only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/LoadAllProjectToCatch", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LoadAllProjectToCatch(int userId, string checkString) {
            this.Invoke("LoadAllProjectToCatch", new object[] {
                        userId,
                        checkString});
        }
        
        /// <summary>
        /// Starts LoadAllProjectToCatch; the End method returns nothing but is still needed to
        /// observe faults.
        /// </summary>
        public System.IAsyncResult BeginLoadAllProjectToCatch(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadAllProjectToCatch", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Discards EndInvoke's result array; its job is to wait for completion and rethrow any
        /// fault from the call.
        /// </summary>
        public void EndLoadAllProjectToCatch(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Filtered Project read; condition goes out exactly as passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProjectByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Project[] getProjectByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProjectByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.Project[])(results[0]));
        }
        
        /// <summary>
        /// Starts getProjectByCondition.
        /// </summary>
        public System.IAsyncResult BegingetProjectByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and casts to Project[].
        /// </summary>
        public model.Project[] EndgetProjectByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Project[])(results[0]));
        }
        
        /// <summary>
        /// Count of projects for a condition, unboxed as int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProjectCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getProjectCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProjectCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking getProjectCountByCondition.
        /// </summary>
        public System.IAsyncResult BegingetProjectCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the count.
        /// </summary>
        public int EndgetProjectCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Project update with setString before condition; the proxy does no checking on either
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updateProjectByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateProjectByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateProjectByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts updateProjectByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdateProjectByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateProjectByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its bool.
        /// </summary>
        public bool EndupdateProjectByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a Project to disableProject; parallel to disableKProject but under a different
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/disableProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool disableProject(int userId, model.Project data, string checkString) {
            object[] results = this.Invoke("disableProject", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous disableProject.
        /// </summary>
        public System.IAsyncResult BegindisableProject(int userId, model.Project data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("disableProject", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns disableProject's bool.
        /// </summary>
        public bool EnddisableProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a Project to enableProject.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/enableProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool enableProject(int userId, model.Project data, string checkString) {
            object[] results = this.Invoke("enableProject", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts enableProject.
        /// </summary>
        public System.IAsyncResult BeginenableProject(int userId, model.Project data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("enableProject", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns enableProject's boolean.
        /// </summary>
        public bool EndenableProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a Project to closeProject.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/closeProject", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool closeProject(int userId, model.Project data, string checkString) {
            object[] results = this.Invoke("closeProject", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking closeProject.
        /// </summary>
        public System.IAsyncResult BegincloseProject(int userId, model.Project data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("closeProject", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns closeProject's bool, rethrowing faults.
        /// </summary>
        public bool EndcloseProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Serializes a ProjectGroup as the data element; unlike addProject, the reply is a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addProjectGroup", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addProjectGroup(int userId, model.ProjectGroup data, string checkString) {
            object[] results = this.Invoke("addProjectGroup", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts addProjectGroup.
        /// </summary>
        public System.IAsyncResult BeginaddProjectGroup(int userId, model.ProjectGroup data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProjectGroup", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns addProjectGroup's bool.
        /// </summary>
        public bool EndaddProjectGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole ProjectGroup under modifyProjectGroup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyProjectGroup", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyProjectGroup(int userId, model.ProjectGroup data, string checkString) {
            object[] results = this.Invoke("modifyProjectGroup", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous modifyProjectGroup.
        /// </summary>
        public System.IAsyncResult BeginmodifyProjectGroup(int userId, model.ProjectGroup data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyProjectGroup", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes modifyProjectGroup's bool.
        /// </summary>
        public bool EndmodifyProjectGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a ProjectGroup object to deleteProjectGroup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProjectGroup", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProjectGroup(int userId, model.ProjectGroup data, string checkString) {
            object[] results = this.Invoke("deleteProjectGroup", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProjectGroup.
        /// </summary>
        public System.IAsyncResult BegindeleteProjectGroup(int userId, model.ProjectGroup data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProjectGroup", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns deleteProjectGroup's boolean.
        /// </summary>
        public bool EnddeleteProjectGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Single ProjectGroup by int id; null passes through the cast.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProjectGroupById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProjectGroup getProjectGroupById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getProjectGroupById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.ProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getProjectGroupById.
        /// </summary>
        public System.IAsyncResult BegingetProjectGroupById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectGroupById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ProjectGroup, possibly null.
        /// </summary>
        public model.ProjectGroup EndgetProjectGroupById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProjectGroup)(results[0]));
        }
        
        /// <summary>
        /// Unfiltered ProjectGroup read with only userId and checkString.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getAllProjectGroup", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProjectGroup[] getAllProjectGroup(int userId, string checkString) {
            object[] results = this.Invoke("getAllProjectGroup", new object[] {
                        userId,
                        checkString});
            return ((model.ProjectGroup[])(results[0]));
        }
        
        /// <summary>
        /// Starts getAllProjectGroup.
        /// </summary>
        public System.IAsyncResult BegingetAllProjectGroup(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllProjectGroup", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its array.
        /// </summary>
        public model.ProjectGroup[] EndgetAllProjectGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProjectGroup[])(results[0]));
        }
        
        /// <summary>
        /// Filtered ProjectGroup read; condition is forwarded as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProjectGroupByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProjectGroup[] getProjectGroupByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProjectGroupByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.ProjectGroup[])(results[0]));
        }
        
        /// <summary>
        /// Starts getProjectGroupByCondition.
        /// </summary>
        public System.IAsyncResult BegingetProjectGroupByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectGroupByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and casts to ProjectGroup[].
        /// </summary>
        public model.ProjectGroup[] EndgetProjectGroupByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProjectGroup[])(results[0]));
        }
        
        /// <summary>
        /// Count of project groups for a condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProjectGroupCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getProjectGroupCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProjectGroupCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking count call.
        /// </summary>
        public System.IAsyncResult BegingetProjectGroupCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectGroupCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the count.
        /// </summary>
        public int EndgetProjectGroupCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Group update with setString then condition, both untouched.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updateProjectGroupByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateProjectGroupByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateProjectGroupByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts updateProjectGroupByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdateProjectGroupByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateProjectGroupByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its bool.
        /// </summary>
        public bool EndupdateProjectGroupByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Two-argument int query under getMaxProjectGroupId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxProjectGroupId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxProjectGroupId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxProjectGroupId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts getMaxProjectGroupId.
        /// </summary>
        public System.IAsyncResult BegingetMaxProjectGroupId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxProjectGroupId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes its int.
        /// </summary>
        public int EndgetMaxProjectGroupId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Takes only groupId; unlike the operations above it sends neither userId nor checkString,
        /// and the reply is cast to string, so null passes through.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getGroupProjectsId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getGroupProjectsId(int groupId) {
            // The single-element array must still match the one-parameter list of this method, or
            // the base class cannot build the message.
            object[] results = this.Invoke("getGroupProjectsId", new object[] {
                        groupId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts getGroupProjectsId with groupId as its only operation argument.
        /// </summary>
        public System.IAsyncResult BegingetGroupProjectsId(int groupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getGroupProjectsId", new object[] {
                        groupId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the pending call; it may be null.
        /// </summary>
        public string EndgetGroupProjectsId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Also takes only groupId, but returns a Project array instead of a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getGroupProjects", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Project[] getGroupProjects(int groupId) {
            object[] results = this.Invoke("getGroupProjects", new object[] {
                        groupId});
            return ((model.Project[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getGroupProjects.
        /// </summary>
        public System.IAsyncResult BegingetGroupProjects(int groupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getGroupProjects", new object[] {
                        groupId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Project array, possibly null.
        /// </summary>
        public model.Project[] EndgetGroupProjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Project[])(results[0]));
        }
        
        /// <summary>
        /// Sends groupId and a projectsId string with no userId or checkString; the string is
        /// passed as given, so its format must match what the service expects, and
        /// getGroupProjectsId returns a string that can be passed back here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/setGroupProjects", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setGroupProjects(int groupId, string projectsId) {
            object[] results = this.Invoke("setGroupProjects", new object[] {
                        groupId,
                        projectsId});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts setGroupProjects with groupId before projectsId.
        /// </summary>
        public System.IAsyncResult BeginsetGroupProjects(int groupId, string projectsId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setGroupProjects", new object[] {
                        groupId,
                        projectsId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns setGroupProjects' boolean reply.
        /// </summary>
        public bool EndsetGroupProjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Serializes a ProDatabase as the data element and returns the service's bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addProDatabase", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addProDatabase(int userId, model.ProDatabase data, string checkString) {
            object[] results = this.Invoke("addProDatabase", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts addProDatabase.
        /// </summary>
        public System.IAsyncResult BeginaddProDatabase(int userId, model.ProDatabase data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProDatabase", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns addProDatabase's bool.
        /// </summary>
        public bool EndaddProDatabase(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole ProDatabase under modifyProDatabase.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyProDatabase", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyProDatabase(int userId, model.ProDatabase data, string checkString) {
            object[] results = this.Invoke("modifyProDatabase", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous modifyProDatabase.
        /// </summary>
        public System.IAsyncResult BeginmodifyProDatabase(int userId, model.ProDatabase data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyProDatabase", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes modifyProDatabase's bool.
        /// </summary>
        public bool EndmodifyProDatabase(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a ProDatabase object to deleteProDatabase; there is no conditional delete for
        /// this record type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProDatabase", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProDatabase(int userId, model.ProDatabase data, string checkString) {
            object[] results = this.Invoke("deleteProDatabase", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProDatabase.
        /// </summary>
        public System.IAsyncResult BegindeleteProDatabase(int userId, model.ProDatabase data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProDatabase", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns deleteProDatabase's boolean.
        /// </summary>
        public bool EnddeleteProDatabase(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Single ProDatabase by int id; the result may be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProDatabaseById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProDatabase getProDatabaseById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getProDatabaseById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.ProDatabase)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getProDatabaseById.
        /// </summary>
        public System.IAsyncResult BegingetProDatabaseById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProDatabaseById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ProDatabase, possibly null.
        /// </summary>
        public model.ProDatabase EndgetProDatabaseById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProDatabase)(results[0]));
        }
        
        /// <summary>
        /// Unfiltered ProDatabase read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getAllProDatabase", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProDatabase[] getAllProDatabase(int userId, string checkString) {
            object[] results = this.Invoke("getAllProDatabase", new object[] {
                        userId,
                        checkString});
            return ((model.ProDatabase[])(results[0]));
        }
        
        /// <summary>
        /// Starts getAllProDatabase.
        /// </summary>
        public System.IAsyncResult BegingetAllProDatabase(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllProDatabase", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its array.
        /// </summary>
        public model.ProDatabase[] EndgetAllProDatabase(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProDatabase[])(results[0]));
        }
        
        /// <summary>
        /// Filtered ProDatabase read with condition forwarded as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProDatabaseByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProDatabase[] getProDatabaseByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProDatabaseByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.ProDatabase[])(results[0]));
        }
        
        /// <summary>
        /// Starts getProDatabaseByCondition.
        /// </summary>
        public System.IAsyncResult BegingetProDatabaseByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProDatabaseByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and casts to ProDatabase[].
        /// </summary>
        public model.ProDatabase[] EndgetProDatabaseByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProDatabase[])(results[0]));
        }
        
        /// <summary>
        /// Count of ProDatabase records for a condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProDatabaseCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getProDatabaseCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProDatabaseCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking count call.
        /// </summary>
        public System.IAsyncResult BegingetProDatabaseCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProDatabaseCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the count.
        /// </summary>
        public int EndgetProDatabaseCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// ProDatabase update with setString then condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updateProDatabaseByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateProDatabaseByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateProDatabaseByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts updateProDatabaseByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdateProDatabaseByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateProDatabaseByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its bool.
        /// </summary>
        public bool EndupdateProDatabaseByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Two-argument int query under getMaxProDatabaseId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxProDatabaseId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxProDatabaseId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxProDatabaseId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts getMaxProDatabaseId.
        /// </summary>
        public System.IAsyncResult BegingetMaxProDatabaseId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxProDatabaseId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes its int.
        /// </summary>
        public int EndgetMaxProDatabaseId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Serializes a ProDoc as the data element and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addProDoc", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addProDoc(int userId, model.ProDoc data, string checkString) {
            object[] results = this.Invoke("addProDoc", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts addProDoc.
        /// </summary>
        public System.IAsyncResult BeginaddProDoc(int userId, model.ProDoc data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProDoc", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns addProDoc's bool.
        /// </summary>
        public bool EndaddProDoc(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole ProDoc under modifyProDoc.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyProDoc", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyProDoc(int userId, model.ProDoc data, string checkString) {
            object[] results = this.Invoke("modifyProDoc", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous modifyProDoc.
        /// </summary>
        public System.IAsyncResult BeginmodifyProDoc(int userId, model.ProDoc data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyProDoc", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes modifyProDoc's bool.
        /// </summary>
        public bool EndmodifyProDoc(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a ProDoc object to deleteProDoc.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProDoc", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProDoc(int userId, model.ProDoc data, string checkString) {
            object[] results = this.Invoke("deleteProDoc", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProDoc.
        /// </summary>
        public System.IAsyncResult BegindeleteProDoc(int userId, model.ProDoc data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProDoc", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns deleteProDoc's boolean.
        /// </summary>
        public bool EnddeleteProDoc(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Single ProDoc by int id; null passes through.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProDocById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProDoc getProDocById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getProDocById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.ProDoc)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getProDocById.
        /// </summary>
        public System.IAsyncResult BegingetProDocById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProDocById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ProDoc, possibly null.
        /// </summary>
        public model.ProDoc EndgetProDocById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProDoc)(results[0]));
        }
        
        /// <summary>
        /// Unfiltered ProDoc read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getAllProDoc", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProDoc[] getAllProDoc(int userId, string checkString) {
            object[] results = this.Invoke("getAllProDoc", new object[] {
                        userId,
                        checkString});
            return ((model.ProDoc[])(results[0]));
        }
        
        /// <summary>
        /// Starts getAllProDoc.
        /// </summary>
        public System.IAsyncResult BegingetAllProDoc(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllProDoc", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its array.
        /// </summary>
        public model.ProDoc[] EndgetAllProDoc(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProDoc[])(results[0]));
        }
        
        /// <summary>
        /// Filtered ProDoc read; condition goes out unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProDocByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProDoc[] getProDocByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProDocByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.ProDoc[])(results[0]));
        }
        
        /// <summary>
        /// Starts getProDocByCondition.
        /// </summary>
        public System.IAsyncResult BegingetProDocByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProDocByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and casts to ProDoc[].
        /// </summary>
        public model.ProDoc[] EndgetProDocByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProDoc[])(results[0]));
        }
        
        /// <summary>
        /// Count of ProDoc records for a condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProDocCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getProDocCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProDocCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking count call.
        /// </summary>
        public System.IAsyncResult BegingetProDocCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProDocCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the count.
        /// </summary>
        public int EndgetProDocCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// ProDoc update with setString then condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updateProDocByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateProDocByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateProDocByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts updateProDocByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdateProDocByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateProDocByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its bool.
        /// </summary>
        public bool EndupdateProDocByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Two-argument int query under getMaxProDocId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxProDocId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxProDocId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxProDocId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts getMaxProDocId.
        /// </summary>
        public System.IAsyncResult BegingetMaxProDocId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxProDocId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes its int.
        /// </summary>
        public int EndgetMaxProDocId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Conditional delete for ProDoc.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProDocByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProDocByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("deleteProDocByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProDocByCondition.
        /// </summary>
        public System.IAsyncResult BegindeleteProDocByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProDocByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its bool.
        /// </summary>
        public bool EnddeleteProDocByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Nine arguments go out in a fixed order: userId, fromUser, proId, fromUserFolder,
        /// docName, toUser, toProId, toUserFolder, checkString. Several are strings of the same
        /// type, so a swapped pair still compiles but sends values under the wrong element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/CopyUserProDocToOtherUser", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CopyUserProDocToOtherUser(int userId, string fromUser, int proId, string fromUserFolder, string docName, string toUser, int toProId, string toUserFolder, string checkString) {
            // The array must list all nine values in the parameter order above; a missing or extra
            // entry stops the base class from matching it to this method.
            object[] results = this.Invoke("CopyUserProDocToOtherUser", new object[] {
                        userId,
                        fromUser,
                        proId,
                        fromUserFolder,
                        docName,
                        toUser,
                        toProId,
                        toUserFolder,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same nine arguments, then callback and state; keep the order identical to the blocking
        /// form.
        /// </summary>
        public System.IAsyncResult BeginCopyUserProDocToOtherUser(int userId, string fromUser, int proId, string fromUserFolder, string docName, string toUser, int toProId, string toUserFolder, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyUserProDocToOtherUser", new object[] {
                        userId,
                        fromUser,
                        proId,
                        fromUserFolder,
                        docName,
                        toUser,
                        toProId,
                        toUserFolder,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the pending CopyUserProDocToOtherUser call.
        /// </summary>
        public bool EndCopyUserProDocToOtherUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Eight arguments: userId, proId, fromFolder, docName, toUser, toProId, toUserFolder,
        /// checkString. It differs from CopyUserProDocToOtherUser in having no fromUser, and its
        /// source folder element is named fromFolder.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/CopyProDocToProUser", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CopyProDocToProUser(int userId, int proId, string fromFolder, string docName, string toUser, int toProId, string toUserFolder, string checkString) {
            // Eight entries in parameter order, matched by position to this method's parameters.
            object[] results = this.Invoke("CopyProDocToProUser", new object[] {
                        userId,
                        proId,
                        fromFolder,
                        docName,
                        toUser,
                        toProId,
                        toUserFolder,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same eight arguments ahead of callback and state.
        /// </summary>
        public System.IAsyncResult BeginCopyProDocToProUser(int userId, int proId, string fromFolder, string docName, string toUser, int toProId, string toUserFolder, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyProDocToProUser", new object[] {
                        userId,
                        proId,
                        fromFolder,
                        docName,
                        toUser,
                        toProId,
                        toUserFolder,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns CopyProDocToProUser's bool once complete.
        /// </summary>
        public bool EndCopyProDocToProUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Eight arguments: userId, fromUser, proId, fromUserFolder, docName, toProId, toFolder,
        /// checkString. It has no toUser, and its target folder element is named toFolder rather
        /// than toUserFolder.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/CopyProUserDocToPro", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CopyProUserDocToPro(int userId, string fromUser, int proId, string fromUserFolder, string docName, int toProId, string toFolder, string checkString) {
            // Position in this array decides which element each value lands in, so the order must
            // follow the parameter list exactly.
            object[] results = this.Invoke("CopyProUserDocToPro", new object[] {
                        userId,
                        fromUser,
                        proId,
                        fromUserFolder,
                        docName,
                        toProId,
                        toFolder,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts CopyProUserDocToPro with the same eight arguments first.
        /// </summary>
        public System.IAsyncResult BeginCopyProUserDocToPro(int userId, string fromUser, int proId, string fromUserFolder, string docName, int toProId, string toFolder, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyProUserDocToPro", new object[] {
                        userId,
                        fromUser,
                        proId,
                        fromUserFolder,
                        docName,
                        toProId,
                        toFolder,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns CopyProUserDocToPro's boolean reply.
        /// </summary>
        public bool EndCopyProUserDocToPro(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Serializes a ProState as the data element and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addProState", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addProState(int userId, model.ProState data, string checkString) {
            object[] results = this.Invoke("addProState", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts addProState.
        /// </summary>
        public System.IAsyncResult BeginaddProState(int userId, model.ProState data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProState", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns addProState's bool.
        /// </summary>
        public bool EndaddProState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole ProState under modifyProState.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyProState", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyProState(int userId, model.ProState data, string checkString) {
            object[] results = this.Invoke("modifyProState", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous modifyProState.
        /// </summary>
        public System.IAsyncResult BeginmodifyProState(int userId, model.ProState data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyProState", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes modifyProState's bool.
        /// </summary>
        public bool EndmodifyProState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a ProState object to deleteProState.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProState", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProState(int userId, model.ProState data, string checkString) {
            object[] results = this.Invoke("deleteProState", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProState.
        /// </summary>
        public System.IAsyncResult BegindeleteProState(int userId, model.ProState data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProState", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns deleteProState's boolean.
        /// </summary>
        public bool EnddeleteProState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Single ProState by int id; the result may be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProStateById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProState getProStateById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getProStateById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.ProState)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getProStateById.
        /// </summary>
        public System.IAsyncResult BegingetProStateById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProStateById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ProState, possibly null.
        /// </summary>
        public model.ProState EndgetProStateById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProState)(results[0]));
        }
        
        /// <summary>
        /// Unfiltered ProState read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getAllProState", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProState[] getAllProState(int userId, string checkString) {
            object[] results = this.Invoke("getAllProState", new object[] {
                        userId,
                        checkString});
            return ((model.ProState[])(results[0]));
        }
        
        /// <summary>
        /// Starts getAllProState.
        /// </summary>
        public System.IAsyncResult BegingetAllProState(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllProState", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its array.
        /// </summary>
        public model.ProState[] EndgetAllProState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProState[])(results[0]));
        }
        
        /// <summary>
        /// Filtered ProState read; condition is forwarded as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProStateByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProState[] getProStateByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProStateByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.ProState[])(results[0]));
        }
        
        /// <summary>
        /// Starts getProStateByCondition.
        /// </summary>
        public System.IAsyncResult BegingetProStateByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProStateByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and casts to ProState[].
        /// </summary>
        public model.ProState[] EndgetProStateByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProState[])(results[0]));
        }
        
        /// <summary>
        /// Count of ProState records for a condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProStateCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getProStateCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProStateCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking count call.
        /// </summary>
        public System.IAsyncResult BegingetProStateCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProStateCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the count.
        /// </summary>
        public int EndgetProStateCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// ProState update with setString then condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updateProStateByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateProStateByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateProStateByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts updateProStateByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdateProStateByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateProStateByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its bool.
        /// </summary>
        public bool EndupdateProStateByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Two-argument int query under getMaxProStateId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxProStateId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxProStateId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxProStateId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts getMaxProStateId.
        /// </summary>
        public System.IAsyncResult BegingetMaxProStateId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxProStateId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes its int.
        /// </summary>
        public int EndgetMaxProStateId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Conditional delete for ProState.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProStateByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProStateByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("deleteProStateByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProStateByCondition.
        /// </summary>
        public System.IAsyncResult BegindeleteProStateByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProStateByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its bool.
        /// </summary>
        public bool EnddeleteProStateByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Serializes a ProMark as the data element and returns a bool; whether these calls are
        /// allowed is not checked here, even though GetIsEnableProMark exists as a separate query.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addProMark", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addProMark(int userId, model.ProMark data, string checkString) {
            object[] results = this.Invoke("addProMark", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts addProMark.
        /// </summary>
        public System.IAsyncResult BeginaddProMark(int userId, model.ProMark data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProMark", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns addProMark's bool.
        /// </summary>
        public bool EndaddProMark(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole ProMark under modifyProMark.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyProMark", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyProMark(int userId, model.ProMark data, string checkString) {
            object[] results = this.Invoke("modifyProMark", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous modifyProMark.
        /// </summary>
        public System.IAsyncResult BeginmodifyProMark(int userId, model.ProMark data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyProMark", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes modifyProMark's bool.
        /// </summary>
        public bool EndmodifyProMark(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a ProMark object to deleteProMark.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProMark", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProMark(int userId, model.ProMark data, string checkString) {
            object[] results = this.Invoke("deleteProMark", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProMark.
        /// </summary>
        public System.IAsyncResult BegindeleteProMark(int userId, model.ProMark data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProMark", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns deleteProMark's boolean.
        /// </summary>
        public bool EnddeleteProMark(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Single ProMark by int id; null passes through.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProMarkById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProMark getProMarkById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getProMarkById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.ProMark)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getProMarkById.
        /// </summary>
        public System.IAsyncResult BegingetProMarkById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProMarkById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ProMark, possibly null.
        /// </summary>
        public model.ProMark EndgetProMarkById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProMark)(results[0]));
        }
        
        /// <summary>
        /// Unfiltered ProMark read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getAllProMark", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProMark[] getAllProMark(int userId, string checkString) {
            object[] results = this.Invoke("getAllProMark", new object[] {
                        userId,
                        checkString});
            return ((model.ProMark[])(results[0]));
        }
        
        /// <summary>
        /// Starts getAllProMark.
        /// </summary>
        public System.IAsyncResult BegingetAllProMark(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllProMark", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its array.
        /// </summary>
        public model.ProMark[] EndgetAllProMark(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProMark[])(results[0]));
        }
        
        /// <summary>
        /// Filtered ProMark read with condition forwarded unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProMarkByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProMark[] getProMarkByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProMarkByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.ProMark[])(results[0]));
        }
        
        /// <summary>
        /// Starts getProMarkByCondition.
        /// </summary>
        public System.IAsyncResult BegingetProMarkByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProMarkByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and casts to ProMark[].
        /// </summary>
        public model.ProMark[] EndgetProMarkByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProMark[])(results[0]));
        }
        
        /// <summary>
        /// Count of ProMark records for a condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProMarkCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getProMarkCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProMarkCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking count call.
        /// </summary>
        public System.IAsyncResult BegingetProMarkCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProMarkCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the count.
        /// </summary>
        public int EndgetProMarkCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// ProMark update with setString then condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updateProMarkByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateProMarkByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateProMarkByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts updateProMarkByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdateProMarkByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateProMarkByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its bool.
        /// </summary>
        public bool EndupdateProMarkByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Two-argument int query under getMaxProMarkId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxProMarkId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxProMarkId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxProMarkId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts getMaxProMarkId.
        /// </summary>
        public System.IAsyncResult BegingetMaxProMarkId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxProMarkId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes its int.
        /// </summary>
        public int EndgetMaxProMarkId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Conditional delete for ProMark.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProMarkByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProMarkByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("deleteProMarkByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProMarkByCondition.
        /// </summary>
        public System.IAsyncResult BegindeleteProMarkByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProMarkByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its bool.
        /// </summary>
        public bool EnddeleteProMarkByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Serializes a ProEvent as the data element and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addProEvent", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addProEvent(int userId, model.ProEvent data, string checkString) {
            object[] results = this.Invoke("addProEvent", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts addProEvent.
        /// </summary>
        public System.IAsyncResult BeginaddProEvent(int userId, model.ProEvent data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProEvent", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns addProEvent's bool.
        /// </summary>
        public bool EndaddProEvent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole ProEvent under modifyProEvent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyProEvent", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyProEvent(int userId, model.ProEvent data, string checkString) {
            object[] results = this.Invoke("modifyProEvent", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous modifyProEvent.
        /// </summary>
        public System.IAsyncResult BeginmodifyProEvent(int userId, model.ProEvent data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyProEvent", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes modifyProEvent's bool.
        /// </summary>
        public bool EndmodifyProEvent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a ProEvent object to deleteProEvent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProEvent", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProEvent(int userId, model.ProEvent data, string checkString) {
            object[] results = this.Invoke("deleteProEvent", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProEvent.
        /// </summary>
        public System.IAsyncResult BegindeleteProEvent(int userId, model.ProEvent data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProEvent", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns deleteProEvent's boolean.
        /// </summary>
        public bool EnddeleteProEvent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Single ProEvent by int id; the result may be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProEventById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProEvent getProEventById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getProEventById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.ProEvent)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getProEventById.
        /// </summary>
        public System.IAsyncResult BegingetProEventById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProEventById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ProEvent, possibly null.
        /// </summary>
        public model.ProEvent EndgetProEventById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProEvent)(results[0]));
        }
        
        /// <summary>
        /// Unfiltered ProEvent read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getAllProEvent", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProEvent[] getAllProEvent(int userId, string checkString) {
            object[] results = this.Invoke("getAllProEvent", new object[] {
                        userId,
                        checkString});
            return ((model.ProEvent[])(results[0]));
        }
        
        /// <summary>
        /// Starts getAllProEvent.
        /// </summary>
        public System.IAsyncResult BegingetAllProEvent(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllProEvent", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its array.
        /// </summary>
        public model.ProEvent[] EndgetAllProEvent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProEvent[])(results[0]));
        }
        
        /// <summary>
        /// Filtered ProEvent read; condition is forwarded as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProEventByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProEvent[] getProEventByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProEventByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.ProEvent[])(results[0]));
        }
        
        /// <summary>
        /// Starts getProEventByCondition.
        /// </summary>
        public System.IAsyncResult BegingetProEventByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProEventByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and casts to ProEvent[].
        /// </summary>
        public model.ProEvent[] EndgetProEventByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProEvent[])(results[0]));
        }
        
        /// <summary>
        /// Count of ProEvent records for a condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProEventCountByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getProEventCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getProEventCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking count call.
        /// </summary>
        public System.IAsyncResult BegingetProEventCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProEventCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the count.
        /// </summary>
        public int EndgetProEventCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// ProEvent update with setString then condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/updateProEventByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateProEventByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateProEventByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts updateProEventByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdateProEventByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateProEventByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its bool.
        /// </summary>
        public bool EndupdateProEventByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Two-argument int query under getMaxProEventId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getMaxProEventId", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxProEventId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxProEventId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts getMaxProEventId.
        /// </summary>
        public System.IAsyncResult BegingetMaxProEventId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxProEventId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes its int.
        /// </summary>
        public int EndgetMaxProEventId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Conditional delete for ProEvent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProEventByCondition", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProEventByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("deleteProEventByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProEventByCondition.
        /// </summary>
        public System.IAsyncResult BegindeleteProEventByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProEventByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its bool.
        /// </summary>
        public bool EnddeleteProEventByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Serializes a ProSummary as the data element and returns a bool; the condition-based
        /// ProSummary operations appear near the top of the class rather than here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/addProSummary", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addProSummary(int userId, model.ProSummary data, string checkString) {
            object[] results = this.Invoke("addProSummary", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts addProSummary.
        /// </summary>
        public System.IAsyncResult BeginaddProSummary(int userId, model.ProSummary data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProSummary", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns addProSummary's bool.
        /// </summary>
        public bool EndaddProSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole ProSummary under modifyProSummary.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/modifyProSummary", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyProSummary(int userId, model.ProSummary data, string checkString) {
            object[] results = this.Invoke("modifyProSummary", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous modifyProSummary.
        /// </summary>
        public System.IAsyncResult BeginmodifyProSummary(int userId, model.ProSummary data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyProSummary", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes modifyProSummary's bool.
        /// </summary>
        public bool EndmodifyProSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a ProSummary object to deleteProSummary.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/deleteProSummary", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteProSummary(int userId, model.ProSummary data, string checkString) {
            object[] results = this.Invoke("deleteProSummary", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteProSummary.
        /// </summary>
        public System.IAsyncResult BegindeleteProSummary(int userId, model.ProSummary data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProSummary", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns deleteProSummary's boolean.
        /// </summary>
        public bool EnddeleteProSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Single ProSummary by int id; null passes through the reference cast.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getProSummaryById", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProSummary getProSummaryById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getProSummaryById", new object[] {
                        userId,
                        id,
                        checkString});
            return ((model.ProSummary)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous getProSummaryById.
        /// </summary>
        public System.IAsyncResult BegingetProSummaryById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProSummaryById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ProSummary, possibly null.
        /// </summary>
        public model.ProSummary EndgetProSummaryById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProSummary)(results[0]));
        }
        
        /// <summary>
        /// Unfiltered ProSummary read with only userId and checkString; the reply is cast to
        /// ProSummary[] and may be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.projecthub.example/webservices/getAllProSummary", RequestNamespace="http://www.projecthub.example/webservices/", ResponseNamespace="http://www.projecthub.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.ProSummary[] getAllProSummary(int userId, string checkString) {
            object[] results = this.Invoke("getAllProSummary", new object[] {
                        userId,
                        checkString});
            return ((model.ProSummary[])(results[0]));
        }
        
        /// <summary>
        /// Starts getAllProSummary; the callback fires once the array has been deserialized.
        /// </summary>
        public System.IAsyncResult BegingetAllProSummary(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllProSummary", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits on BegingetAllProSummary's handle, rethrows any fault, and returns the ProSummary
        /// array.
        /// </summary>
        public model.ProSummary[] EndgetAllProSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.ProSummary[])(results[0]));
        }
    }
}
