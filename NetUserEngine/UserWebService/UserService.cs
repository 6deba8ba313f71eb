/*
 * Client-side SOAP proxy for a remote user, right and user-group service: each operation method
 * turns its arguments into one SOAP request and turns the reply back into a typed value. Each
 * operation comes as a blocking method plus a Begin/End pair, and all three pass the operation
 * name and an argument array to the SoapHttpClientProtocol base class. The base class serializes
 * that array as document/literal wrapped XML, posts it to Url and hands back the reply's output
 * elements as an object array. The Begin/End methods carry no attribute of their own, so the name
 * string in every call must match the attributed blocking method exactly. The class declares no
 * fields; settings such as Url, Timeout and Credentials live on the base class and apply to every
 * call made through the same instance. Warning 1591 is switched off for the file so the public
 * members need no XML documentation comments.
 */
#pragma warning disable 1591
namespace NetUserEngine.UserWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserServiceSoap", Namespace="http://www.vendor.example/webservices/")]
    public class UserService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public UserService() {
            // This is the default endpoint until a caller assigns Url. With this value every
            // request goes to the local machine, so code that targets another host must set Url
            // after construction and before the first Invoke or BeginInvoke.
            this.Url = "http://localhost/TransServer/Service/UserService.asmx";
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/addUser", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addUser(int userId, model.User data, string checkString) {
            // The base class matches array slots to addUser's parameters by position when it
            // builds the wrapped addUser element. For addUser(7, u, "k") the request carries
            // userId 7, then the serialized User, then checkString "k". Reordering the array
            // without reordering the signature would put values under the wrong element names.
            object[] results = this.Invoke("addUser", new object[] {
                        userId,
                        data,
                        checkString});
            // The reply has one output, the int return element, so it sits at index 0. Because
            // this is an unboxing cast, a null slot would throw NullReferenceException and a
            // non-int value would throw InvalidCastException, so no default value is ever
            // returned.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddUser(int userId, model.User data, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts the same addUser request without blocking. The returned IAsyncResult
            // must later be passed to EndaddUser. If callback is not null, it runs when the
            // exchange finishes, and the IAsyncResult it receives exposes asyncState through
            // AsyncState.
            return this.BeginInvoke("addUser", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndaddUser(System.IAsyncResult asyncResult) {
            // EndInvoke waits until the request started by BeginaddUser has finished. A SOAP fault
            // or transport error from that request is thrown here rather than returned as a value.
            object[] results = this.EndInvoke(asyncResult);
            // This applies the same index-0 unboxing as addUser, so the blocking and asynchronous
            // forms yield the same int for the same reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/modifyUser", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyUser(int userId, model.User data, string checkString) {
            // This sends the same three-part argument list as addUser under the modifyUser action.
            // The string must equal this method's name so the base class reads the modifyUser
            // attribute, not another operation's.
            object[] results = this.Invoke("modifyUser", new object[] {
                        userId,
                        data,
                        checkString});
            // The only reply value is a bool. A SOAP fault does not turn into false here; it
            // propagates as an exception from Invoke.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmodifyUser(int userId, model.User data, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form of modifyUser. The array order must stay identical to
            // modifyUser's parameter list, because the base class serializes it against that
            // method's signature.
            return this.BeginInvoke("modifyUser", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndmodifyUser(System.IAsyncResult asyncResult) {
            // This waits for the pending modifyUser exchange and rethrows its fault if one
            // occurred.
            object[] results = this.EndInvoke(asyncResult);
            // The cast type must stay in step with modifyUser's return type. Otherwise the
            // blocking and asynchronous forms would disagree about the same reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/deleteUser", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteUser(int userId, model.User data, string checkString) {
            // The request carries the whole User object, not just a key, so every serializable
            // member of data goes over the wire under the deleteUser element.
            object[] results = this.Invoke("deleteUser", new object[] {
                        userId,
                        data,
                        checkString});
            // The bool reply is unboxed from slot 0. As with every bool operation here, a null
            // slot would throw rather than read as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteUser(int userId, model.User data, string checkString, System.AsyncCallback callback, object asyncState) {
            // This queues the deleteUser request and returns immediately. The caller owns the
            // IAsyncResult and must end it with EnddeleteUser to learn the outcome.
            return this.BeginInvoke("deleteUser", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EnddeleteUser(System.IAsyncResult asyncResult) {
            // This blocks until the deleteUser exchange started by BegindeleteUser has finished.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the same bool the synchronous deleteUser would have produced for this
            // reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getUserById", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.User getUserById(int userId, int id, string checkString) {
            // Both leading arguments are int, so swapping userId and id still compiles but sends
            // the values under the wrong element names. getUserById(3, 42, s) sends 3 as userId
            // and 42 as id.
            object[] results = this.Invoke("getUserById", new object[] {
                        userId,
                        id,
                        checkString});
            // This is a reference cast, so a null in slot 0 passes through as a null User instead
            // of throwing. Callers must handle a null result themselves.
            return ((model.User)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUserById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            // The argument order must match getUserById, with userId first and id second, because
            // serialization follows that method's parameter list.
            return this.BeginInvoke("getUserById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.User EndgetUserById(System.IAsyncResult asyncResult) {
            // This waits for the getUserById reply, or throws its fault.
            object[] results = this.EndInvoke(asyncResult);
            // As in the blocking form, a null element comes back as null, while an element of
            // another type causes InvalidCastException.
            return ((model.User)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getAllUser", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.User[] getAllUser(int userId, string checkString) {
            // Only two arguments are sent, so the wrapped getAllUser element contains just userId
            // and checkString.
            object[] results = this.Invoke("getAllUser", new object[] {
                        userId,
                        checkString});
            // The array is returned exactly as the serializer built it. This cast does not turn a
            // null result into an empty array.
            return ((model.User[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllUser(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous getAllUser. The two-element array must match the two
            // parameters of the blocking method.
            return this.BeginInvoke("getAllUser", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.User[] EndgetAllUser(System.IAsyncResult asyncResult) {
            // This blocks until the getAllUser exchange has finished and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the same array, or null, that getAllUser would have returned for the
            // same reply.
            return ((model.User[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getAllUserFromCatch", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.User[] getAllUserFromCatch(int userId, string checkString) {
            // This has the same message shape as getAllUser, but the action and wrapper element
            // are named getAllUserFromCatch. The two calls therefore reach different service
            // operations even though their arguments match.
            object[] results = this.Invoke("getAllUserFromCatch", new object[] {
                        userId,
                        checkString});
            // The cast is to model.User[], so a null reply passes through unchanged.
            return ((model.User[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllUserFromCatch(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form of getAllUserFromCatch. Pair it only with
            // EndgetAllUserFromCatch so the result is cast to the type this operation returns.
            return this.BeginInvoke("getAllUserFromCatch", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.User[] EndgetAllUserFromCatch(System.IAsyncResult asyncResult) {
            // This waits for the getAllUserFromCatch exchange to finish.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the deserialized array, or null, from the first reply element.
            return ((model.User[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/LoadAllUserToCatch", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LoadAllUserToCatch(int userId, string checkString) {
            // The operation declares no return value, so the object array from Invoke is
            // discarded. The call still blocks until the reply or a fault arrives.
            this.Invoke("LoadAllUserToCatch", new object[] {
                        userId,
                        checkString});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLoadAllUserToCatch(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts LoadAllUserToCatch without blocking. The only way to learn whether it
            // failed is to call EndLoadAllUserToCatch.
            return this.BeginInvoke("LoadAllUserToCatch", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndLoadAllUserToCatch(System.IAsyncResult asyncResult) {
            // There is no result to cast; this call exists to wait for completion and to rethrow
            // any fault from the request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getUserByCondition", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.User[] getUserByCondition(int userId, string condition, string checkString) {
            // The condition text goes out unchanged as a string element. XML serialization escapes
            // characters such as < and &, so the caller passes raw text, not pre-escaped XML.
            object[] results = this.Invoke("getUserByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // This returns the matching users as deserialized, with null passing through the
            // reference cast.
            return ((model.User[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUserByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            // The array order of userId, condition and checkString must mirror
            // getUserByCondition's parameters.
            return this.BeginInvoke("getUserByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.User[] EndgetUserByCondition(System.IAsyncResult asyncResult) {
            // This blocks for the getUserByCondition reply and throws its fault if there is one.
            object[] results = this.EndInvoke(asyncResult);
            // This is the same cast as the blocking form, so both forms return identical arrays
            // for one reply.
            return ((model.User[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getUserCountByCondition", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getUserCountByCondition(int userId, string condition, string checkString) {
            // This sends the same three-part message as getUserByCondition under a different
            // action, so the same condition text can be used for both the list and the count.
            object[] results = this.Invoke("getUserCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // The int count is unboxed from slot 0. A missing value throws rather than reading as
            // zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUserCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous count request. The caller must keep the IAsyncResult to
            // pass to EndgetUserCountByCondition.
            return this.BeginInvoke("getUserCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetUserCountByCondition(System.IAsyncResult asyncResult) {
            // This waits for the count reply to arrive.
            object[] results = this.EndInvoke(asyncResult);
            // This unboxes the count exactly as getUserCountByCondition does.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/updateUserByCondition", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateUserByCondition(int userId, string setString, string condition, string checkString) {
            // setString comes before condition. Both are strings, so swapping them compiles
            // silently and sends each text under the other's element name.
            // updateUserByCondition(1, a, b, k) sends a as setString and b as condition.
            object[] results = this.Invoke("updateUserByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            // This returns the bool reply; faults surface as exceptions instead of false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateUserByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form with four payload arguments. The order must match
            // updateUserByCondition element for element.
            return this.BeginInvoke("updateUserByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndupdateUserByCondition(System.IAsyncResult asyncResult) {
            // This blocks until the update exchange has finished.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the bool result of the update reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/disableUser", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool disableUser(int userId, model.User data, string checkString) {
            // Like deleteUser, this sends the entire User object rather than an identifier.
            object[] results = this.Invoke("disableUser", new object[] {
                        userId,
                        data,
                        checkString});
            // This unboxes the bool from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindisableUser(int userId, model.User data, string checkString, System.AsyncCallback callback, object asyncState) {
            // This queues disableUser. The caller must end it with EnddisableUser, not with the
            // End method of another user operation, so the result is read through this operation's
            // cast.
            return this.BeginInvoke("disableUser", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EnddisableUser(System.IAsyncResult asyncResult) {
            // This waits for the disableUser reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool, or throws if the slot is null.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/enableUser", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool enableUser(int userId, model.User data, string checkString) {
            // This has the same argument shape as disableUser but is sent under the enableUser
            // action and wrapper element.
            object[] results = this.Invoke("enableUser", new object[] {
                        userId,
                        data,
                        checkString});
            // This returns the reply bool from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginenableUser(int userId, model.User data, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts enableUser asynchronously, with the same three arguments in the same
            // order.
            return this.BeginInvoke("enableUser", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndenableUser(System.IAsyncResult asyncResult) {
            // This waits for the enableUser exchange and rethrows its fault.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the same bool the blocking enableUser gives.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetPublicManageUsers", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPublicManageUsers(int userId, string checkString) {
            // This sends userId and checkString only. The reply value is a single string element.
            object[] results = this.Invoke("GetPublicManageUsers", new object[] {
                        userId,
                        checkString});
            // This is a reference cast, so a null reply string passes through as null. The text is
            // returned as deserialized, with no parsing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPublicManageUsers(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous read. The result comes from EndGetPublicManageUsers.
            return this.BeginInvoke("GetPublicManageUsers", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetPublicManageUsers(System.IAsyncResult asyncResult) {
            // This waits for the GetPublicManageUsers reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the string, which may be null, from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/SetPublicManageUsers", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetPublicManageUsers(int userId, string sValue, string checkString) {
            // sValue is sent as a plain string element between userId and checkString. The proxy
            // does not inspect or reformat it.
            object[] results = this.Invoke("SetPublicManageUsers", new object[] {
                        userId,
                        sValue,
                        checkString});
            // This returns the bool from the Set reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetPublicManageUsers(int userId, string sValue, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts SetPublicManageUsers without blocking. The array order must match the
            // blocking method.
            return this.BeginInvoke("SetPublicManageUsers", new object[] {
                        userId,
                        sValue,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetPublicManageUsers(System.IAsyncResult asyncResult) {
            // This blocks until the Set exchange has finished.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetUserRightsByUserId", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.Right[] GetUserRightsByUserId(int userId) {
            // This message carries only userId, with no checkString, so the wrapped element has a
            // single child.
            object[] results = this.Invoke("GetUserRightsByUserId", new object[] {
                        userId});
            // This returns the deserialized Right array, passing null through unchanged.
            return ((model.Right[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserRightsByUserId(int userId, System.AsyncCallback callback, object asyncState) {
            // The one-element array must match GetUserRightsByUserId's single parameter.
            return this.BeginInvoke("GetUserRightsByUserId", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Right[] EndGetUserRightsByUserId(System.IAsyncResult asyncResult) {
            // This waits for the rights reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the same Right array as the blocking form.
            return ((model.Right[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/DeleteUserRightsByUserId", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteUserRightsByUserId(int userId, int rightUserId, string checkString) {
            // Two int arguments sit next to each other here, userId and then rightUserId. A swap
            // compiles but sends each value under the other's element.
            object[] results = this.Invoke("DeleteUserRightsByUserId", new object[] {
                        userId,
                        rightUserId,
                        checkString});
            // This returns the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteUserRightsByUserId(int userId, int rightUserId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous delete-by-id. It keeps the userId, rightUserId, checkString
            // order.
            return this.BeginInvoke("DeleteUserRightsByUserId", new object[] {
                        userId,
                        rightUserId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDeleteUserRightsByUserId(System.IAsyncResult asyncResult) {
            // This waits for the DeleteUserRightsByUserId exchange.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/AddUserRight", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddUserRight(int userId, model.Right right, string checkString) {
            // The whole Right object is serialized under the right element.
            object[] results = this.Invoke("AddUserRight", new object[] {
                        userId,
                        right,
                        checkString});
            // This returns the bool reply from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddUserRight(int userId, model.Right right, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts AddUserRight asynchronously. It must be ended with EndAddUserRight.
            return this.BeginInvoke("AddUserRight", new object[] {
                        userId,
                        right,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAddUserRight(System.IAsyncResult asyncResult) {
            // This waits for the AddUserRight reply or its fault.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/DeleteUserRight", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteUserRight(int userId, model.Right right, string checkString) {
            // This has the same message shape as AddUserRight, sent under the DeleteUserRight
            // action.
            object[] results = this.Invoke("DeleteUserRight", new object[] {
                        userId,
                        right,
                        checkString});
            // This returns the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteUserRight(int userId, model.Right right, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form of DeleteUserRight.
            return this.BeginInvoke("DeleteUserRight", new object[] {
                        userId,
                        right,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDeleteUserRight(System.IAsyncResult asyncResult) {
            // This waits for the DeleteUserRight reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/IsUserHasRight", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsUserHasRight(int userId, string rightCode) {
            // This request sends userId and rightCode with no checkString, so its wrapper element
            // has exactly two children.
            object[] results = this.Invoke("IsUserHasRight", new object[] {
                        userId,
                        rightCode});
            // The answer is unboxed to bool, and a null slot throws. There is no third state such
            // as unknown.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsUserHasRight(int userId, string rightCode, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous IsUserHasRight. The two-element array must match the two
            // parameters.
            return this.BeginInvoke("IsUserHasRight", new object[] {
                        userId,
                        rightCode}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsUserHasRight(System.IAsyncResult asyncResult) {
            // This waits for the IsUserHasRight reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getAllOnlineUsers", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.User[] getAllOnlineUsers(int userId, string checkString) {
            // This sends userId and checkString and expects a User array back.
            object[] results = this.Invoke("getAllOnlineUsers", new object[] {
                        userId,
                        checkString});
            // This returns the User array as deserialized; null is not replaced with an empty
            // array.
            return ((model.User[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllOnlineUsers(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts getAllOnlineUsers without blocking.
            return this.BeginInvoke("getAllOnlineUsers", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.User[] EndgetAllOnlineUsers(System.IAsyncResult asyncResult) {
            // This waits for the online-user list.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the list, or null.
            return ((model.User[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getAllOnlineUserIds", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAllOnlineUserIds(int userId, string checkString) {
            // This has the same request shape as getAllOnlineUsers, but the reply is one string
            // rather than a User array.
            object[] results = this.Invoke("getAllOnlineUserIds", new object[] {
                        userId,
                        checkString});
            // The string is returned as received. Any splitting of its contents is left to the
            // caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllOnlineUserIds(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form of getAllOnlineUserIds.
            return this.BeginInvoke("getAllOnlineUserIds", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetAllOnlineUserIds(System.IAsyncResult asyncResult) {
            // This waits for the reply string.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the string, which may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getAllOnlineUserNames", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAllOnlineUserNames(int userId, string checkString) {
            // This is a two-argument request whose reply is a single string element.
            object[] results = this.Invoke("getAllOnlineUserNames", new object[] {
                        userId,
                        checkString});
            // This returns the string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllOnlineUserNames(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts getAllOnlineUserNames asynchronously.
            return this.BeginInvoke("getAllOnlineUserNames", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetAllOnlineUserNames(System.IAsyncResult asyncResult) {
            // This waits for getAllOnlineUserNames to finish.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetIsUserCanIMWithEveryone", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsUserCanIMWithEveryone(int userId, string user, string checkString) {
            // The target user is identified by the string user, sent between the int userId and
            // checkString.
            object[] results = this.Invoke("GetIsUserCanIMWithEveryone", new object[] {
                        userId,
                        user,
                        checkString});
            // This unboxes the bool answer from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIsUserCanIMWithEveryone(int userId, string user, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous read. It keeps the userId, user, checkString order.
            return this.BeginInvoke("GetIsUserCanIMWithEveryone", new object[] {
                        userId,
                        user,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetIsUserCanIMWithEveryone(System.IAsyncResult asyncResult) {
            // This waits for the GetIsUserCanIMWithEveryone reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/SetIsUserCanIMWithEveryone", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetIsUserCanIMWithEveryone(int userId, string user, bool bValue, string checkString) {
            // bValue is serialized as an XML boolean element, true or false, placed third. The
            // order is userId, user, bValue, checkString.
            object[] results = this.Invoke("SetIsUserCanIMWithEveryone", new object[] {
                        userId,
                        user,
                        bValue,
                        checkString});
            // This returns the bool reply of the Set operation. It is separate from bValue, which
            // was only sent.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetIsUserCanIMWithEveryone(int userId, string user, bool bValue, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form with four payload values in the blocking method's
            // order.
            return this.BeginInvoke("SetIsUserCanIMWithEveryone", new object[] {
                        userId,
                        user,
                        bValue,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetIsUserCanIMWithEveryone(System.IAsyncResult asyncResult) {
            // This waits for the SetIsUserCanIMWithEveryone reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetUserCanIMUserNames", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserCanIMUserNames(int userId, string user, string checkString) {
            // This has the same argument layout as GetIsUserCanIMWithEveryone, but the reply is a
            // string.
            object[] results = this.Invoke("GetUserCanIMUserNames", new object[] {
                        userId,
                        user,
                        checkString});
            // This returns the reply string as received.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserCanIMUserNames(int userId, string user, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts GetUserCanIMUserNames asynchronously.
            return this.BeginInvoke("GetUserCanIMUserNames", new object[] {
                        userId,
                        user,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetUserCanIMUserNames(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the string, which may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetUserCanIMUserIds", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserCanIMUserIds(int userId, string user, string checkString) {
            // This has the same request shape as GetUserCanIMUserNames under the
            // GetUserCanIMUserIds action.
            object[] results = this.Invoke("GetUserCanIMUserIds", new object[] {
                        userId,
                        user,
                        checkString});
            // This returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserCanIMUserIds(int userId, string user, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form of GetUserCanIMUserIds.
            return this.BeginInvoke("GetUserCanIMUserIds", new object[] {
                        userId,
                        user,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetUserCanIMUserIds(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/SetIsUserCanIMUsers", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetIsUserCanIMUsers(int userId, string user, string strValue, string checkString) {
            // strValue is a plain string placed third, after user and before checkString. It is
            // forwarded without any checks.
            object[] results = this.Invoke("SetIsUserCanIMUsers", new object[] {
                        userId,
                        user,
                        strValue,
                        checkString});
            // This returns the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetIsUserCanIMUsers(int userId, string user, string strValue, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts SetIsUserCanIMUsers asynchronously with the same four values in the same
            // order.
            return this.BeginInvoke("SetIsUserCanIMUsers", new object[] {
                        userId,
                        user,
                        strValue,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetIsUserCanIMUsers(System.IAsyncResult asyncResult) {
            // This waits for the Set exchange.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetIsUserCanCloseIM", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsUserCanCloseIM(int userId, string user, string checkString) {
            // This is a user-targeted bool query with the same three-argument layout as the other
            // GetIsUserCan operations.
            object[] results = this.Invoke("GetIsUserCanCloseIM", new object[] {
                        userId,
                        user,
                        checkString});
            // This unboxes the bool answer.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIsUserCanCloseIM(int userId, string user, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous GetIsUserCanCloseIM.
            return this.BeginInvoke("GetIsUserCanCloseIM", new object[] {
                        userId,
                        user,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetIsUserCanCloseIM(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/SetIsUserCanCloseIM", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetIsUserCanCloseIM(int userId, string user, bool bValue, string checkString) {
            // bValue is sent as the third element, between user and checkString.
            object[] results = this.Invoke("SetIsUserCanCloseIM", new object[] {
                        userId,
                        user,
                        bValue,
                        checkString});
            // This returns the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetIsUserCanCloseIM(int userId, string user, bool bValue, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form in the blocking method's order.
            return this.BeginInvoke("SetIsUserCanCloseIM", new object[] {
                        userId,
                        user,
                        bValue,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetIsUserCanCloseIM(System.IAsyncResult asyncResult) {
            // This waits for SetIsUserCanCloseIM to finish.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetIsUserCanViewOtherUser", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsUserCanViewOtherUser(int userId, string user, string checkString) {
            // This is a three-argument bool query addressed by the user string.
            object[] results = this.Invoke("GetIsUserCanViewOtherUser", new object[] {
                        userId,
                        user,
                        checkString});
            // This unboxes the bool answer.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIsUserCanViewOtherUser(int userId, string user, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts GetIsUserCanViewOtherUser asynchronously.
            return this.BeginInvoke("GetIsUserCanViewOtherUser", new object[] {
                        userId,
                        user,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetIsUserCanViewOtherUser(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/SetIsUserCanViewOtherUser", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetIsUserCanViewOtherUser(int userId, string user, bool bValue, string checkString) {
            // This sends userId, user, bValue and checkString in that order.
            object[] results = this.Invoke("SetIsUserCanViewOtherUser", new object[] {
                        userId,
                        user,
                        bValue,
                        checkString});
            // This returns the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetIsUserCanViewOtherUser(int userId, string user, bool bValue, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous Set with the same argument order.
            return this.BeginInvoke("SetIsUserCanViewOtherUser", new object[] {
                        userId,
                        user,
                        bValue,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetIsUserCanViewOtherUser(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/addUserGroup", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addUserGroup(int userId, model.UserGroup data, string checkString) {
            // The whole UserGroup object is serialized as the data element.
            object[] results = this.Invoke("addUserGroup", new object[] {
                        userId,
                        data,
                        checkString});
            // Unlike addUser, which returns an int, this reply is a bool. The two add operations
            // cannot share result handling.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddUserGroup(int userId, model.UserGroup data, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts addUserGroup asynchronously.
            return this.BeginInvoke("addUserGroup", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndaddUserGroup(System.IAsyncResult asyncResult) {
            // This waits for the addUserGroup reply.
            object[] results = this.EndInvoke(asyncResult);
            // This unboxes the bool from slot 0, matching the blocking form.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/modifyUserGroup", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyUserGroup(int userId, model.UserGroup data, string checkString) {
            // This sends the full UserGroup under the modifyUserGroup action.
            object[] results = this.Invoke("modifyUserGroup", new object[] {
                        userId,
                        data,
                        checkString});
            // This returns the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmodifyUserGroup(int userId, model.UserGroup data, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form of modifyUserGroup.
            return this.BeginInvoke("modifyUserGroup", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndmodifyUserGroup(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/deleteUserGroup", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteUserGroup(int userId, model.UserGroup data, string checkString) {
            // This sends the entire UserGroup, not an id, under deleteUserGroup.
            object[] results = this.Invoke("deleteUserGroup", new object[] {
                        userId,
                        data,
                        checkString});
            // This returns the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteUserGroup(int userId, model.UserGroup data, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts deleteUserGroup asynchronously.
            return this.BeginInvoke("deleteUserGroup", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EnddeleteUserGroup(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getUserGroupById", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.UserGroup getUserGroupById(int userId, int id, string checkString) {
            // Two adjacent int arguments, userId then id, must not be swapped. A swap compiles
            // silently.
            object[] results = this.Invoke("getUserGroupById", new object[] {
                        userId,
                        id,
                        checkString});
            // This is a reference cast, so a null UserGroup reply passes through as null.
            return ((model.UserGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUserGroupById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous lookup, keeping userId before id.
            return this.BeginInvoke("getUserGroupById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.UserGroup EndgetUserGroupById(System.IAsyncResult asyncResult) {
            // This waits for the getUserGroupById reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the UserGroup, or null.
            return ((model.UserGroup)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getAllUserGroup", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.UserGroup[] getAllUserGroup(int userId, string checkString) {
            // This two-argument request expects a UserGroup array back.
            object[] results = this.Invoke("getAllUserGroup", new object[] {
                        userId,
                        checkString});
            // This returns the array as deserialized, including null.
            return ((model.UserGroup[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllUserGroup(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts getAllUserGroup asynchronously.
            return this.BeginInvoke("getAllUserGroup", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.UserGroup[] EndgetAllUserGroup(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the array, or null.
            return ((model.UserGroup[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getUserGroupByCondition", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.UserGroup[] getUserGroupByCondition(int userId, string condition, string checkString) {
            // The condition string is forwarded unchanged and escaped only by XML serialization.
            object[] results = this.Invoke("getUserGroupByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // This returns the matching groups, with null passing through.
            return ((model.UserGroup[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUserGroupByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form of getUserGroupByCondition.
            return this.BeginInvoke("getUserGroupByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.UserGroup[] EndgetUserGroupByCondition(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the array, or null.
            return ((model.UserGroup[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getUserGroupCountByCondition", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getUserGroupCountByCondition(int userId, string condition, string checkString) {
            // This has the same message shape as getUserGroupByCondition, but it returns an int
            // count.
            object[] results = this.Invoke("getUserGroupCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // This unboxes the count, and a null slot throws.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUserGroupCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts the count request asynchronously.
            return this.BeginInvoke("getUserGroupCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetUserGroupCountByCondition(System.IAsyncResult asyncResult) {
            // This waits for the count.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the int count.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/updateUserGroupByCondition", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateUserGroupByCondition(int userId, string setString, string condition, string checkString) {
            // setString goes before condition. Both are strings, so the order is not checked at
            // compile time.
            object[] results = this.Invoke("updateUserGroupByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            // This returns the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateUserGroupByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous update with four values in the blocking method's order.
            return this.BeginInvoke("updateUserGroupByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndupdateUserGroupByCondition(System.IAsyncResult asyncResult) {
            // This waits for the update reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getMaxUserGroupId", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxUserGroupId(int userId, string checkString) {
            // This sends userId and checkString and expects an int back.
            object[] results = this.Invoke("getMaxUserGroupId", new object[] {
                        userId,
                        checkString});
            // This unboxes the int from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMaxUserGroupId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts getMaxUserGroupId asynchronously.
            return this.BeginInvoke("getMaxUserGroupId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetMaxUserGroupId(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getGroupUsersId", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getGroupUsersId(int groupId) {
            // This request carries only groupId, with no userId or checkString, so its wrapper
            // element has a single child.
            object[] results = this.Invoke("getGroupUsersId", new object[] {
                        groupId});
            // This returns the reply string unchanged, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetGroupUsersId(int groupId, System.AsyncCallback callback, object asyncState) {
            // The one-element array must match getGroupUsersId's single parameter.
            return this.BeginInvoke("getGroupUsersId", new object[] {
                        groupId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetGroupUsersId(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getGroupUsers", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.User[] getGroupUsers(int groupId) {
            // This sends only groupId and expects a User array back.
            object[] results = this.Invoke("getGroupUsers", new object[] {
                        groupId});
            // This returns the array as deserialized, with null passing through.
            return ((model.User[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetGroupUsers(int groupId, System.AsyncCallback callback, object asyncState) {
            // This starts getGroupUsers asynchronously.
            return this.BeginInvoke("getGroupUsers", new object[] {
                        groupId}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.User[] EndgetGroupUsers(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the User array, or null.
            return ((model.User[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/setGroupUsers", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setGroupUsers(int groupId, string usersId) {
            // The order is groupId, then the usersId string. The string is sent exactly as the
            // caller built it, with no userId or checkString.
            object[] results = this.Invoke("setGroupUsers", new object[] {
                        groupId,
                        usersId});
            // This returns the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetGroupUsers(int groupId, string usersId, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form, keeping groupId before usersId.
            return this.BeginInvoke("setGroupUsers", new object[] {
                        groupId,
                        usersId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndsetGroupUsers(System.IAsyncResult asyncResult) {
            // This waits for the setGroupUsers reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetIsManagerCanManageOtherUser", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsManagerCanManageOtherUser(int userId, string checkString) {
            // This is a two-argument bool query. Unlike the GetIsUserCan operations, it takes no
            // user string.
            object[] results = this.Invoke("GetIsManagerCanManageOtherUser", new object[] {
                        userId,
                        checkString});
            // This unboxes the bool answer.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIsManagerCanManageOtherUser(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts the query asynchronously.
            return this.BeginInvoke("GetIsManagerCanManageOtherUser", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetIsManagerCanManageOtherUser(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetMaxTransFileSize", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMaxTransFileSize(int userId, string checkString) {
            // This sends userId and checkString and expects an int back.
            object[] results = this.Invoke("GetMaxTransFileSize", new object[] {
                        userId,
                        checkString});
            // The int is unboxed as received; the proxy applies no unit conversion or range check.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMaxTransFileSize(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts GetMaxTransFileSize asynchronously.
            return this.BeginInvoke("GetMaxTransFileSize", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetMaxTransFileSize(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetIsUserCanModifySelfInfo", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsUserCanModifySelfInfo(int userId, string checkString) {
            // This two-argument bool query takes no user string.
            object[] results = this.Invoke("GetIsUserCanModifySelfInfo", new object[] {
                        userId,
                        checkString});
            // This unboxes the bool answer.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIsUserCanModifySelfInfo(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form.
            return this.BeginInvoke("GetIsUserCanModifySelfInfo", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetIsUserCanModifySelfInfo(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetIsManagerCanManageOtherUserGroup", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsManagerCanManageOtherUserGroup(int userId, string checkString) {
            // This is a two-argument bool query under the GetIsManagerCanManageOtherUserGroup
            // action.
            object[] results = this.Invoke("GetIsManagerCanManageOtherUserGroup", new object[] {
                        userId,
                        checkString});
            // This unboxes the bool answer.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIsManagerCanManageOtherUserGroup(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts the query asynchronously.
            return this.BeginInvoke("GetIsManagerCanManageOtherUserGroup", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetIsManagerCanManageOtherUserGroup(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetIsManagerCanViewOtherUser", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsManagerCanViewOtherUser(int userId, string checkString) {
            // This has the same two-argument shape as the other GetIsManager operations.
            object[] results = this.Invoke("GetIsManagerCanViewOtherUser", new object[] {
                        userId,
                        checkString});
            // This unboxes the bool answer.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIsManagerCanViewOtherUser(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form.
            return this.BeginInvoke("GetIsManagerCanViewOtherUser", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetIsManagerCanViewOtherUser(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetIsShowUserGroupManagerOnNavTree", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsShowUserGroupManagerOnNavTree(int userId, string checkString) {
            // This is a two-argument bool query under its own action name.
            object[] results = this.Invoke("GetIsShowUserGroupManagerOnNavTree", new object[] {
                        userId,
                        checkString});
            // This unboxes the bool answer.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIsShowUserGroupManagerOnNavTree(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts the query asynchronously.
            return this.BeginInvoke("GetIsShowUserGroupManagerOnNavTree", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetIsShowUserGroupManagerOnNavTree(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/GetIsUserMustTransWithProject", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIsUserMustTransWithProject(int userId, string user, string checkString) {
            // This query is addressed by the user string and takes three arguments.
            object[] results = this.Invoke("GetIsUserMustTransWithProject", new object[] {
                        userId,
                        user,
                        checkString});
            // This unboxes the bool answer.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIsUserMustTransWithProject(int userId, string user, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form in the same order.
            return this.BeginInvoke("GetIsUserMustTransWithProject", new object[] {
                        userId,
                        user,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetIsUserMustTransWithProject(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/SetIsUserMustTransWithProject", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetIsUserMustTransWithProject(int userId, string user, bool bValue, string checkString) {
            // The order is userId, user, bValue, checkString. bValue goes out as an XML boolean.
            object[] results = this.Invoke("SetIsUserMustTransWithProject", new object[] {
                        userId,
                        user,
                        bValue,
                        checkString});
            // This returns the bool reply of the Set operation.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetIsUserMustTransWithProject(int userId, string user, bool bValue, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous Set in the blocking method's order.
            return this.BeginInvoke("SetIsUserMustTransWithProject", new object[] {
                        userId,
                        user,
                        bValue,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetIsUserMustTransWithProject(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/addUserEx", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addUserEx(int userId, model.UserEx data, string checkString) {
            // This sends a UserEx object rather than a User. Like addUser, it returns an int,
            // while the other UserEx writes return bool.
            object[] results = this.Invoke("addUserEx", new object[] {
                        userId,
                        data,
                        checkString});
            // This unboxes the int from slot 0, and a null slot throws.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddUserEx(int userId, model.UserEx data, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts addUserEx asynchronously.
            return this.BeginInvoke("addUserEx", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndaddUserEx(System.IAsyncResult asyncResult) {
            // This waits for the addUserEx reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the same int as the blocking form.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/modifyUserEx", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyUserEx(int userId, model.UserEx data, string checkString) {
            // This sends the full UserEx under modifyUserEx.
            object[] results = this.Invoke("modifyUserEx", new object[] {
                        userId,
                        data,
                        checkString});
            // This returns the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmodifyUserEx(int userId, model.UserEx data, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form of modifyUserEx.
            return this.BeginInvoke("modifyUserEx", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndmodifyUserEx(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/deleteUserEx", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteUserEx(int userId, model.UserEx data, string checkString) {
            // This sends the whole UserEx object under deleteUserEx.
            object[] results = this.Invoke("deleteUserEx", new object[] {
                        userId,
                        data,
                        checkString});
            // This returns the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteUserEx(int userId, model.UserEx data, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts deleteUserEx asynchronously.
            return this.BeginInvoke("deleteUserEx", new object[] {
                        userId,
                        data,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EnddeleteUserEx(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getUserExById", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.UserEx getUserExById(int userId, int id, string checkString) {
            // The userId and id arguments are both int and must keep this order.
            object[] results = this.Invoke("getUserExById", new object[] {
                        userId,
                        id,
                        checkString});
            // This is a reference cast, so a null UserEx passes through.
            return ((model.UserEx)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUserExById(int userId, int id, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous lookup, keeping userId before id.
            return this.BeginInvoke("getUserExById", new object[] {
                        userId,
                        id,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.UserEx EndgetUserExById(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the UserEx, or null.
            return ((model.UserEx)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getMaxUserExId", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getMaxUserExId(int userId, string checkString) {
            // This sends userId and checkString and expects an int back.
            object[] results = this.Invoke("getMaxUserExId", new object[] {
                        userId,
                        checkString});
            // This unboxes the int from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMaxUserExId(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts getMaxUserExId asynchronously.
            return this.BeginInvoke("getMaxUserExId", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetMaxUserExId(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getAllUserEx", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.UserEx[] getAllUserEx(int userId, string checkString) {
            // This two-argument request expects a UserEx array back.
            object[] results = this.Invoke("getAllUserEx", new object[] {
                        userId,
                        checkString});
            // This returns the array as deserialized, including null.
            return ((model.UserEx[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllUserEx(int userId, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts getAllUserEx asynchronously.
            return this.BeginInvoke("getAllUserEx", new object[] {
                        userId,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.UserEx[] EndgetAllUserEx(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the array, or null.
            return ((model.UserEx[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getUserExByCondition", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public model.UserEx[] getUserExByCondition(int userId, string condition, string checkString) {
            // The condition string is forwarded unchanged inside the wrapped element.
            object[] results = this.Invoke("getUserExByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // This returns the matching UserEx array, with null passing through.
            return ((model.UserEx[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUserExByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous form of getUserExByCondition.
            return this.BeginInvoke("getUserExByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.UserEx[] EndgetUserExByCondition(System.IAsyncResult asyncResult) {
            // This waits for the reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the array, or null.
            return ((model.UserEx[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/getUserExCountByCondition", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getUserExCountByCondition(int userId, string condition, string checkString) {
            // This has the same message shape as getUserExByCondition, but it returns an int
            // count.
            object[] results = this.Invoke("getUserExCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // This unboxes the count from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUserExCountByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts the count request asynchronously.
            return this.BeginInvoke("getUserExCountByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetUserExCountByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // This returns the int count.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/updateUserExByCondition", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateUserExByCondition(int userId, string setString, string condition, string checkString) {
            // setString precedes condition. Both are strings, so a swap compiles silently.
            object[] results = this.Invoke("updateUserExByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString});
            // This returns the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateUserExByCondition(int userId, string setString, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            // This is the asynchronous update with four values in order.
            return this.BeginInvoke("updateUserExByCondition", new object[] {
                        userId,
                        setString,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndupdateUserExByCondition(System.IAsyncResult asyncResult) {
            // This waits for the update reply.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the reply bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/deleteUserExByCondition", RequestNamespace="http://www.vendor.example/webservices/", ResponseNamespace="http://www.vendor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteUserExByCondition(int userId, string condition, string checkString) {
            // Deletion here is driven by the condition string alone, sent between userId and
            // checkString, and not by a UserEx object.
            object[] results = this.Invoke("deleteUserExByCondition", new object[] {
                        userId,
                        condition,
                        checkString});
            // This returns the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteUserExByCondition(int userId, string condition, string checkString, System.AsyncCallback callback, object asyncState) {
            // This starts deleteUserExByCondition asynchronously.
            return this.BeginInvoke("deleteUserExByCondition", new object[] {
                        userId,
                        condition,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EnddeleteUserExByCondition(System.IAsyncResult asyncResult) {
            // This waits for the reply and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // This returns the same bool as the blocking form.
            return ((bool)(results[0]));
        }
    }
}

#pragma warning restore 1591
