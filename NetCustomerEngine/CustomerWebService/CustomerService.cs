/*
 * Turns calls on the remote customer service into ordinary methods: each one packs its arguments
 * into an object array, hands it to the SoapHttpClientProtocol base class, which sends a
 * document/literal SOAP request to the endpoint in Url, and casts element 0 of the reply array to
 * the declared return type. The constructor picks that endpoint once, from an application setting
 * or a fixed local fallback. Every operation exists in three forms: a blocking call, a Begin
 * method that starts the same request without waiting, and an End method that takes the
 * IAsyncResult from the matching Begin and returns its result. The operations form parallel
 * families over customers, customer groups, contacters, records and payments, plus group
 * membership, and most of them take a userId and a checkString alongside the payload. No state is
 * kept between calls apart from what the base class holds, such as Url.
 */
namespace NetCustomerEngine.CustomerWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these thin wrappers instead of into them.
    /// DesignerCategory("code") makes the designer open the class as code rather than as a
    /// component surface. WebServiceBinding names the SOAP binding that the operation attributes
    /// below belong to.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CustomerServiceSoap", Namespace="http://www.crm-services.example/webservices/")]
    public class CustomerService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Chooses the endpoint when the proxy is built. A later change to the setting does not
        /// reach proxies that already exist, but a caller can still assign Url directly before the
        /// first request.
        /// </summary>
        public CustomerService() {
            // AppSettings returns null when the key is absent, and the check below relies on that.
            // The key is looked up exactly as written, so it must match the configuration entry
            // character for character.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["NCustomerEngine.CustomerWebService.CustomerService"];
            if ((urlSetting != null)) {
                // Any non-null setting wins over the built-in default, for example a setting that
                // points at a remote host.
                this.Url = urlSetting + "";
            }
            else {
                // Fallback when the key is missing, so a configuration without that entry sends
                // every request to a service on the local machine.
                this.Url = "http://localhost/TServer/Service/CustomerService.asmx";
            }
        }

        /// <summary>
        /// The first attribute argument is the SOAPAction header sent with the request. Literal use
        /// with Wrapped style makes the request body a single element named after the operation,
        /// whose children are the parameters in declaration order, all in the request namespace.
        /// The reply is read from the response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/addCustomer", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addCustomer(int userId, model.Customer data, string checkString) {
            // Invoke finds this method's metadata by the name given, serializes the array against
            // this method's parameters by position, and blocks until the reply arrives. A SOAP
            // fault surfaces as a SoapException and a transport failure as a WebException, so the
            // array order must match the parameter list exactly.
            object[] results = this.Invoke("addCustomer", new object[] {
                        userId,
                        data,
                        checkString});
            // Element 0 of the reply holds the return value. The unboxing cast throws if it is not
            // an int, and a null there fails too, because int cannot hold null.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the same addCustomer request without blocking. BeginInvoke reuses the metadata of
        /// the synchronous addCustomer method, so the name string must stay identical to that
        /// method's name. The callback runs when the reply arrives, and asyncState is handed back
        /// through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginaddCustomer(int userId, model.Customer data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addCustomer", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the request started by BeginaddCustomer and rethrows any fault or transport
        /// error here rather than in Begin. It expects the IAsyncResult from that Begin call,
        /// because the cast below assumes addCustomer's int result.
        /// </summary>
        public int EndaddCustomer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same three-argument shape as addCustomer, but the service answers with a bool, so both
        /// the blocking call and EndmodifyCustomer unbox element 0 as bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/modifyCustomer", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyCustomer(int userId, model.Customer data, string checkString) {
            object[] results = this.Invoke("modifyCustomer", new object[] {
                        userId,
                        data,
                        checkString});
            // Unboxing to bool throws if the reply carries a value of another type or none at all,
            // so a malformed response ends in an exception, not in false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of modifyCustomer. The operation name passed to BeginInvoke must keep
        /// matching the synchronous method, whose attribute supplies the SOAPAction and namespaces.
        /// </summary>
        public System.IAsyncResult BeginmodifyCustomer(int userId, model.Customer data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyCustomer", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the bool of a modifyCustomer call. Passing a handle from a different Begin
        /// method would hand this cast a reply of the wrong shape.
        /// </summary>
        public bool EndmodifyCustomer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole Customer object rather than just an id. The service decides which of its
        /// fields identify the entry to delete, and the proxy only serializes what the caller
        /// filled in.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/deleteCustomer", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteCustomer(int userId, model.Customer data, string checkString) {
            object[] results = this.Invoke("deleteCustomer", new object[] {
                        userId,
                        data,
                        checkString});
            // The reply's bool is returned as is; this code gives it no further meaning.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts deleteCustomer asynchronously. Errors are not raised here but in
        /// EnddeleteCustomer.
        /// </summary>
        public System.IAsyncResult BegindeleteCustomer(int userId, model.Customer data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteCustomer", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BegindeleteCustomer and unboxes its bool result.
        /// </summary>
        public bool EnddeleteCustomer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Looks up one customer by the int id, with userId and checkString sent first. The three
        /// values go out in exactly that order, and two adjacent int parameters would compile just
        /// as well if swapped, so the order must be kept with care.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getCustomerById", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Customer getCustomerById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getCustomerById", new object[] {
                        userId,
                        id,
                        checkString});
            // A reference-type cast lets null through unchanged. When the reply holds no customer,
            // the caller gets null and has to check for it.
            return ((model.Customer)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getCustomerById, with the same argument order: userId, id,
        /// checkString.
        /// </summary>
        public System.IAsyncResult BegingetCustomerById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCustomerById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Customer from the matching Begin call, possibly null, as in the blocking
        /// version.
        /// </summary>
        public model.Customer EndgetCustomerById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Customer)(results[0]));
        }
        
        /// <summary>
        /// Takes only userId and checkString, with no payload, and returns the int the service
        /// computes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getMaxCustomerId", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxCustomerId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxCustomerId", new object[] {
                        userId,
                        checkString});
            // As with every int result here, a missing or non-int value makes this unboxing cast
            // throw instead of producing a default.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts getMaxCustomerId without blocking; the two-element argument array must match the
        /// synchronous signature.
        /// </summary>
        public System.IAsyncResult BegingetMaxCustomerId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxCustomerId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a getMaxCustomerId call and unboxes its int.
        /// </summary>
        public int EndgetMaxCustomerId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Fetches an array of customers, filtered only by what the service does with userId and
        /// checkString.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getAllCustomer", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Customer[] getAllCustomer(int userId, string checkString) {
            object[] results = this.Invoke("getAllCustomer", new object[] {
                        userId,
                        checkString});
            // The cast lets null through, so callers should handle both a null and an empty array.
            return ((model.Customer[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getAllCustomer.
        /// </summary>
        public System.IAsyncResult BegingetAllCustomer(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllCustomer", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Customer array from BegingetAllCustomer, which may be null.
        /// </summary>
        public model.Customer[] EndgetAllCustomer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Customer[])(results[0]));
        }
        
        /// <summary>
        /// Same signature and return type as getAllCustomer. Only the operation name and SOAPAction
        /// differ, so which of the two is called is decided purely by the name string below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getAllCustomerFromCatch", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Customer[] getAllCustomerFromCatch(int userId, string checkString) {
            object[] results = this.Invoke("getAllCustomerFromCatch", new object[] {
                        userId,
                        checkString});
            // Same null-or-array result handling as getAllCustomer.
            return ((model.Customer[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getAllCustomerFromCatch; the name string chooses this operation
        /// over getAllCustomer.
        /// </summary>
        public System.IAsyncResult BegingetAllCustomerFromCatch(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllCustomerFromCatch", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a getAllCustomerFromCatch call and casts to a Customer array.
        /// </summary>
        public model.Customer[] EndgetAllCustomerFromCatch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Customer[])(results[0]));
        }
        
        /// <summary>
        /// The only operation in this class without a return value. Finishing without an exception
        /// is the only sign that the service handled it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/LoadAllCustomerToCatch", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LoadAllCustomerToCatch(int userId, string checkString) {
            // The reply array is discarded because it carries no return value.
            this.Invoke("LoadAllCustomerToCatch", new object[] {
                        userId,
                        checkString});
        }
        
        /// <summary>
        /// Asynchronous form of LoadAllCustomerToCatch. The callback only signals completion, since
        /// there is no result to read.
        /// </summary>
        public System.IAsyncResult BeginLoadAllCustomerToCatch(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadAllCustomerToCatch", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still needed to finish the call and to surface any fault, even though
        /// nothing is returned.
        /// </summary>
        public void EndLoadAllCustomerToCatch(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// condition is passed through as an opaque string. The proxy neither checks nor rewrites
        /// it, and XML serialization only escapes it, so its syntax is whatever the service
        /// expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getCustomerByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Customer[] getCustomerByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getCustomerByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // Yields a Customer array, or null if the reply carries none.
            return ((model.Customer[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getCustomerByCondition, taking userId, condition and checkString in
        /// that order.
        /// </summary>
        public System.IAsyncResult BegingetCustomerByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCustomerByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the filtered Customer array from the matching Begin call.
        /// </summary>
        public model.Customer[] EndgetCustomerByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Customer[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same condition string as getCustomerByCondition but asks only for an int
        /// count.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getCustomerCountByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getCustomerCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getCustomerCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // Unboxes the count; a reply without an int value throws here.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getCustomerCountByCondition.
        /// </summary>
        public System.IAsyncResult BegingetCustomerCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCustomerCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the count request and unboxes its int.
        /// </summary>
        public int EndgetCustomerCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Four arguments with setString before condition. Both are strings, so swapping them
        /// compiles but sends each value in the other's place.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/updateCustomerByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateCustomerByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateCustomerByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            // Returns the service's bool for the bulk update unchanged.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of updateCustomerByCondition, with the same four-value order before
        /// callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginupdateCustomerByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateCustomerByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes an updateCustomerByCondition call and unboxes its bool.
        /// </summary>
        public bool EndupdateCustomerByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole Customer, like deleteCustomer, and receives a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/disableCustomer", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool disableCustomer(int userId, model.Customer data, string checkString) {
            object[] results = this.Invoke("disableCustomer", new object[] {
                        userId,
                        data,
                        checkString});
            // Unboxes the bool reply; a malformed reply throws instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of disableCustomer.
        /// </summary>
        public System.IAsyncResult BegindisableCustomer(int userId, model.Customer data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("disableCustomer", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BegindisableCustomer.
        /// </summary>
        public bool EnddisableCustomer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Mirror of disableCustomer under a different operation name and SOAPAction; the payload
        /// and result types are the same.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/enableCustomer", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool enableCustomer(int userId, model.Customer data, string checkString) {
            object[] results = this.Invoke("enableCustomer", new object[] {
                        userId,
                        data,
                        checkString});
            // Unboxes the bool reply of enableCustomer.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of enableCustomer.
        /// </summary>
        public System.IAsyncResult BeginenableCustomer(int userId, model.Customer data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("enableCustomer", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginenableCustomer.
        /// </summary>
        public bool EndenableCustomer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Group counterpart of addCustomer, taking a CustomerGroup. Unlike addCustomer it returns
        /// a bool, not an int, so the result cannot serve as a new id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/addCustomerGroup", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addCustomerGroup(int userId, model.CustomerGroup data, string checkString) {
            object[] results = this.Invoke("addCustomerGroup", new object[] {
                        userId,
                        data,
                        checkString});
            // Unboxes a bool, unlike the int cast in addCustomer.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of addCustomerGroup.
        /// </summary>
        public System.IAsyncResult BeginaddCustomerGroup(int userId, model.CustomerGroup data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addCustomerGroup", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginaddCustomerGroup; its cast expects a bool.
        /// </summary>
        public bool EndaddCustomerGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a CustomerGroup to the modifyCustomerGroup operation and returns its bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/modifyCustomerGroup", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyCustomerGroup(int userId, model.CustomerGroup data, string checkString) {
            object[] results = this.Invoke("modifyCustomerGroup", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of modifyCustomerGroup.
        /// </summary>
        public System.IAsyncResult BeginmodifyCustomerGroup(int userId, model.CustomerGroup data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyCustomerGroup", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginmodifyCustomerGroup.
        /// </summary>
        public bool EndmodifyCustomerGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends the whole CustomerGroup object; the service decides which of its fields select the
        /// group to delete.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/deleteCustomerGroup", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteCustomerGroup(int userId, model.CustomerGroup data, string checkString) {
            object[] results = this.Invoke("deleteCustomerGroup", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of deleteCustomerGroup.
        /// </summary>
        public System.IAsyncResult BegindeleteCustomerGroup(int userId, model.CustomerGroup data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteCustomerGroup", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BegindeleteCustomerGroup.
        /// </summary>
        public bool EnddeleteCustomerGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Fetches one group by int id, sent between userId and checkString.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getCustomerGroupById", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.CustomerGroup getCustomerGroupById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getCustomerGroupById", new object[] {
                        userId,
                        id,
                        checkString});
            // A null reply passes the cast, so a missing group reaches the caller as null.
            return ((model.CustomerGroup)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getCustomerGroupById.
        /// </summary>
        public System.IAsyncResult BegingetCustomerGroupById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCustomerGroupById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CustomerGroup from the matching Begin call, possibly null.
        /// </summary>
        public model.CustomerGroup EndgetCustomerGroupById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.CustomerGroup)(results[0]));
        }
        
        /// <summary>
        /// Returns a CustomerGroup array for the given userId and checkString.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getAllCustomerGroup", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.CustomerGroup[] getAllCustomerGroup(int userId, string checkString) {
            object[] results = this.Invoke("getAllCustomerGroup", new object[] {
                        userId,
                        checkString});
            // The cast allows null as well as an empty array.
            return ((model.CustomerGroup[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getAllCustomerGroup.
        /// </summary>
        public System.IAsyncResult BegingetAllCustomerGroup(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllCustomerGroup", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BegingetAllCustomerGroup.
        /// </summary>
        public model.CustomerGroup[] EndgetAllCustomerGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.CustomerGroup[])(results[0]));
        }
        
        /// <summary>
        /// Passes the condition string through unchanged, as in the customer query.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getCustomerGroupByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.CustomerGroup[] getCustomerGroupByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getCustomerGroupByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // Returns a CustomerGroup array, or null.
            return ((model.CustomerGroup[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getCustomerGroupByCondition.
        /// </summary>
        public System.IAsyncResult BegingetCustomerGroupByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCustomerGroupByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BegingetCustomerGroupByCondition.
        /// </summary>
        public model.CustomerGroup[] EndgetCustomerGroupByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.CustomerGroup[])(results[0]));
        }
        
        /// <summary>
        /// Returns only the int count for a group condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getCustomerGroupCountByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getCustomerGroupCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getCustomerGroupCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // Unboxes the count; a missing value throws.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getCustomerGroupCountByCondition.
        /// </summary>
        public System.IAsyncResult BegingetCustomerGroupCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCustomerGroupCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the count request and unboxes its int.
        /// </summary>
        public int EndgetCustomerGroupCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Keeps the setString-then-condition order of the other bulk updates; a swap would compile
        /// without warning.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/updateCustomerGroupByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateCustomerGroupByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateCustomerGroupByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of updateCustomerGroupByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdateCustomerGroupByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateCustomerGroupByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginupdateCustomerGroupByCondition.
        /// </summary>
        public bool EndupdateCustomerGroupByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns the int that the getMaxCustomerGroupId operation computes for userId and
        /// checkString.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getMaxCustomerGroupId", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxCustomerGroupId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxCustomerGroupId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getMaxCustomerGroupId.
        /// </summary>
        public System.IAsyncResult BegingetMaxCustomerGroupId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxCustomerGroupId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request and unboxes its int.
        /// </summary>
        public int EndgetMaxCustomerGroupId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// One of the three operations here that send neither userId nor checkString; only the
        /// group id goes out. The string it returns is passed back without parsing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getGroupCustomersId", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getGroupCustomersId(int groupId) {
            object[] results = this.Invoke("getGroupCustomersId", new object[] {
                        groupId});
            // A reference-type cast, so a reply without a value gives null rather than an
            // exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getGroupCustomersId, with only the group id in the argument array.
        /// </summary>
        public System.IAsyncResult BegingetGroupCustomersId(int groupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getGroupCustomersId", new object[] {
                        groupId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request and returns its string, possibly null.
        /// </summary>
        public string EndgetGroupCustomersId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Also sends only groupId, and returns Customer objects rather than the string form
        /// returned by getGroupCustomersId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getGroupCustomers", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Customer[] getGroupCustomers(int groupId) {
            object[] results = this.Invoke("getGroupCustomers", new object[] {
                        groupId});
            // Yields a Customer array, or null.
            return ((model.Customer[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getGroupCustomers.
        /// </summary>
        public System.IAsyncResult BegingetGroupCustomers(int groupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getGroupCustomers", new object[] {
                        groupId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BegingetGroupCustomers.
        /// </summary>
        public model.Customer[] EndgetGroupCustomers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Customer[])(results[0]));
        }
        
        /// <summary>
        /// Sends groupId and a string named projectsId without userId or checkString. The string
        /// goes out unchanged, so its format is whatever the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/setGroupCustomers", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setGroupCustomers(int groupId, string projectsId) {
            object[] results = this.Invoke("setGroupCustomers", new object[] {
                        groupId,
                        projectsId});
            // Returns the service's bool without interpreting it.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of setGroupCustomers, with two values before callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginsetGroupCustomers(int groupId, string projectsId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setGroupCustomers", new object[] {
                        groupId,
                        projectsId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginsetGroupCustomers.
        /// </summary>
        public bool EndsetGroupCustomers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a CustomerContacter with the usual userId and checkString, and returns a bool like
        /// the other add operations except addCustomer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/addCustomerContacter", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addCustomerContacter(int userId, model.CustomerContacter data, string checkString) {
            object[] results = this.Invoke("addCustomerContacter", new object[] {
                        userId,
                        data,
                        checkString});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of addCustomerContacter.
        /// </summary>
        public System.IAsyncResult BeginaddCustomerContacter(int userId, model.CustomerContacter data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addCustomerContacter", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginaddCustomerContacter.
        /// </summary>
        public bool EndaddCustomerContacter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a changed CustomerContacter to the modifyCustomerContacter operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/modifyCustomerContacter", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyCustomerContacter(int userId, model.CustomerContacter data, string checkString) {
            object[] results = this.Invoke("modifyCustomerContacter", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of modifyCustomerContacter.
        /// </summary>
        public System.IAsyncResult BeginmodifyCustomerContacter(int userId, model.CustomerContacter data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyCustomerContacter", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginmodifyCustomerContacter.
        /// </summary>
        public bool EndmodifyCustomerContacter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends the whole CustomerContacter object; the service picks the fields that identify it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/deleteCustomerContacter", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteCustomerContacter(int userId, model.CustomerContacter data, string checkString) {
            object[] results = this.Invoke("deleteCustomerContacter", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of deleteCustomerContacter.
        /// </summary>
        public System.IAsyncResult BegindeleteCustomerContacter(int userId, model.CustomerContacter data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteCustomerContacter", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BegindeleteCustomerContacter.
        /// </summary>
        public bool EnddeleteCustomerContacter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Fetches one contacter by int id; keep the userId, id, checkString order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getCustomerContacterById", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.CustomerContacter getCustomerContacterById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getCustomerContacterById", new object[] {
                        userId,
                        id,
                        checkString});
            // A null result passes the cast and reaches the caller.
            return ((model.CustomerContacter)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getCustomerContacterById.
        /// </summary>
        public System.IAsyncResult BegingetCustomerContacterById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCustomerContacterById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CustomerContacter from the matching Begin call, possibly null.
        /// </summary>
        public model.CustomerContacter EndgetCustomerContacterById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.CustomerContacter)(results[0]));
        }
        
        /// <summary>
        /// Returns a CustomerContacter array for userId and checkString.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getAllCustomerContacter", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.CustomerContacter[] getAllCustomerContacter(int userId, string checkString) {
            object[] results = this.Invoke("getAllCustomerContacter", new object[] {
                        userId,
                        checkString});
            // The cast allows null as well as an empty array.
            return ((model.CustomerContacter[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getAllCustomerContacter.
        /// </summary>
        public System.IAsyncResult BegingetAllCustomerContacter(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllCustomerContacter", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BegingetAllCustomerContacter.
        /// </summary>
        public model.CustomerContacter[] EndgetAllCustomerContacter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.CustomerContacter[])(results[0]));
        }
        
        /// <summary>
        /// Passes the condition string through untouched, like the other condition queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getCustomerContacterByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.CustomerContacter[] getCustomerContacterByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getCustomerContacterByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((model.CustomerContacter[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getCustomerContacterByCondition.
        /// </summary>
        public System.IAsyncResult BegingetCustomerContacterByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCustomerContacterByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request and casts to a CustomerContacter array.
        /// </summary>
        public model.CustomerContacter[] EndgetCustomerContacterByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.CustomerContacter[])(results[0]));
        }
        
        /// <summary>
        /// Counts the contacters that match a condition string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getCustomerContacterCountByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getCustomerContacterCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getCustomerContacterCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getCustomerContacterCountByCondition.
        /// </summary>
        public System.IAsyncResult BegingetCustomerContacterCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCustomerContacterCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the count request and unboxes its int.
        /// </summary>
        public int EndgetCustomerContacterCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Bulk update of contacters; setString comes before condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/updateCustomerContacterByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateCustomerContacterByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateCustomerContacterByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of updateCustomerContacterByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdateCustomerContacterByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateCustomerContacterByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginupdateCustomerContacterByCondition.
        /// </summary>
        public bool EndupdateCustomerContacterByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns the int of the getMaxCustomerContacterId operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getMaxCustomerContacterId", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxCustomerContacterId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxCustomerContacterId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getMaxCustomerContacterId.
        /// </summary>
        public System.IAsyncResult BegingetMaxCustomerContacterId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxCustomerContacterId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request and unboxes its int.
        /// </summary>
        public int EndgetMaxCustomerContacterId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends a Record with userId and checkString and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/addRecord", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addRecord(int userId, model.Record data, string checkString) {
            object[] results = this.Invoke("addRecord", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of addRecord.
        /// </summary>
        public System.IAsyncResult BeginaddRecord(int userId, model.Record data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addRecord", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginaddRecord.
        /// </summary>
        public bool EndaddRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a changed Record to the modifyRecord operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/modifyRecord", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyRecord(int userId, model.Record data, string checkString) {
            object[] results = this.Invoke("modifyRecord", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of modifyRecord.
        /// </summary>
        public System.IAsyncResult BeginmodifyRecord(int userId, model.Record data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyRecord", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginmodifyRecord.
        /// </summary>
        public bool EndmodifyRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends the whole Record; the service decides which fields select the entry to remove.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/deleteRecord", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteRecord(int userId, model.Record data, string checkString) {
            object[] results = this.Invoke("deleteRecord", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of deleteRecord.
        /// </summary>
        public System.IAsyncResult BegindeleteRecord(int userId, model.Record data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteRecord", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BegindeleteRecord.
        /// </summary>
        public bool EnddeleteRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Fetches one Record by int id, sent between userId and checkString.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getRecordById", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Record getRecordById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getRecordById", new object[] {
                        userId,
                        id,
                        checkString});
            // A null reply reaches the caller as a null Record.
            return ((model.Record)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getRecordById.
        /// </summary>
        public System.IAsyncResult BegingetRecordById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRecordById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Record from the matching Begin call, possibly null.
        /// </summary>
        public model.Record EndgetRecordById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Record)(results[0]));
        }
        
        /// <summary>
        /// Queries records with a condition string passed through unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getRecordByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Record[] getRecordByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getRecordByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // Yields a Record array, or null.
            return ((model.Record[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getRecordByCondition.
        /// </summary>
        public System.IAsyncResult BegingetRecordByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRecordByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BegingetRecordByCondition.
        /// </summary>
        public model.Record[] EndgetRecordByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Record[])(results[0]));
        }
        
        /// <summary>
        /// Counts the records that match a condition string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getRecordCountByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getRecordCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getRecordCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getRecordCountByCondition.
        /// </summary>
        public System.IAsyncResult BegingetRecordCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRecordCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the count request and unboxes its int.
        /// </summary>
        public int EndgetRecordCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Bulk update of records; setString comes before condition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/updateRecordByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateRecordByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updateRecordByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of updateRecordByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdateRecordByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateRecordByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginupdateRecordByCondition.
        /// </summary>
        public bool EndupdateRecordByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns the int of the getMaxRecordId operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getMaxRecordId", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxRecordId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxRecordId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getMaxRecordId.
        /// </summary>
        public System.IAsyncResult BegingetMaxRecordId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxRecordId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request and unboxes its int.
        /// </summary>
        public int EndgetMaxRecordId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends a Payment with userId and checkString and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/addPayment", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addPayment(int userId, model.Payment data, string checkString) {
            object[] results = this.Invoke("addPayment", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of addPayment.
        /// </summary>
        public System.IAsyncResult BeginaddPayment(int userId, model.Payment data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addPayment", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginaddPayment.
        /// </summary>
        public bool EndaddPayment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a changed Payment to the modifyPayment operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/modifyPayment", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyPayment(int userId, model.Payment data, string checkString) {
            object[] results = this.Invoke("modifyPayment", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of modifyPayment.
        /// </summary>
        public System.IAsyncResult BeginmodifyPayment(int userId, model.Payment data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyPayment", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginmodifyPayment.
        /// </summary>
        public bool EndmodifyPayment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends the whole Payment; the service picks the identifying fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/deletePayment", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deletePayment(int userId, model.Payment data, string checkString) {
            object[] results = this.Invoke("deletePayment", new object[] {
                        userId,
                        data,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of deletePayment.
        /// </summary>
        public System.IAsyncResult BegindeletePayment(int userId, model.Payment data, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deletePayment", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BegindeletePayment.
        /// </summary>
        public bool EnddeletePayment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Fetches one Payment by int id, keeping the userId, id, checkString order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getPaymentById", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Payment getPaymentById(int userId, int id, string checkString) {
            object[] results = this.Invoke("getPaymentById", new object[] {
                        userId,
                        id,
                        checkString});
            // A null reply reaches the caller as a null Payment.
            return ((model.Payment)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getPaymentById.
        /// </summary>
        public System.IAsyncResult BegingetPaymentById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPaymentById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Payment from the matching Begin call, possibly null.
        /// </summary>
        public model.Payment EndgetPaymentById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Payment)(results[0]));
        }
        
        /// <summary>
        /// Queries payments with a condition string passed through unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getPaymentByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Payment[] getPaymentByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getPaymentByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // Yields a Payment array, or null.
            return ((model.Payment[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getPaymentByCondition.
        /// </summary>
        public System.IAsyncResult BegingetPaymentByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPaymentByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BegingetPaymentByCondition.
        /// </summary>
        public model.Payment[] EndgetPaymentByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Payment[])(results[0]));
        }
        
        /// <summary>
        /// Counts the payments that match a condition string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getPaymentCountByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getPaymentCountByCondition(int userId, string condition, string checkString) {
            object[] results = this.Invoke("getPaymentCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getPaymentCountByCondition.
        /// </summary>
        public System.IAsyncResult BegingetPaymentCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPaymentCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the count request and unboxes its int.
        /// </summary>
        public int EndgetPaymentCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Bulk update of payments; setString comes before condition, and both are plain strings,
        /// so a swap would go unnoticed at compile time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/updatePaymentByCondition", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updatePaymentByCondition(int userId, string setString, string condition, string checkString) {
            object[] results = this.Invoke("updatePaymentByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of updatePaymentByCondition.
        /// </summary>
        public System.IAsyncResult BeginupdatePaymentByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updatePaymentByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request from BeginupdatePaymentByCondition.
        /// </summary>
        public bool EndupdatePaymentByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns the int of the getMaxPaymentId operation for userId and checkString.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.crm-services.example/webservices/getMaxPaymentId", RequestNamespace="http://www.crm-services.example/webservices/", ResponseNamespace="http://www.crm-services.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxPaymentId(int userId, string checkString) {
            object[] results = this.Invoke("getMaxPaymentId", new object[] {
                        userId,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getMaxPaymentId.
        /// </summary>
        public System.IAsyncResult BegingetMaxPaymentId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaxPaymentId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request and unboxes its int; as everywhere in this class, a missing value
        /// throws instead of yielding zero.
        /// </summary>
        public int EndgetMaxPaymentId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
    }
}
