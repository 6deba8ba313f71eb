/*
 * Client-side proxy that turns each C# call into a SOAP request to one remote web service and
 * turns the response back into typed values. Every operation comes in three forms: a blocking
 * method built on Invoke, and a Begin/End pair built on BeginInvoke and EndInvoke for asynchronous
 * use. All three forms of an operation pass the same operation name string, so they share one
 * request and response layout. Apart from the three parameterless queries, every operation sends a
 * user id as its first element and a check string as its last input, unchanged. The class keeps no
 * fields of its own, only the endpoint URL and the settings inherited from SoapHttpClientProtocol,
 * so on the client side no call depends on an earlier one.
 */
namespace NetStieEngine.TwinSiteReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members instead of into them. The
    /// binding attribute names the SOAP binding and XML namespace that each operation below is
    /// described against, so it has to stay in line with the service description, or requests will
    /// be built for a binding the server does not recognise.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IServiceSoap", Namespace="http://selrelio.org/")]
    public class IService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Only sets the default endpoint. Code that talks to another server must assign Url after
        /// construction and before the first call, because each Invoke or BeginInvoke reads Url
        /// when the request is sent.
        /// </summary>
        public IService() {
            this.Url = "http://127.0.0.1/siteapi/interface/service.asmx";
        }
        
        /// <summary>
        /// The document/literal, wrapped attribute means the request body is a single element named
        /// after the operation, with one child per parameter; here there are none. Invoke finds
        /// this operation's metadata by the name string, which must equal this method's name, so
        /// renaming the method without changing the string breaks the lookup. Slot 0 of the
        /// returned array holds the deserialized return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetSiteBidResourceDir", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSiteBidResourceDir() {
            // An empty array rather than null is passed, because Invoke expects one entry per
            // declared input parameter and this operation declares none.
            object[] results = this.Invoke("GetSiteBidResourceDir", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking the caller. The callback runs when the response
        /// arrives, and asyncState is carried in the returned IAsyncResult's AsyncState for the
        /// caller's own use; neither is sent to the server. Any SOAP fault or transport failure is
        /// surfaced only by the matching End call.
        /// </summary>
        public System.IAsyncResult BeginGetSiteBidResourceDir(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSiteBidResourceDir", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult returned by BeginGetSiteBidResourceDir. EndInvoke blocks until
        /// the response is in, rethrows any failure that happened during the call, and returns an
        /// array with the same layout as Invoke.
        /// </summary>
        public string EndGetSiteBidResourceDir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The bool is unboxed from slot 0. A SOAP fault reaches the caller as a SoapException from
        /// Invoke, and an HTTP-level failure as a WebException, not as false. Code that probes
        /// availability therefore has to catch exceptions as well as test the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/IsApiOk", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsApiOk() {
            object[] results = this.Invoke("IsApiOk", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same request as IsApiOk. Because it is non-blocking, an unreachable server is reported
        /// only when EndIsApiOk is called.
        /// </summary>
        public System.IAsyncResult BeginIsApiOk(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsApiOk", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// The unboxing cast expects slot 0 to hold a bool. A change of return type on the server
        /// would surface here as an InvalidCastException.
        /// </summary>
        public bool EndIsApiOk(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The server time arrives as a string, not a DateTime. Parsing it, including any culture
        /// or format rules, falls to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetServerNowDateTime", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetServerNowDateTime() {
            object[] results = this.Invoke("GetServerNowDateTime", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of GetServerNowDateTime. The string only becomes available through
        /// EndGetServerNowDateTime.
        /// </summary>
        public System.IAsyncResult BeginGetServerNowDateTime(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServerNowDateTime", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns slot 0 cast to string, exactly as the blocking form does.
        /// </summary>
        public string EndGetServerNowDateTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The three inputs are serialized in declaration order as child elements named after the
        /// parameters: UserId, key, CheckString. Because the element names come from the parameter
        /// names, renaming a parameter changes the request XML, even though the array below is
        /// positional.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetConfigValue", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetConfigValue(int UserId, string key, string CheckString) {
            // Array order must match parameter order, because Invoke pairs values with parameters
            // by position. Swapping key and CheckString here would send each value under the
            // other's element name.
            object[] results = this.Invoke("GetConfigValue", new object[] {
                        UserId,
                        key,
                        CheckString});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the same three inputs as the blocking form, plus callback and asyncState, which
        /// stay on the client.
        /// </summary>
        public System.IAsyncResult BeginGetConfigValue(int UserId, string key, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetConfigValue", new object[] {
                        UserId,
                        key,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// The string comes from slot 0 of the array returned by EndInvoke.
        /// </summary>
        public string EndGetConfigValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// OperationIds is a single string. Several ids have to be combined into one value by the
        /// caller, in whatever form the service accepts; this method adds no separator and does no
        /// formatting. The bool result is slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/UpdatePayOperationDone", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePayOperationDone(int UserId, string OperationIds, string CheckString) {
            object[] results = this.Invoke("UpdatePayOperationDone", new object[] {
                        UserId,
                        OperationIds,
                        CheckString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form; pair it with EndUpdatePayOperationDone on the same IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginUpdatePayOperationDone(int UserId, string OperationIds, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePayOperationDone", new object[] {
                        UserId,
                        OperationIds,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool from slot 0 after EndInvoke has completed or rethrown.
        /// </summary>
        public bool EndUpdatePayOperationDone(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// setString and condition are sent as plain string elements, and no checks are made here.
        /// Apart from the XML escaping the serializer applies, the text reaches the server as
        /// given, so the syntax the server expects has to be built by the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/UpdatePayOperationByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePayOperationByCondition(int UserId, string setString, string condition, string CheckString) {
            // Four values, in the order UserId, setString, condition, CheckString, matching the
            // parameter list one for one.
            object[] results = this.Invoke("UpdatePayOperationByCondition", new object[] {
                        UserId,
                        setString,
                        condition,
                        CheckString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same four inputs as the blocking form; callback and asyncState are not serialized.
        /// </summary>
        public System.IAsyncResult BeginUpdatePayOperationByCondition(int UserId, string setString, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePayOperationByCondition", new object[] {
                        UserId,
                        setString,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        public bool EndUpdatePayOperationByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The Pay_OperationInfo instance is written by XmlSerializer, which includes only the
        /// public read/write fields and properties it can see. Data held any other way does not
        /// travel in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/ModifyPayOperation", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyPayOperation(int UserId, model.Pay_OperationInfo data, string CheckString) {
            object[] results = this.Invoke("ModifyPayOperation", new object[] {
                        UserId,
                        data,
                        CheckString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ModifyPayOperation. The data object is serialized when the request
        /// is sent, as with Invoke.
        /// </summary>
        public System.IAsyncResult BeginModifyPayOperation(int UserId, model.Pay_OperationInfo data, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ModifyPayOperation", new object[] {
                        UserId,
                        data,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from slot 0.
        /// </summary>
        public bool EndModifyPayOperation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns an array deserialized from the response. If the server sends no result element,
        /// slot 0 can be null, so callers should allow for null as well as for an empty array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetUserPayOperations", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Pay_OperationInfo[] GetUserPayOperations(int UserId, string userName, string condition, string CheckString) {
            // userName is sent alongside UserId, as its own element. Both are included even if the
            // server uses only one of them.
            object[] results = this.Invoke("GetUserPayOperations", new object[] {
                        UserId,
                        userName,
                        condition,
                        CheckString});
            // The cast expects a Pay_OperationInfo array in slot 0. A null slot passes through the
            // cast as null.
            return ((model.Pay_OperationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form with the same four inputs as GetUserPayOperations.
        /// </summary>
        public System.IAsyncResult BeginGetUserPayOperations(int UserId, string userName, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPayOperations", new object[] {
                        UserId,
                        userName,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Same cast and null behaviour as the blocking form.
        /// </summary>
        public model.Pay_OperationInfo[] EndGetUserPayOperations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Pay_OperationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Sends only the user id, the condition text and the check string. The matching rows come
        /// back as an array in slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetPayOperationByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Pay_OperationInfo[] GetPayOperationByCondition(int UserId, string condition, string CheckString) {
            object[] results = this.Invoke("GetPayOperationByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString});
            return ((model.Pay_OperationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form; the array is only available through EndGetPayOperationByCondition.
        /// </summary>
        public System.IAsyncResult BeginGetPayOperationByCondition(int UserId, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPayOperationByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts slot 0 to a Pay_OperationInfo array; null is passed through.
        /// </summary>
        public model.Pay_OperationInfo[] EndGetPayOperationByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Pay_OperationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same three inputs as GetPayOperationByCondition but expects an int in slot 0
        /// instead of an array. Passing one condition string to both keeps the count and the rows
        /// in step on the client side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetPayOperationCountByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPayOperationCountByCondition(int UserId, string condition, string CheckString) {
            object[] results = this.Invoke("GetPayOperationCountByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the count query.
        /// </summary>
        public System.IAsyncResult BeginGetPayOperationCountByCondition(int UserId, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPayOperationCountByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int from slot 0; a non-int value there throws an InvalidCastException.
        /// </summary>
        public int EndGetPayOperationCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Looks up a single Pay_OperationInfo by an int OperationId. Slot 0 is cast to the single
        /// type, not to an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetPayOperationById", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Pay_OperationInfo GetPayOperationById(int UserId, int OperationId, string CheckString) {
            object[] results = this.Invoke("GetPayOperationById", new object[] {
                        UserId,
                        OperationId,
                        CheckString});
            return ((model.Pay_OperationInfo)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of GetPayOperationById.
        /// </summary>
        public System.IAsyncResult BeginGetPayOperationById(int UserId, int OperationId, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPayOperationById", new object[] {
                        UserId,
                        OperationId,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Single object from slot 0, or null if the response carried none.
        /// </summary>
        public model.Pay_OperationInfo EndGetPayOperationById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Pay_OperationInfo)(results[0]));
        }
        
        /// <summary>
        /// Takes an int UserId and a userName, but the looked-up id comes back as a string, so
        /// callers that need a number must parse it themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetUserId", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserId(int UserId, string userName, string CheckString) {
            object[] results = this.Invoke("GetUserId", new object[] {
                        UserId,
                        userName,
                        CheckString});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of GetUserId with the same three inputs.
        /// </summary>
        public System.IAsyncResult BeginGetUserId(int UserId, string userName, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserId", new object[] {
                        UserId,
                        userName,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from slot 0, unparsed.
        /// </summary>
        public string EndGetUserId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Two ints are sent: UserId first, as in every operation with parameters, and then Id as a
        /// separate element. Swapping them in the array below would send each value under the
        /// other's element name without any compile-time error, since both are int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetUserNameByUserId", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserNameByUserId(int UserId, int Id, string CheckString) {
            object[] results = this.Invoke("GetUserNameByUserId", new object[] {
                        UserId,
                        Id,
                        CheckString});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form; it keeps the same UserId-then-Id order.
        /// </summary>
        public System.IAsyncResult BeginGetUserNameByUserId(int UserId, int Id, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserNameByUserId", new object[] {
                        UserId,
                        Id,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// The name comes back as the string in slot 0.
        /// </summary>
        public string EndGetUserNameByUserId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same input shape as GetUserId: an int, a userName string and the check string. A string
        /// result is read from slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetUserTrueName", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserTrueName(int UserId, string userName, string CheckString) {
            object[] results = this.Invoke("GetUserTrueName", new object[] {
                        UserId,
                        userName,
                        CheckString});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of GetUserTrueName.
        /// </summary>
        public System.IAsyncResult BeginGetUserTrueName(int UserId, string userName, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserTrueName", new object[] {
                        UserId,
                        userName,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from slot 0.
        /// </summary>
        public string EndGetUserTrueName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns one string. FindForStrings below sends exactly the same four inputs but reads
        /// slot 0 as a string array, so the choice between the two changes only the response shape
        /// the client expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/FindForString", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FindForString(int UserId, string FieldsAndFrom, string Condition, string CheckString) {
            // FieldsAndFrom and Condition are forwarded as separate elements. Only the
            // serializer's XML escaping is applied to them.
            object[] results = this.Invoke("FindForString", new object[] {
                        UserId,
                        FieldsAndFrom,
                        Condition,
                        CheckString});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of FindForString.
        /// </summary>
        public System.IAsyncResult BeginFindForString(int UserId, string FieldsAndFrom, string Condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindForString", new object[] {
                        UserId,
                        FieldsAndFrom,
                        Condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single string from slot 0.
        /// </summary>
        public string EndFindForString(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Array-returning twin of FindForString. If the server answers with a single string
        /// element instead of an array, deserialization will not produce the expected string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/FindForStrings", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] FindForStrings(int UserId, string FieldsAndFrom, string Condition, string CheckString) {
            object[] results = this.Invoke("FindForStrings", new object[] {
                        UserId,
                        FieldsAndFrom,
                        Condition,
                        CheckString});
            // Slot 0 is cast to a string array and may be null when no result element is present.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of FindForStrings.
        /// </summary>
        public System.IAsyncResult BeginFindForStrings(int UserId, string FieldsAndFrom, string Condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindForStrings", new object[] {
                        UserId,
                        FieldsAndFrom,
                        Condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Same array cast as the blocking form.
        /// </summary>
        public string[] EndFindForStrings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Takes five inputs: the user id, then TableName, SetString and Condition as separate
        /// caller-built strings, then the check string. The bool result is slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/UpdateTableByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateTableByCondition(int UserId, string TableName, string SetString, string Condition, string CheckString) {
            // The array order TableName, SetString, Condition mirrors the parameter list.
            // Misordering here would silently send the table name as the set text.
            object[] results = this.Invoke("UpdateTableByCondition", new object[] {
                        UserId,
                        TableName,
                        SetString,
                        Condition,
                        CheckString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form; pair it with EndUpdateTableByCondition.
        /// </summary>
        public System.IAsyncResult BeginUpdateTableByCondition(int UserId, string TableName, string SetString, string Condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTableByCondition", new object[] {
                        UserId,
                        TableName,
                        SetString,
                        Condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from slot 0.
        /// </summary>
        public bool EndUpdateTableByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns a string, whereas AddBidTranslation returns an int. Bid project ids travel as
        /// strings throughout this class, as StartBidProject, GetBidProjectById and
        /// GetBidProjectNewId also show, so the value returned here can be passed to them directly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/AddBidProject", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddBidProject(int UserId, model.Bid_ProjectInfo data, string CheckString) {
            object[] results = this.Invoke("AddBidProject", new object[] {
                        UserId,
                        data,
                        CheckString});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of AddBidProject; the data object is serialized when the request is
        /// sent.
        /// </summary>
        public System.IAsyncResult BeginAddBidProject(int UserId, model.Bid_ProjectInfo data, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddBidProject", new object[] {
                        UserId,
                        data,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from slot 0.
        /// </summary>
        public string EndAddBidProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// bidId is a string, consistent with the id returned by AddBidProject. The string result
        /// is read from slot 0 and is not interpreted here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/StartBidProject", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string StartBidProject(int UserId, string bidId, string CheckString) {
            object[] results = this.Invoke("StartBidProject", new object[] {
                        UserId,
                        bidId,
                        CheckString});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of StartBidProject.
        /// </summary>
        public System.IAsyncResult BeginStartBidProject(int UserId, string bidId, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartBidProject", new object[] {
                        UserId,
                        bidId,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from slot 0.
        /// </summary>
        public string EndStartBidProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole Bid_ProjectInfo. As with the other model parameters, only members visible
        /// to XmlSerializer are written into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/ModifyBidProject", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyBidProject(int UserId, model.Bid_ProjectInfo data, string CheckString) {
            object[] results = this.Invoke("ModifyBidProject", new object[] {
                        UserId,
                        data,
                        CheckString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ModifyBidProject.
        /// </summary>
        public System.IAsyncResult BeginModifyBidProject(int UserId, model.Bid_ProjectInfo data, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ModifyBidProject", new object[] {
                        UserId,
                        data,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from slot 0.
        /// </summary>
        public bool EndModifyBidProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same shape as UpdatePayOperationByCondition: set text and condition are caller-built
        /// strings, sent after the user id and before the check string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/UpdateBidProjectByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateBidProjectByCondition(int UserId, string setString, string condition, string CheckString) {
            object[] results = this.Invoke("UpdateBidProjectByCondition", new object[] {
                        UserId,
                        setString,
                        condition,
                        CheckString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginUpdateBidProjectByCondition(int UserId, string setString, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateBidProjectByCondition", new object[] {
                        UserId,
                        setString,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from slot 0.
        /// </summary>
        public bool EndUpdateBidProjectByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends the entire Bid_ProjectInfo rather than just its id, so every serializable member
        /// of data goes into the request body, even the members the server may not need for a
        /// delete.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/DeleteBidProject", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteBidProject(int UserId, model.Bid_ProjectInfo data, string CheckString) {
            object[] results = this.Invoke("DeleteBidProject", new object[] {
                        UserId,
                        data,
                        CheckString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of DeleteBidProject.
        /// </summary>
        public System.IAsyncResult BeginDeleteBidProject(int UserId, model.Bid_ProjectInfo data, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteBidProject", new object[] {
                        UserId,
                        data,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from slot 0.
        /// </summary>
        public bool EndDeleteBidProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Delete by condition text instead of by object. An empty or broad condition string is
        /// forwarded exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/DeleteBidProjectByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteBidProjectByCondition(int UserId, string condition, string CheckString) {
            object[] results = this.Invoke("DeleteBidProjectByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of DeleteBidProjectByCondition.
        /// </summary>
        public System.IAsyncResult BeginDeleteBidProjectByCondition(int UserId, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteBidProjectByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from slot 0.
        /// </summary>
        public bool EndDeleteBidProjectByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Id is a string here, matching what AddBidProject and GetBidProjectNewId return.
        /// GetBidTranslationById, by contrast, takes an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetBidProjectById", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Bid_ProjectInfo GetBidProjectById(int UserId, string Id, string CheckString) {
            object[] results = this.Invoke("GetBidProjectById", new object[] {
                        UserId,
                        Id,
                        CheckString});
            return ((model.Bid_ProjectInfo)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of GetBidProjectById.
        /// </summary>
        public System.IAsyncResult BeginGetBidProjectById(int UserId, string Id, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBidProjectById", new object[] {
                        UserId,
                        Id,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Single Bid_ProjectInfo from slot 0, or null if the response carried none.
        /// </summary>
        public model.Bid_ProjectInfo EndGetBidProjectById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Bid_ProjectInfo)(results[0]));
        }
        
        /// <summary>
        /// The matching projects come back as an array in slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetBidProjectByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Bid_ProjectInfo[] GetBidProjectByCondition(int UserId, string condition, string CheckString) {
            object[] results = this.Invoke("GetBidProjectByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString});
            return ((model.Bid_ProjectInfo[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of GetBidProjectByCondition.
        /// </summary>
        public System.IAsyncResult BeginGetBidProjectByCondition(int UserId, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBidProjectByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts slot 0 to a Bid_ProjectInfo array; null is passed through.
        /// </summary>
        public model.Bid_ProjectInfo[] EndGetBidProjectByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Bid_ProjectInfo[])(results[0]));
        }
        
        /// <summary>
        /// top is sent as an int element between UserId and condition. The client places no bound
        /// on it, so zero or negative values reach the server unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetTopBidProjectByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Bid_ProjectInfo[] GetTopBidProjectByCondition(int UserId, int top, string condition, string CheckString) {
            object[] results = this.Invoke("GetTopBidProjectByCondition", new object[] {
                        UserId,
                        top,
                        condition,
                        CheckString});
            return ((model.Bid_ProjectInfo[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form; top keeps its place second in the array.
        /// </summary>
        public System.IAsyncResult BeginGetTopBidProjectByCondition(int UserId, int top, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTopBidProjectByCondition", new object[] {
                        UserId,
                        top,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts slot 0 to a Bid_ProjectInfo array.
        /// </summary>
        public model.Bid_ProjectInfo[] EndGetTopBidProjectByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Bid_ProjectInfo[])(results[0]));
        }
        
        /// <summary>
        /// Count counterpart of GetBidProjectByCondition: the same inputs, with an int in slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetBidProjectCountByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetBidProjectCountByCondition(int UserId, string condition, string CheckString) {
            object[] results = this.Invoke("GetBidProjectCountByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the count query.
        /// </summary>
        public System.IAsyncResult BeginGetBidProjectCountByCondition(int UserId, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBidProjectCountByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int from slot 0.
        /// </summary>
        public int EndGetBidProjectCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Only UserId and CheckString are sent, so the request array has two entries. The new id
        /// comes back as a string, ready for the string-keyed bid project operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetBidProjectNewId", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBidProjectNewId(int UserId, string CheckString) {
            object[] results = this.Invoke("GetBidProjectNewId", new object[] {
                        UserId,
                        CheckString});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of GetBidProjectNewId.
        /// </summary>
        public System.IAsyncResult BeginGetBidProjectNewId(int UserId, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBidProjectNewId", new object[] {
                        UserId,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from slot 0.
        /// </summary>
        public string EndGetBidProjectNewId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns an int, unlike AddBidProject's string. GetBidTranslationById likewise takes an
        /// int id, so the two line up when the value is passed straight on.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/AddBidTranslation", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddBidTranslation(int UserId, model.Bid_TranslationInfo data, string CheckString) {
            object[] results = this.Invoke("AddBidTranslation", new object[] {
                        UserId,
                        data,
                        CheckString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of AddBidTranslation.
        /// </summary>
        public System.IAsyncResult BeginAddBidTranslation(int UserId, model.Bid_TranslationInfo data, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddBidTranslation", new object[] {
                        UserId,
                        data,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int from slot 0.
        /// </summary>
        public int EndAddBidTranslation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends the whole Bid_TranslationInfo through XmlSerializer; the bool result is slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/ModifyBidTranslation", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyBidTranslation(int UserId, model.Bid_TranslationInfo data, string CheckString) {
            object[] results = this.Invoke("ModifyBidTranslation", new object[] {
                        UserId,
                        data,
                        CheckString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of ModifyBidTranslation.
        /// </summary>
        public System.IAsyncResult BeginModifyBidTranslation(int UserId, model.Bid_TranslationInfo data, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ModifyBidTranslation", new object[] {
                        UserId,
                        data,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from slot 0.
        /// </summary>
        public bool EndModifyBidTranslation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Caller-built set text and condition, in the same order as the other ...ByCondition
        /// updates.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/UpdateBidTranslationByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateBidTranslationByCondition(int UserId, string setString, string condition, string CheckString) {
            object[] results = this.Invoke("UpdateBidTranslationByCondition", new object[] {
                        UserId,
                        setString,
                        condition,
                        CheckString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginUpdateBidTranslationByCondition(int UserId, string setString, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateBidTranslationByCondition", new object[] {
                        UserId,
                        setString,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from slot 0.
        /// </summary>
        public bool EndUpdateBidTranslationByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// As with DeleteBidProject, the full object is serialized, not just an identifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/DeleteBidTranslation", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteBidTranslation(int UserId, model.Bid_TranslationInfo data, string CheckString) {
            object[] results = this.Invoke("DeleteBidTranslation", new object[] {
                        UserId,
                        data,
                        CheckString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of DeleteBidTranslation.
        /// </summary>
        public System.IAsyncResult BeginDeleteBidTranslation(int UserId, model.Bid_TranslationInfo data, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteBidTranslation", new object[] {
                        UserId,
                        data,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from slot 0.
        /// </summary>
        public bool EndDeleteBidTranslation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The condition string is forwarded unchanged, including when it is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/DeleteBidTranslationByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteBidTranslationByCondition(int UserId, string condition, string CheckString) {
            object[] results = this.Invoke("DeleteBidTranslationByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of DeleteBidTranslationByCondition.
        /// </summary>
        public System.IAsyncResult BeginDeleteBidTranslationByCondition(int UserId, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteBidTranslationByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from slot 0.
        /// </summary>
        public bool EndDeleteBidTranslationByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// projectId is a string, as for the other bid project ids, and it is sent together with a
        /// condition string. Both travel as separate elements, and the array returned in slot 0 may
        /// be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetProjectBidTranslations", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Bid_TranslationInfo[] GetProjectBidTranslations(int UserId, string projectId, string condition, string CheckString) {
            object[] results = this.Invoke("GetProjectBidTranslations", new object[] {
                        UserId,
                        projectId,
                        condition,
                        CheckString});
            return ((model.Bid_TranslationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginGetProjectBidTranslations(int UserId, string projectId, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProjectBidTranslations", new object[] {
                        UserId,
                        projectId,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts slot 0 to a Bid_TranslationInfo array.
        /// </summary>
        public model.Bid_TranslationInfo[] EndGetProjectBidTranslations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Bid_TranslationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Condition-only counterpart of GetProjectBidTranslations: no project id element is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetBidTranslationByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Bid_TranslationInfo[] GetBidTranslationByCondition(int UserId, string condition, string CheckString) {
            object[] results = this.Invoke("GetBidTranslationByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString});
            return ((model.Bid_TranslationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of GetBidTranslationByCondition.
        /// </summary>
        public System.IAsyncResult BeginGetBidTranslationByCondition(int UserId, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBidTranslationByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts slot 0 to a Bid_TranslationInfo array.
        /// </summary>
        public model.Bid_TranslationInfo[] EndGetBidTranslationByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Bid_TranslationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Count query with the same inputs as GetBidTranslationByCondition; an int comes back in
        /// slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetBidTranslationCountByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetBidTranslationCountByCondition(int UserId, string condition, string CheckString) {
            object[] results = this.Invoke("GetBidTranslationCountByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the count query.
        /// </summary>
        public System.IAsyncResult BeginGetBidTranslationCountByCondition(int UserId, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBidTranslationCountByCondition", new object[] {
                        UserId,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int from slot 0.
        /// </summary>
        public int EndGetBidTranslationCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// As in GetTopBidProjectByCondition, top is an unbounded int sent second.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetTopBidTranslationByCondition", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Bid_TranslationInfo[] GetTopBidTranslationByCondition(int UserId, int top, string condition, string CheckString) {
            object[] results = this.Invoke("GetTopBidTranslationByCondition", new object[] {
                        UserId,
                        top,
                        condition,
                        CheckString});
            return ((model.Bid_TranslationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form; the argument order is unchanged.
        /// </summary>
        public System.IAsyncResult BeginGetTopBidTranslationByCondition(int UserId, int top, string condition, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTopBidTranslationByCondition", new object[] {
                        UserId,
                        top,
                        condition,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts slot 0 to a Bid_TranslationInfo array.
        /// </summary>
        public model.Bid_TranslationInfo[] EndGetTopBidTranslationByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Bid_TranslationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Takes an int Id, the same type AddBidTranslation returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetBidTranslationById", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Bid_TranslationInfo GetBidTranslationById(int UserId, int Id, string CheckString) {
            object[] results = this.Invoke("GetBidTranslationById", new object[] {
                        UserId,
                        Id,
                        CheckString});
            return ((model.Bid_TranslationInfo)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of GetBidTranslationById.
        /// </summary>
        public System.IAsyncResult BeginGetBidTranslationById(int UserId, int Id, string CheckString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBidTranslationById", new object[] {
                        UserId,
                        Id,
                        CheckString}, callback, asyncState);
        }
        
        /// <summary>
        /// Single object from slot 0, or null if none was returned.
        /// </summary>
        public model.Bid_TranslationInfo EndGetBidTranslationById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Bid_TranslationInfo)(results[0]));
        }
        
        /// <summary>
        /// Sends a TransFile model object and returns a string. Nothing in this class ties
        /// InitTransFile, TransFile, FinalTransFile and CancelTransFile together: each is an
        /// independent request, so any sequence or session that links them depends on the server
        /// and on the values callers pass, such as fileName.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/InitTransFile", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InitTransFile(int userId, model.TransFile transFile, string checkString) {
            // Note the lower-case parameter names here, userId and checkString. Since wrapped
            // literal style names request elements after the parameters, these operations send
            // differently named elements from the ones above.
            object[] results = this.Invoke("InitTransFile", new object[] {
                        userId,
                        transFile,
                        checkString});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of InitTransFile.
        /// </summary>
        public System.IAsyncResult BeginInitTransFile(int userId, model.TransFile transFile, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitTransFile", new object[] {
                        userId,
                        transFile,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from slot 0.
        /// </summary>
        public string EndInitTransFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The byte array is written as base64Binary text, so every 3 bytes become 4 characters; a
        /// 3000-byte chunk adds 4000 characters to the request body. posBegin and len travel as
        /// plain ints beside the data, and the client does not compare len with data.Length, so
        /// callers must keep them consistent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/TransFile", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TransFile(int userId, string fileName, int posBegin, int len, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, string checkString) {
            // Six values in declaration order. data comes fifth and checkString stays last, as in
            // the other operations.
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
        /// This parameter carries no XmlElement attribute, unlike the blocking form. BeginInvoke
        /// takes the request layout from the blocking method's metadata, found through the shared
        /// name string, so data is still sent as base64.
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
        
        /// <summary>
        /// Unboxes the int from slot 0; this class passes it back uninterpreted.
        /// </summary>
        public int EndTransFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends only the user id, fileName and the check string; the int result is slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/CancelTransFile", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CancelTransFile(int userId, string fileName, string checkString) {
            object[] results = this.Invoke("CancelTransFile", new object[] {
                        userId,
                        fileName,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of CancelTransFile.
        /// </summary>
        public System.IAsyncResult BeginCancelTransFile(int userId, string fileName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelTransFile", new object[] {
                        userId,
                        fileName,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int from slot 0.
        /// </summary>
        public int EndCancelTransFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same inputs and result type as CancelTransFile, sent under a different operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/FinalTransFile", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int FinalTransFile(int userId, string fileName, string checkString) {
            object[] results = this.Invoke("FinalTransFile", new object[] {
                        userId,
                        fileName,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of FinalTransFile.
        /// </summary>
        public System.IAsyncResult BeginFinalTransFile(int userId, string fileName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FinalTransFile", new object[] {
                        userId,
                        fileName,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int from slot 0.
        /// </summary>
        public int EndFinalTransFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The response carries two values. Invoke puts the return value in slot 0 and out
        /// parameters after it in declaration order, so slot 1 is fileSize. The request array holds
        /// only the three inputs, because out parameters are not sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/InitGetFile", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InitGetFile(int userId, model.TransFile transFile, string checkString, out int fileSize) {
            object[] results = this.Invoke("InitGetFile", new object[] {
                        userId,
                        transFile,
                        checkString});
            // fileSize is assigned before the return so the out parameter is set on every path
            // that returns, as C# requires. If Invoke throws, neither value reaches the caller.
            fileSize = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This form has no out parameter. fileSize can only be recovered by passing the returned
        /// IAsyncResult to EndInitGetFile.
        /// </summary>
        public System.IAsyncResult BeginInitGetFile(int userId, model.TransFile transFile, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitGetFile", new object[] {
                        userId,
                        transFile,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the out parameter that BeginInitGetFile could not offer and fills it from slot 1
        /// of the completed result.
        /// </summary>
        public string EndInitGetFile(System.IAsyncResult asyncResult, out int fileSize) {
            object[] results = this.EndInvoke(asyncResult);
            // Same slot layout as the blocking form: slot 0 is the string, slot 1 the size.
            fileSize = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Here the bytes are the out value and the int is the return, so slot 0 is the int and
        /// slot 1 the data. If posBegin is an offset and len a byte count, reading a 10000-byte
        /// file in 4096-byte pieces takes posBegin 0, 4096 and 8192, with len 4096, 4096 and 1808.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/GetFileData", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFileData(int userId, string fileName, int posBegin, int len, string checkString, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] data) {
            // Only the five inputs are sent. data is filled from the response, not taken from this
            // array.
            object[] results = this.Invoke("GetFileData", new object[] {
                        userId,
                        fileName,
                        posBegin,
                        len,
                        checkString});
            // The base64 text in the response has already been decoded into a byte array by the
            // serializer; it can be null if the server sent no data element.
            data = ((byte[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form; the bytes are only retrieved through EndGetFileData's out parameter.
        /// </summary>
        public System.IAsyncResult BeginGetFileData(int userId, string fileName, int posBegin, int len, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileData", new object[] {
                        userId,
                        fileName,
                        posBegin,
                        len,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the int and the bytes from slots 0 and 1 of the completed call, in the same layout
        /// as GetFileData.
        /// </summary>
        public int EndGetFileData(System.IAsyncResult asyncResult, out byte[] data) {
            object[] results = this.EndInvoke(asyncResult);
            data = ((byte[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Download-side counterpart of CancelTransFile, with the same three inputs and an int
        /// result. Each call is independent, with no client-side link to InitGetFile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/CancelGetFile", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CancelGetFile(int userId, string fileName, string checkString) {
            object[] results = this.Invoke("CancelGetFile", new object[] {
                        userId,
                        fileName,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of CancelGetFile.
        /// </summary>
        public System.IAsyncResult BeginCancelGetFile(int userId, string fileName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelGetFile", new object[] {
                        userId,
                        fileName,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int from slot 0.
        /// </summary>
        public int EndCancelGetFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Download-side counterpart of FinalTransFile, with the same three inputs. The int in slot
        /// 0 is returned uninterpreted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selrelio.org/FinalGetFile", RequestNamespace="http://selrelio.org/", ResponseNamespace="http://selrelio.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int FinalGetFile(int userId, string fileName, string checkString) {
            object[] results = this.Invoke("FinalGetFile", new object[] {
                        userId,
                        fileName,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of FinalGetFile.
        /// </summary>
        public System.IAsyncResult BeginFinalGetFile(int userId, string fileName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FinalGetFile", new object[] {
                        userId,
                        fileName,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int from slot 0 once EndInvoke has completed or rethrown.
        /// </summary>
        public int EndFinalGetFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
    }
}
