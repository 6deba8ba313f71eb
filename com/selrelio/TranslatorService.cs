/*
 * A SOAP client proxy. Each public method packs its arguments into an object array, calls the
 * inherited SoapHttpClientProtocol.Invoke with the operation's name, and reads the returned array
 * by position into its return value or out parameters. ExUserInfo and
 * ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType are the XML-serialized data types these
 * calls carry. The CompletedEventArgs classes wrap a results array together with the error and
 * cancel state of an asynchronous call. The endpoint is read once, in the constructor.
 */
namespace com.selrelio {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    // The rest of this web reference (020 Reference.cs holds its delegates): the client of the TWIN user
    // service, with the operations TWin and frmAddUser call. Its address is the setting
    // CustomerManager_com_selrelio_TranslatorService (Properties.Settings, overridable in the app's .config).
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_ITranslatorService", Namespace="http://tempuri.org/")]
    public partial class TranslatorService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// This namespace is shared by every request, response and SOAP action below. Each action
        /// is NS plus the contract name and operation name, and it has to match what the service's
        /// binding declares.
        /// </summary>
        const string NS = "http://tempuri.org/";

        public TranslatorService() {
            // The URL is taken from application settings at construction only; changing the
            // setting later does not move an existing instance, so assign Url afterwards to
            // redirect one.
            this.Url = global::Properties.Settings.Default.CustomerManager_com_selrelio_TranslatorService;
        }

        /// <summary>
        /// Wrapped, literal document style: the request element is named after the operation and
        /// contains userName. The response carries two values, which are read back in order.
        /// </summary>
        [SoapDocumentMethodAttribute(NS + "ITranslatorService/IsUserExists", RequestNamespace=NS, ResponseNamespace=NS, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void IsUserExists(string userName, out bool IsUserExistsResult, out bool isReaders) {
            // Invoke serializes the array by position against this method's parameters, so it must
            // list them in declared order. On return, results[0] is the operation result and
            // results[1] the next out value; a null or differently typed element makes the cast
            // throw.
            object[] results = this.Invoke("IsUserExists", new object[] { userName });
            IsUserExistsResult = (bool)results[0];
            isReaders = (bool)results[1];
        }

        [SoapDocumentMethodAttribute(NS + "ITranslatorService/GetUserCount", RequestNamespace=NS, ResponseNamespace=NS, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void GetUserCount(out int GetUserCountResult, out bool isError) {
            // The empty array sends an empty request element. The count arrives in results[0] and
            // isError in results[1].
            object[] results = this.Invoke("GetUserCount", new object[0]);
            GetUserCountResult = (int)results[0];
            isError = (bool)results[1];
        }

        [SoapDocumentMethodAttribute(NS + "ITranslatorService/GetUserNames", RequestNamespace=NS, ResponseNamespace=NS, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] GetUserNames(int min, bool minInclude, int max, bool maxInclude) {
            // The four arguments go out in parameter order, and the single result is cast straight
            // to string[].
            object[] results = this.Invoke("GetUserNames", new object[] { min, minInclude, max, maxInclude });
            return (string[])results[0];
        }

        [SoapDocumentMethodAttribute(NS + "ITranslatorService/GetUserCountByCondition", RequestNamespace=NS, ResponseNamespace=NS, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void GetUserCountByCondition(string[] condition, ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType[] paramlist, out int GetUserCountByConditionResult, out bool isError) {
            // Each paramlist entry is one key and value pair; condition and paramlist are sent as
            // two separate arrays.
            object[] results = this.Invoke("GetUserCountByCondition", new object[] { condition, paramlist });
            GetUserCountByConditionResult = (int)results[0];
            isError = (bool)results[1];
        }

        [SoapDocumentMethodAttribute(NS + "ITranslatorService/GetUserNamesByCondition", RequestNamespace=NS, ResponseNamespace=NS, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] GetUserNamesByCondition(string[] condition, ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType[] paramlist, int min, bool minInclude, int max, bool maxInclude) {
            // Same positional rule with six arguments; only results[0] is read.
            object[] results = this.Invoke("GetUserNamesByCondition", new object[] { condition, paramlist, min, minInclude, max, maxInclude });
            return (string[])results[0];
        }

        [SoapDocumentMethodAttribute(NS + "ITranslatorService/GetBatchUserInfo", RequestNamespace=NS, ResponseNamespace=NS, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ExUserInfo[] GetBatchUserInfo(string names) {
            // names is one string, not an array, and the reply is cast to ExUserInfo[].
            object[] results = this.Invoke("GetBatchUserInfo", new object[] { names });
            return (ExUserInfo[])results[0];
        }
    }

    // One user of the TWIN site: login name and id with its account, member, skill and finance records.
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FxOpenTwin.API.Database.Model")]
    public partial class ExUserInfo {
        /// <summary>
        /// Public fields are serialized as XML elements under their own names in the type's
        /// namespace, so renaming a field breaks the mapping to the response.
        /// </summary>
        public int UserId;
        public string LoginName;
        public SSOAccountInfo SSOAccount;
        public TwinUserMemberInfo Member;
        public TwinUserSkillInfo Skill;
        public TwinUserFinanceAccountInfo[] FinanceAccount;
    }

    // One entry of a Dictionary<string, object> as the service serializes it (a condition parameter).
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
    public partial class ArrayOfKeyValueOfstringanyTypeKeyValueOfstringanyType {
        public string Key;
        /// <summary>
        /// Value is typed object, so XmlSerializer writes it with an xsi:type attribute and can
        /// only handle value types it knows.
        /// </summary>
        public object Value;
    }

    public class TranslatorServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The raw result array of an asynchronous call, kept as it was received.
        /// </summary>
        private object[] results;
        internal TranslatorServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws InvalidOperationException when the call was cancelled
        /// and TargetInvocationException wrapping Error when it failed, so check Cancelled and
        /// Error before reading Results.
        /// </summary>
        public object[] Results { get { this.RaiseExceptionIfNecessary(); return this.results; } }
    }
    /// <summary>
    /// These subclasses add no members; each one just gives an operation its own event argument
    /// type. Their internal constructors mean only this assembly creates them.
    /// </summary>
    public class IsUserExistsCompletedEventArgs : TranslatorServiceCompletedEventArgs { internal IsUserExistsCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class CheckUserCompletedEventArgs : TranslatorServiceCompletedEventArgs { internal CheckUserCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class ChangePasswordCompletedEventArgs : TranslatorServiceCompletedEventArgs { internal ChangePasswordCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetUserNamesCompletedEventArgs : TranslatorServiceCompletedEventArgs { internal GetUserNamesCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetUserNamesByConditionCompletedEventArgs : TranslatorServiceCompletedEventArgs { internal GetUserNamesByConditionCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetUserCountCompletedEventArgs : TranslatorServiceCompletedEventArgs { internal GetUserCountCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetUserCountByConditionCompletedEventArgs : TranslatorServiceCompletedEventArgs { internal GetUserCountByConditionCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetUserInfoCompletedEventArgs : TranslatorServiceCompletedEventArgs { internal GetUserInfoCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetBatchUserInfoCompletedEventArgs : TranslatorServiceCompletedEventArgs { internal GetBatchUserInfoCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetDataCompletedEventArgs : TranslatorServiceCompletedEventArgs { internal GetDataCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetDataUsingDataContractCompletedEventArgs : TranslatorServiceCompletedEventArgs { internal GetDataUsingDataContractCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
}
