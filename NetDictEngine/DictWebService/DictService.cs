/*
 * Turns calls to a remote dictionary and terminology SOAP service into ordinary method calls. Each
 * public method packs its arguments into an object array and hands it to the inherited
 * SoapHttpClientProtocol, which serializes the array as a document/literal wrapped request, posts
 * it to Url and deserializes the reply. Every operation comes in three forms: a blocking call
 * through Invoke, and a Begin/End pair through BeginInvoke and EndInvoke for the asynchronous
 * pattern. The methods share only the state held by the base class, such as Url, Timeout and
 * Credentials, so a setting changed on one instance applies to every later call made through it.
 * Replies come back as an object array with the operation's return value in slot 0, followed by
 * any out or ref values in declaration order, and each method casts those slots back to its
 * declared types. An End method must receive the IAsyncResult returned by the matching Begin call
 * on the same instance.
 */
namespace NetDictEngine.DictWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="DictServiceSoap", Namespace="http://www.solvanor.example/webservices/")]
    public class DictService : SoapHttpClientProtocol {
        
        /// <remarks/>
        public DictService() {
            // The endpoint defaults to a service on the local machine. A caller that needs another
            // host must assign Url after construction and before the first request, because Invoke
            // and BeginInvoke use the current value each time they send. Nothing else is
            // configured here, so timeout, credentials and proxy settings stay at their base-class
            // defaults until a caller changes them.
            this.Url = "http://localhost/TransServer/Service/DictService.asmx";
        }

        #region Dict Service
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchWord", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchWord(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames, string checkString) {
            // Invoke uses the string "SearchWord" to find the serialization metadata of the
            // attributed method with that name. It then pairs each array element with that
            // method's parameters by position, so the array must keep the signature's order and
            // count: nine items, userId first and checkString last. The wrapped style makes each
            // parameter name the name of a child element in the request. Renaming a parameter in
            // the signature therefore changes the XML sent to the server even if this array is
            // left alone. The calling thread blocks until the reply arrives or the request fails.
            object[] results = this.Invoke("SearchWord", new object[] {
                        userId,
                        name,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        isIncludeTerm,
                        dictDBNames,
                        termDBNames,
                        checkString});
            // Slot 0 holds the deserialized return element. The cast converts only the reference,
            // so a null in slot 0 passes through as a null array, and callers should be ready for
            // null as well as for an empty array.
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchWord(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke sends the same nine values as SearchWord and returns at once. It looks
            // up the metadata of the synchronous SearchWord method by the same name string. That
            // is why this method needs no SOAP attribute of its own, and why its argument array
            // must stay identical to the one in SearchWord. The callback, if given, runs once the
            // reply has arrived, possibly on another thread. asyncState is handed back through the
            // IAsyncResult so the caller can tell concurrent requests apart.
            return this.BeginInvoke("SearchWord", new object[] {
                        userId,
                        name,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        isIncludeTerm,
                        dictDBNames,
                        termDBNames,
                        checkString}, callback, asyncState);
        }

        /// <remarks/>
        public model.Word[] EndSearchWord(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running. It then returns the reply array, or
            // rethrows the failure raised while the request ran, such as a SOAP fault or a
            // transport error. Asynchronous callers therefore see exceptions here, not in
            // BeginSearchWord.
            object[] results = this.EndInvoke(asyncResult);
            // This cast repeats the one in the synchronous form, and the two must change together
            // if the operation's return type ever changes, because only the shared operation name
            // links them.
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchWords", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchWords(int userId, string[] names, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames, string checkString) {
            // Differs from SearchWord only in slot 1, which carries an array of names and
            // serializes as a list of items inside a single names element. The rest of the
            // nine-slot layout matches SearchWord slot for slot. A null or empty names array is
            // passed along as given, since this method checks nothing.
            object[] results = this.Invoke("SearchWords", new object[] {
                        userId,
                        names,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        isIncludeTerm,
                        dictDBNames,
                        termDBNames,
                        checkString});
            // The reply is one flat Word array for the whole batch, not one array per name, so the
            // caller cannot tell from the type alone which entry came from which input name.
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchWords(int userId, string[] names, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
            // The argument array here must stay in step with SearchWords, because BeginInvoke
            // resolves the metadata of that method by the "SearchWords" string. callback and
            // asyncState are consumed by BeginInvoke and never reach the server.
            return this.BeginInvoke("SearchWords", new object[] {
                        userId,
                        names,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        isIncludeTerm,
                        dictDBNames,
                        termDBNames,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchWords(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult from BeginSearchWords. A handle from a different operation
            // would produce a reply whose slot 0 is not shaped for this cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWord", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchSysWord(int userId, string name, int sourceLan, int targetLan, string checkString) {
            // Sends a shorter, five-slot request: the user, the name, the two language values and
            // checkString, with no inclusion flags and no database-name strings. The language
            // values travel as plain integers, and this method neither checks their range nor maps
            // them to anything.
            object[] results = this.Invoke("SearchSysWord", new object[] {
                        userId,
                        name,
                        sourceLan,
                        targetLan,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchSysWord(int userId, string name, int sourceLan, int targetLan, string checkString, System.AsyncCallback callback, object asyncState) {
            // The argument array mirrors SearchSysWord exactly, five slots in the same order.
            // Adding a parameter to one of the two without the other makes the asynchronous path
            // send a request that no longer matches the metadata.
            return this.BeginInvoke("SearchSysWord", new object[] {
                        userId,
                        name,
                        sourceLan,
                        targetLan,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchSysWord(System.IAsyncResult asyncResult) {
            // Blocks if BeginSearchSysWord has not finished yet, so calling this from the callback
            // supplied to the Begin method returns without waiting.
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWords", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchSysWords(int userId, string[] names, int sourceLan, int targetLan, string checkString) {
            // Array counterpart of SearchSysWord: slot 1 carries a string array instead of a
            // single string, and every other slot is unchanged. The reply is still a single Word
            // array.
            object[] results = this.Invoke("SearchSysWords", new object[] {
                        userId,
                        names,
                        sourceLan,
                        targetLan,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchSysWords(int userId, string[] names, int sourceLan, int targetLan, string checkString, System.AsyncCallback callback, object asyncState) {
            // Same five-slot order as SearchSysWords, with the names array passed by reference
            // into the request. Changing that array's contents before the request is serialized
            // could alter what is sent.
            return this.BeginInvoke("SearchSysWords", new object[] {
                        userId,
                        names,
                        sourceLan,
                        targetLan,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchSysWords(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTerm", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchTerm(int userId, string name, int sourceLan, int targetLan, string termDBNames, string checkString) {
            // Six slots, with termDBNames as the only database selector. Unlike SearchTerm2, there
            // is no isIncludeSystem flag, so the two operations cannot be swapped by changing the
            // name string alone: the argument count would no longer match the metadata.
            object[] results = this.Invoke("SearchTerm", new object[] {
                        userId,
                        name,
                        sourceLan,
                        targetLan,
                        termDBNames,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchTerm(int userId, string name, int sourceLan, int targetLan, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
            // Mirrors SearchTerm's six-slot array. termDBNames and checkString are adjacent
            // strings, so exchanging them compiles and sends each value under the other's element.
            return this.BeginInvoke("SearchTerm", new object[] {
                        userId,
                        name,
                        sourceLan,
                        targetLan,
                        termDBNames,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchTerm(System.IAsyncResult asyncResult) {
            // Exceptions from the SearchTerm request surface here rather than in BeginSearchTerm.
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTerms", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchTerms(int userId, string[] names, int sourceLan, int targetLan, string termDBNames, string checkString) {
            // Same six-slot layout as SearchTerm, with a string array in slot 1. The reply merges
            // into one Word array.
            object[] results = this.Invoke("SearchTerms", new object[] {
                        userId,
                        names,
                        sourceLan,
                        targetLan,
                        termDBNames,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchTerms(int userId, string[] names, int sourceLan, int targetLan, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
            // The asynchronous form of SearchTerms. Its six request slots must match that method's
            // signature order.
            return this.BeginInvoke("SearchTerms", new object[] {
                        userId,
                        names,
                        sourceLan,
                        targetLan,
                        termDBNames,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchTerms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTerm2", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchTerm2(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, string termDBNames, string checkString) {
            // Seven slots, with isIncludeSystem inserted between targetLan and termDBNames.
            // Swapping the two trailing strings would still compile, since both are strings, yet
            // would send each value under the other's element name. The same risk applies to every
            // operation here that passes several strings in a row.
            object[] results = this.Invoke("SearchTerm2", new object[] {
                        userId,
                        name,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        termDBNames,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchTerm2(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
            // Keeps SearchTerm2's seven-slot order, including the flag in slot 4. A bool in the
            // wrong slot would not compile against a string parameter, but the strings around it
            // would still be open to swaps.
            return this.BeginInvoke("SearchTerm2", new object[] {
                        userId,
                        name,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        termDBNames,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchTerm2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTerms2", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchTerms2(int userId, string[] names, int sourceLan, int targetLan, bool isIncludeSystem, string termDBNames, string checkString) {
            // SearchTerm2 with a string array in slot 1 and the same seven-slot order otherwise.
            object[] results = this.Invoke("SearchTerms2", new object[] {
                        userId,
                        names,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        termDBNames,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchTerms2(int userId, string[] names, int sourceLan, int targetLan, bool isIncludeSystem, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
            // Request array for the asynchronous SearchTerms2. It must stay identical to the
            // synchronous one.
            return this.BeginInvoke("SearchTerms2", new object[] {
                        userId,
                        names,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        termDBNames,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchTerms2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchWordsBySource", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchWordsBySource(int userId, string source, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames, string checkString) {
            // Same nine-slot shape as SearchWord, but slot 1 is named source, so the server
            // receives it in a source element rather than a name element. The operation string
            // also differs, so the same text can give different results from SearchWord.
            object[] results = this.Invoke("SearchWordsBySource", new object[] {
                        userId,
                        source,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        isIncludeTerm,
                        dictDBNames,
                        termDBNames,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchWordsBySource(int userId, string source, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
            // Mirrors SearchWordsBySource. Both inclusion flags sit in slots 4 and 5, ahead of the
            // two database-name strings.
            return this.BeginInvoke("SearchWordsBySource", new object[] {
                        userId,
                        source,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        isIncludeTerm,
                        dictDBNames,
                        termDBNames,
                        checkString}, callback, asyncState);
        }

        /// <remarks/>
        public model.Word[] EndSearchWordsBySource(System.IAsyncResult asyncResult) {
            // Returns the Word array, or rethrows the failure of the request started by
            // BeginSearchWordsBySource.
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTermsBySource", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchTermsBySource(int userId, string source, int sourceLan, int targetLan, bool isIncludeSystem, string termDBNames, string checkString) {
            // Term lookup by source, seven slots. Unlike SearchTerm, this operation does carry
            // isIncludeSystem, placed before termDBNames.
            object[] results = this.Invoke("SearchTermsBySource", new object[] {
                        userId,
                        source,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        termDBNames,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchTermsBySource(int userId, string source, int sourceLan, int targetLan, bool isIncludeSystem, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
            // Matches the seven-slot order of SearchTermsBySource.
            return this.BeginInvoke("SearchTermsBySource", new object[] {
                        userId,
                        source,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        termDBNames,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchTermsBySource(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWordsBySource", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchSysWordsBySource(int userId, string source, int sourceLan, int targetLan, string checkString) {
            // The system-dictionary lookup by source sends five slots, with no flags and no
            // database names, parallel to SearchSysWord.
            object[] results = this.Invoke("SearchSysWordsBySource", new object[] {
                        userId,
                        source,
                        sourceLan,
                        targetLan,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchSysWordsBySource(int userId, string source, int sourceLan, int targetLan, string checkString, System.AsyncCallback callback, object asyncState) {
            // Five-slot request matching SearchSysWordsBySource.
            return this.BeginInvoke("SearchSysWordsBySource", new object[] {
                        userId,
                        source,
                        sourceLan,
                        targetLan,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchSysWordsBySource(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchWordsBySource2", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchWordsBySource2(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames, string checkString) {
            // Nine slots as in SearchWordsBySource, but slot 1 is named source2, which becomes the
            // element name the server reads, and the operation string differs as well.
            object[] results = this.Invoke("SearchWordsBySource2", new object[] {
                        userId,
                        source2,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        isIncludeTerm,
                        dictDBNames,
                        termDBNames,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchWordsBySource2(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
            // Mirrors SearchWordsBySource2. source2 in slot 1 is sent as given, with no trimming
            // or null check.
            return this.BeginInvoke("SearchWordsBySource2", new object[] {
                        userId,
                        source2,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        isIncludeTerm,
                        dictDBNames,
                        termDBNames,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchWordsBySource2(System.IAsyncResult asyncResult) {
            // A SOAP fault or transport error from the source2 search is raised here.
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTermsBySource2", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchTermsBySource2(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, string termDBNames, string checkString) {
            // Seven slots in the same layout as SearchTermsBySource, with source2 in place of
            // source.
            object[] results = this.Invoke("SearchTermsBySource2", new object[] {
                        userId,
                        source2,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        termDBNames,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchTermsBySource2(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
            // Same seven-slot order as SearchTermsBySource2.
            return this.BeginInvoke("SearchTermsBySource2", new object[] {
                        userId,
                        source2,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        termDBNames,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchTermsBySource2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWordsBySource2", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchSysWordsBySource2(int userId, string source2, int sourceLan, int targetLan, string checkString) {
            // Five slots, parallel to SearchSysWordsBySource but under the source2 element and
            // operation name.
            object[] results = this.Invoke("SearchSysWordsBySource2", new object[] {
                        userId,
                        source2,
                        sourceLan,
                        targetLan,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchSysWordsBySource2(int userId, string source2, int sourceLan, int targetLan, string checkString, System.AsyncCallback callback, object asyncState) {
            // Five-slot request matching SearchSysWordsBySource2.
            return this.BeginInvoke("SearchSysWordsBySource2", new object[] {
                        userId,
                        source2,
                        sourceLan,
                        targetLan,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchSysWordsBySource2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/GetWordsByCondition", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] GetWordsByCondition(int userId, string condition, string dictDBName, string checkString) {
            // Four slots. The condition string and a single dictDBName are sent verbatim. This
            // operation takes one database name, while the search operations take plural
            // database-name strings, and the method neither splits nor combines either kind.
            object[] results = this.Invoke("GetWordsByCondition", new object[] {
                        userId,
                        condition,
                        dictDBName,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetWordsByCondition(int userId, string condition, string dictDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            // Matches GetWordsByCondition's four slots. condition and dictDBName are adjacent
            // strings, so their order must not be swapped.
            return this.BeginInvoke("GetWordsByCondition", new object[] {
                        userId,
                        condition,
                        dictDBName,
                        checkString}, callback, asyncState);
        }

        /// <remarks/>
        public model.Word[] EndGetWordsByCondition(System.IAsyncResult asyncResult) {
            // The same Word array cast as the synchronous form. A null slot 0 yields null.
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/GetTermsByCondition", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] GetTermsByCondition(int userId, string condition, string termDBName, string checkString) {
            // Term counterpart of GetWordsByCondition. The four slots carry termDBName instead of
            // dictDBName, and the operation string selects the term routine on the server.
            object[] results = this.Invoke("GetTermsByCondition", new object[] {
                        userId,
                        condition,
                        termDBName,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetTermsByCondition(int userId, string condition, string termDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            // Four-slot request for the asynchronous GetTermsByCondition.
            return this.BeginInvoke("GetTermsByCondition", new object[] {
                        userId,
                        condition,
                        termDBName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndGetTermsByCondition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/GetPageWordsByCondition", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] GetPageWordsByCondition(int userId, int recordCount, int pageSize, int pageIndex, string condition, string dictDBName, string checkString, out int rRecordCount, out int rPageCount, out int rPageIndex) {
            // The request holds seven slots. The three out parameters are left out because the
            // request carries only in and ref parameters. recordCount, pageSize and pageIndex
            // travel as plain integers with no range check, so zero or negative values reach the
            // server unchanged.
            object[] results = this.Invoke("GetPageWordsByCondition", new object[] {
                        userId,
                        recordCount,
                        pageSize,
                        pageIndex,
                        condition,
                        dictDBName,
                        checkString});
            // The reply lists the return value first and then the out values in their declared
            // order, so slot 1 is rRecordCount, slot 2 rPageCount and slot 3 rPageIndex. A reply
            // array of [words, 45, 3, 2] leaves the caller with 45 records, 3 pages and page index
            // 2. If the out parameters are reordered in the signature, these assignments must be
            // reordered to match.
            rRecordCount = ((int)(results[1]));
            rPageCount = ((int)(results[2]));
            rPageIndex = ((int)(results[3]));
            // C# requires every out parameter to be assigned before the method returns, which is
            // why the three assignments come ahead of the return.
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPageWordsByCondition(int userId, int recordCount, int pageSize, int pageIndex, string condition, string dictDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            // No out parameters here, because their values exist only once the reply has arrived;
            // they move to EndGetPageWordsByCondition. The seven request slots match the
            // synchronous form.
            return this.BeginInvoke("GetPageWordsByCondition", new object[] {
                        userId,
                        recordCount,
                        pageSize,
                        pageIndex,
                        condition,
                        dictDBName,
                        checkString}, callback, asyncState);
        }

        /// <remarks/>
        public model.Word[] EndGetPageWordsByCondition(System.IAsyncResult asyncResult, out int rRecordCount, out int rPageCount, out int rPageIndex) {
            // EndInvoke returns the same four-slot reply as the synchronous call, so the
            // slot-to-parameter mapping below must stay identical to the one in
            // GetPageWordsByCondition.
            object[] results = this.EndInvoke(asyncResult);
            rRecordCount = ((int)(results[1]));
            rPageCount = ((int)(results[2]));
            rPageIndex = ((int)(results[3]));
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/GetPageTermsByCondition", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] GetPageTermsByCondition(int userId, int recordCount, int pageSize, int pageIndex, string condition, string termDBName, string checkString, out int rRecordCount, out int rPageCount, out int rPageIndex) {
            // Paged term query with the same seven-slot request as GetPageWordsByCondition, except
            // that slot 5 is termDBName. The three paging integers again go out unchecked.
            object[] results = this.Invoke("GetPageTermsByCondition", new object[] {
                        userId,
                        recordCount,
                        pageSize,
                        pageIndex,
                        condition,
                        termDBName,
                        checkString});
            // Slots 1 to 3 map to the three out values in declared order, exactly as in the word
            // variant. For a reply of [terms, 0, 0, 0] all three outs are zero, and slot 0 may
            // hold an empty or null array.
            rRecordCount = ((int)(results[1]));
            rPageCount = ((int)(results[2]));
            rPageIndex = ((int)(results[3]));
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPageTermsByCondition(int userId, int recordCount, int pageSize, int pageIndex, string condition, string termDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            // Seven-slot request for the asynchronous paged term query. The out values are
            // collected by EndGetPageTermsByCondition.
            return this.BeginInvoke("GetPageTermsByCondition", new object[] {
                        userId,
                        recordCount,
                        pageSize,
                        pageIndex,
                        condition,
                        termDBName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndGetPageTermsByCondition(System.IAsyncResult asyncResult, out int rRecordCount, out int rPageCount, out int rPageIndex) {
            // Unpacks the four-slot reply with the same mapping as GetPageTermsByCondition.
            object[] results = this.EndInvoke(asyncResult);
            rRecordCount = ((int)(results[1]));
            rPageCount = ((int)(results[2]));
            rPageIndex = ((int)(results[3]));
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchWordsBySource2OnlySysWordsName", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchWordsBySource2OnlySysWordsName(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames, ref string[] sysWordsName, string checkString) {
            // sysWordsName is a ref parameter, so it travels both ways. Its current value goes out
            // in slot 8 of this ten-slot request, between termDBNames and checkString, and the
            // server's value comes back in the reply. Its position in the array must match the
            // signature, where it also sits just before checkString.
            object[] results = this.Invoke("SearchWordsBySource2OnlySysWordsName", new object[] {
                        userId,
                        source2,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        isIncludeTerm,
                        dictDBNames,
                        termDBNames,
                        sysWordsName,
                        checkString});
            // Slot 1 of the reply holds the returned sysWordsName. The assignment replaces the
            // caller's array reference outright rather than adding to the old array. A null in
            // slot 1 leaves the caller's variable null.
            sysWordsName = ((string[])(results[1]));
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchWordsBySource2OnlySysWordsName(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames, string[] sysWordsName, string checkString, System.AsyncCallback callback, object asyncState) {
            // The Begin form takes sysWordsName by value, because a ref argument cannot be carried
            // across to the later End call. The value still goes out in slot 8, as in the
            // synchronous form.
            return this.BeginInvoke("SearchWordsBySource2OnlySysWordsName", new object[] {
                        userId,
                        source2,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        isIncludeTerm,
                        dictDBNames,
                        termDBNames,
                        sysWordsName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchWordsBySource2OnlySysWordsName(System.IAsyncResult asyncResult, out string[] sysWordsName) {
            // The updated sysWordsName comes back here as an out parameter. Callers who want the
            // two-way behaviour of the synchronous form must copy it back into their own variable.
            object[] results = this.EndInvoke(asyncResult);
            // Same slot-1 mapping as the synchronous form: the reply has the Word array first and
            // the returned names second.
            sysWordsName = ((string[])(results[1]));
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTermsBySource2OnlySysWordsName", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchTermsBySource2OnlySysWordsName(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, string termDBNames, ref string[] sysWordsName, string checkString) {
            // Eight slots, with the ref sysWordsName in slot 6 between termDBNames and
            // checkString. Its value is sent and then replaced from the reply.
            object[] results = this.Invoke("SearchTermsBySource2OnlySysWordsName", new object[] {
                        userId,
                        source2,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        termDBNames,
                        sysWordsName,
                        checkString});
            // Overwrites the caller's sysWordsName with slot 1 of the reply, which may be null.
            sysWordsName = ((string[])(results[1]));
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchTermsBySource2OnlySysWordsName(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, string termDBNames, string[] sysWordsName, string checkString, System.AsyncCallback callback, object asyncState) {
            // The Begin form takes sysWordsName by value, sent in slot 6.
            return this.BeginInvoke("SearchTermsBySource2OnlySysWordsName", new object[] {
                        userId,
                        source2,
                        sourceLan,
                        targetLan,
                        isIncludeSystem,
                        termDBNames,
                        sysWordsName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchTermsBySource2OnlySysWordsName(System.IAsyncResult asyncResult, out string[] sysWordsName) {
            // EndInvoke returns the two-slot reply, and sysWordsName is read from slot 1 as in the
            // synchronous form.
            object[] results = this.EndInvoke(asyncResult);
            sysWordsName = ((string[])(results[1]));
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWordsBySource2OnlySysWordsName", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchSysWordsBySource2OnlySysWordsName(int userId, string source2, int sourceLan, int targetLan, ref string[] sysWordsName, string checkString) {
            // Six slots, with the ref sysWordsName in slot 4 just before checkString. This
            // system-only variant has no flags and no database names.
            object[] results = this.Invoke("SearchSysWordsBySource2OnlySysWordsName", new object[] {
                        userId,
                        source2,
                        sourceLan,
                        targetLan,
                        sysWordsName,
                        checkString});
            // Replaces the caller's array with slot 1 of the reply, as in the other
            // OnlySysWordsName operations.
            sysWordsName = ((string[])(results[1]));
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchSysWordsBySource2OnlySysWordsName(int userId, string source2, int sourceLan, int targetLan, string[] sysWordsName, string checkString, System.AsyncCallback callback, object asyncState) {
            // Keeps sysWordsName in slot 4 of the request, the same place as in the synchronous
            // form.
            return this.BeginInvoke("SearchSysWordsBySource2OnlySysWordsName", new object[] {
                        userId,
                        source2,
                        sourceLan,
                        targetLan,
                        sysWordsName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchSysWordsBySource2OnlySysWordsName(System.IAsyncResult asyncResult, out string[] sysWordsName) {
            // The reply shape is [Word array, string array], and the names come back through the
            // out parameter.
            object[] results = this.EndInvoke(asyncResult);
            sysWordsName = ((string[])(results[1]));
            return ((model.Word[])(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWordsBySplitNames", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public model.Word[] SearchSysWordsBySplitNames(int userId, string splitNames, string splitChar, int sourceLan, int targetLan, string checkString) {
            // splitNames and splitChar go out as two separate strings. This method does no
            // splitting, so any handling of the delimiter happens on the server. Both are strings,
            // so exchanging them compiles but sends the delimiter where the names belong.
            object[] results = this.Invoke("SearchSysWordsBySplitNames", new object[] {
                        userId,
                        splitNames,
                        splitChar,
                        sourceLan,
                        targetLan,
                        checkString});
            return ((model.Word[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchSysWordsBySplitNames(int userId, string splitNames, string splitChar, int sourceLan, int targetLan, string checkString, System.AsyncCallback callback, object asyncState) {
            // Six-slot request matching SearchSysWordsBySplitNames. splitChar stays in slot 2.
            return this.BeginInvoke("SearchSysWordsBySplitNames", new object[] {
                        userId,
                        splitNames,
                        splitChar,
                        sourceLan,
                        targetLan,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public model.Word[] EndSearchSysWordsBySplitNames(System.IAsyncResult asyncResult) {
            // Delivers the Word array, or the failure of the split-names request.
            object[] results = this.EndInvoke(asyncResult);
            return ((model.Word[])(results[0]));
        }
        #endregion		
        #region Extended Service	

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchWordEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchWordEx(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, string checkString) {
			// Extends SearchWord with sysDictDBNames, inserted after isIncludeTerm and before
			// dictDBNames, for ten slots in all. Because the new slot sits in the middle, a call
			// ported from SearchWord by adding one trailing argument would still compile yet put
			// every later string in the wrong element. The three database strings must be given in
			// the order system, dictionary, term.
			object[] results = this.Invoke("SearchWordEx", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				isIncludeSystem,
				isIncludeTerm,
				sysDictDBNames,
				dictDBNames,
				termDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchWordEx(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Ten-slot request matching SearchWordEx, with the three database strings in slots 6
			// to 8.
			return this.BeginInvoke("SearchWordEx", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				isIncludeSystem,
				isIncludeTerm,
				sysDictDBNames,
				dictDBNames,
				termDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchWordEx(System.IAsyncResult asyncResult) {
			// Rethrows any failure of the SearchWordEx request, otherwise returns slot 0 as a Word
			// array.
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchWordsEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchWordsEx(int userId, string[] names, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, string checkString) {
			// SearchWordEx with a string array in slot 1. The rest of the ten-slot layout,
			// including the system-dictionary string in slot 6, is unchanged.
			object[] results = this.Invoke("SearchWordsEx", new object[] {
				userId,
				names,
				sourceLan,
				targetLan,
				isIncludeSystem,
				isIncludeTerm,
				sysDictDBNames,
				dictDBNames,
				termDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchWordsEx(int userId, string[] names, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Mirrors SearchWordsEx slot for slot.
			return this.BeginInvoke("SearchWordsEx", new object[] {
				userId,
				names,
				sourceLan,
				targetLan,
				isIncludeSystem,
				isIncludeTerm,
				sysDictDBNames,
				dictDBNames,
				termDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchWordsEx(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWordEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchSysWordEx(int userId, string name, int sourceLan, int targetLan, string sysDictDBNames, string checkString) {
			// Six slots. Compared with SearchSysWord, the only addition is sysDictDBNames, placed
			// just before checkString.
			object[] results = this.Invoke("SearchSysWordEx", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchSysWordEx(int userId, string name, int sourceLan, int targetLan, string sysDictDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Same six-slot order as SearchSysWordEx.
			return this.BeginInvoke("SearchSysWordEx", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchSysWordEx(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWordsEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchSysWordsEx(int userId, string[] names, int sourceLan, int targetLan, string sysDictDBNames, string checkString) {
			// Array form of SearchSysWordEx, again six slots with sysDictDBNames in slot 4.
			object[] results = this.Invoke("SearchSysWordsEx", new object[] {
				userId,
				names,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchSysWordsEx(int userId, string[] names, int sourceLan, int targetLan, string sysDictDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Six-slot request for the asynchronous SearchSysWordsEx.
			return this.BeginInvoke("SearchSysWordsEx", new object[] {
				userId,
				names,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchSysWordsEx(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWordsBySplitNamesEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchSysWordsBySplitNamesEx(int userId, string splitNames, string splitChar, int sourceLan, int targetLan, string sysDictDBNames, string checkString) {
			// Seven slots: SearchSysWordsBySplitNames plus sysDictDBNames after targetLan. The two
			// split strings keep slots 1 and 2.
			object[] results = this.Invoke("SearchSysWordsBySplitNamesEx", new object[] {
				userId,
				splitNames,
				splitChar,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchSysWordsBySplitNamesEx(int userId, string splitNames, string splitChar, int sourceLan, int targetLan, string sysDictDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Matches the seven-slot order of SearchSysWordsBySplitNamesEx.
			return this.BeginInvoke("SearchSysWordsBySplitNamesEx", new object[] {
				userId,
				splitNames,
				splitChar,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchSysWordsBySplitNamesEx(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}

        /// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWordsNameBySource2Ex", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string[] SearchSysWordsNameBySource2Ex(int userId, string source2, int sourceLan, int targetLan, string sysDictDBNames, string checkString) {
			// Returns a string array instead of a Word array, so the reply's slot 0 is cast to
			// string[]. Unlike the OnlySysWordsName operations, which deliver names through slot 1
			// of a two-slot reply, this one has no ref parameter and only one reply slot.
			object[] results = this.Invoke("SearchSysWordsNameBySource2Ex", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString});
			// A null slot 0 passes through as a null string array.
			return ((string[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchSysWordsNameBySource2Ex(int userId, string source2, int sourceLan, int targetLan, string sysDictDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Six-slot request matching SearchSysWordsNameBySource2Ex.
			return this.BeginInvoke("SearchSysWordsNameBySource2Ex", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public string[] EndSearchSysWordsNameBySource2Ex(System.IAsyncResult asyncResult) {
			// The reply's slot 0 is a string array here, so the cast differs from the Word-array
			// End methods around it.
			object[] results = this.EndInvoke(asyncResult);
			return ((string[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWordsNameEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string[] SearchSysWordsNameEx(int userId, string[] names, int sourceLan, int targetLan, string sysDictDBNames, string checkString) {
			// Takes an array of names and returns a string array. Both directions are arrays, but
			// nothing in the types pairs each returned string with an input name.
			object[] results = this.Invoke("SearchSysWordsNameEx", new object[] {
				userId,
				names,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString});
			return ((string[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchSysWordsNameEx(int userId, string[] names, int sourceLan, int targetLan, string sysDictDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Mirrors SearchSysWordsNameEx's six slots.
			return this.BeginInvoke("SearchSysWordsNameEx", new object[] {
				userId,
				names,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public string[] EndSearchSysWordsNameEx(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTermEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchTermEx(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, string checkString) {
			// SearchTermEx and SearchTerm2Ex send the same eight-slot layout: name, the language
			// pair, isIncludeSystem, the system and term database strings, and checkString. They
			// name different operations, so the operation string, not the arguments, decides which
			// server routine runs.
			object[] results = this.Invoke("SearchTermEx", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNames,
				termDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchTermEx(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Eight-slot request matching SearchTermEx.
			return this.BeginInvoke("SearchTermEx", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNames,
				termDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchTermEx(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTermsEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchTermsEx(int userId, string[] names, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, string checkString) {
			// Array form of SearchTermEx, with the same eight-slot order.
			object[] results = this.Invoke("SearchTermsEx", new object[] {
				userId,
				names,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNames,
				termDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchTermsEx(int userId, string[] names, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Eight slots, mirroring SearchTermsEx.
			return this.BeginInvoke("SearchTermsEx", new object[] {
				userId,
				names,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNames,
				termDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchTermsEx(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}

        /// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchWordsBySourceEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchWordsBySourceEx(int userId, string source, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, string checkString) {
			// Ten slots, parallel to SearchWordEx but with source in slot 1. The system-dictionary
			// string again sits between isIncludeTerm and dictDBNames.
			object[] results = this.Invoke("SearchWordsBySourceEx", new object[] {
				userId,
				source,
				sourceLan,
				targetLan,
				isIncludeSystem,
				isIncludeTerm,
				sysDictDBNames,
				dictDBNames,
				termDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchWordsBySourceEx(int userId, string source, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Mirrors SearchWordsBySourceEx's ten slots.
			return this.BeginInvoke("SearchWordsBySourceEx", new object[] {
				userId,
				source,
				sourceLan,
				targetLan,
				isIncludeSystem,
				isIncludeTerm,
				sysDictDBNames,
				dictDBNames,
				termDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchWordsBySourceEx(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchWordsBySource2Ex", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchWordsBySource2Ex(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, string checkString) {
			// Ten slots like SearchWordsBySourceEx, but with source2 as the slot-1 element and a
			// different operation string.
			object[] results = this.Invoke("SearchWordsBySource2Ex", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				isIncludeSystem,
				isIncludeTerm,
				sysDictDBNames,
				dictDBNames,
				termDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchWordsBySource2Ex(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Ten-slot request for the asynchronous SearchWordsBySource2Ex.
			return this.BeginInvoke("SearchWordsBySource2Ex", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				isIncludeSystem,
				isIncludeTerm,
				sysDictDBNames,
				dictDBNames,
				termDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchWordsBySource2Ex(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTermsBySourceEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchTermsBySourceEx(int userId, string source, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, string checkString) {
			// Eight slots: SearchTermsBySource plus sysDictDBNames between isIncludeSystem and
			// termDBNames.
			object[] results = this.Invoke("SearchTermsBySourceEx", new object[] {
				userId,
				source,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNames,
				termDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchTermsBySourceEx(int userId, string source, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Same eight-slot order as SearchTermsBySourceEx.
			return this.BeginInvoke("SearchTermsBySourceEx", new object[] {
				userId,
				source,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNames,
				termDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchTermsBySourceEx(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTermsBySource2Ex", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchTermsBySource2Ex(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, string checkString) {
			// Eight slots with source2 in slot 1. Otherwise the layout is that of
			// SearchTermsBySourceEx.
			object[] results = this.Invoke("SearchTermsBySource2Ex", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNames,
				termDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchTermsBySource2Ex(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SearchTermsBySource2Ex", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNames,
				termDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchTermsBySource2Ex(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWordsBySourceEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchSysWordsBySourceEx(int userId, string source, int sourceLan, int targetLan, string sysDictDBNames, string checkString) {
			// Six slots: SearchSysWordsBySource plus sysDictDBNames before checkString.
			object[] results = this.Invoke("SearchSysWordsBySourceEx", new object[] {
				userId,
				source,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchSysWordsBySourceEx(int userId, string source, int sourceLan, int targetLan, string sysDictDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SearchSysWordsBySourceEx", new object[] {
				userId,
				source,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchSysWordsBySourceEx(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWordsBySource2Ex", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchSysWordsBySource2Ex(int userId, string source2, int sourceLan, int targetLan, string sysDictDBNames, string checkString) {
			// Six slots with source2. Otherwise identical in shape to SearchSysWordsBySourceEx.
			object[] results = this.Invoke("SearchSysWordsBySource2Ex", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchSysWordsBySource2Ex(int userId, string source2, int sourceLan, int targetLan, string sysDictDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SearchSysWordsBySource2Ex", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				sysDictDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchSysWordsBySource2Ex(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchWordsBySource2OnlySysWordsNameEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchWordsBySource2OnlySysWordsNameEx(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, ref string[] sysWordsName, string checkString) {
			// Eleven slots. sysDictDBNames sits in slot 6 and the ref sysWordsName in slot 9, just
			// before checkString. Both must keep those positions to match the signature.
			object[] results = this.Invoke("SearchWordsBySource2OnlySysWordsNameEx", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				isIncludeSystem,
				isIncludeTerm,
				sysDictDBNames,
				dictDBNames,
				termDBNames,
				sysWordsName,
				checkString});
			// Slot 1 of the reply replaces the caller's sysWordsName, as in the non-Ex form.
			sysWordsName = ((string[])(results[1]));
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchWordsBySource2OnlySysWordsNameEx(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string sysDictDBNames, string dictDBNames, string termDBNames, string[] sysWordsName, string checkString, System.AsyncCallback callback, object asyncState) {
			// The Begin form sends sysWordsName by value in slot 9. The returned names arrive
			// through the End method's out parameter.
			return this.BeginInvoke("SearchWordsBySource2OnlySysWordsNameEx", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				isIncludeSystem,
				isIncludeTerm,
				sysDictDBNames,
				dictDBNames,
				termDBNames,
				sysWordsName,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchWordsBySource2OnlySysWordsNameEx(System.IAsyncResult asyncResult, out string[] sysWordsName) {
			// The two-slot reply is unpacked exactly as in the synchronous form: the Word array
			// comes from slot 0 and the names from slot 1.
			object[] results = this.EndInvoke(asyncResult);
			sysWordsName = ((string[])(results[1]));
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTermsBySource2OnlySysWordsNameEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchTermsBySource2OnlySysWordsNameEx(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, ref string[] sysWordsName, string checkString) {
			// Nine slots, with the ref sysWordsName in slot 7 after termDBNames and before
			// checkString.
			object[] results = this.Invoke("SearchTermsBySource2OnlySysWordsNameEx", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNames,
				termDBNames,
				sysWordsName,
				checkString});
			// Overwrites the caller's array with slot 1 of the reply. A null there is passed on
			// unchanged.
			sysWordsName = ((string[])(results[1]));
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchTermsBySource2OnlySysWordsNameEx(int userId, string source2, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNames, string termDBNames, string[] sysWordsName, string checkString, System.AsyncCallback callback, object asyncState) {
			// Keeps sysWordsName in slot 7, matching the synchronous signature.
			return this.BeginInvoke("SearchTermsBySource2OnlySysWordsNameEx", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNames,
				termDBNames,
				sysWordsName,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchTermsBySource2OnlySysWordsNameEx(System.IAsyncResult asyncResult, out string[] sysWordsName) {
			// Same reply mapping as SearchTermsBySource2OnlySysWordsNameEx.
			object[] results = this.EndInvoke(asyncResult);
			sysWordsName = ((string[])(results[1]));
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchSysWordsBySource2OnlySysWordsNameEx", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchSysWordsBySource2OnlySysWordsNameEx(int userId, string source2, int sourceLan, int targetLan, string sysDictDBNames, ref string[] sysWordsName, string checkString) {
			// Seven slots, with sysDictDBNames in slot 4 and the ref sysWordsName in slot 5.
			object[] results = this.Invoke("SearchSysWordsBySource2OnlySysWordsNameEx", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				sysDictDBNames,
				sysWordsName,
				checkString});
			// Replaces the caller's sysWordsName with the reply's slot 1.
			sysWordsName = ((string[])(results[1]));
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchSysWordsBySource2OnlySysWordsNameEx(int userId, string source2, int sourceLan, int targetLan, string sysDictDBNames, string[] sysWordsName, string checkString, System.AsyncCallback callback, object asyncState) {
			// Seven-slot request with sysWordsName by value in slot 5.
			return this.BeginInvoke("SearchSysWordsBySource2OnlySysWordsNameEx", new object[] {
				userId,
				source2,
				sourceLan,
				targetLan,
				sysDictDBNames,
				sysWordsName,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchSysWordsBySource2OnlySysWordsNameEx(System.IAsyncResult asyncResult, out string[] sysWordsName) {
			// Unpacks the two-slot reply as the synchronous form does.
			object[] results = this.EndInvoke(asyncResult);
			sysWordsName = ((string[])(results[1]));
			return ((model.Word[])(results[0]));
		}

        /// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTerm2Ex", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchTerm2Ex(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNmes, string termDBNames, string checkString) {
			// This method's system-database parameter is named sysDictDBNmes rather than
			// sysDictDBNames. Under the wrapped style that name is the element sent, so aligning
			// it with the other Ex methods would change the request XML the server receives.
			object[] results = this.Invoke("SearchTerm2Ex", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNmes,
				termDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchTerm2Ex(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNmes, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Passes sysDictDBNmes in slot 5 under the same element name as the synchronous form.
			return this.BeginInvoke("SearchTerm2Ex", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNmes,
				termDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchTerm2Ex(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SearchTerms2Ex", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Word[] SearchTerms2Ex(int userId, string[] names, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNmes, string termDBNames, string checkString) {
			// Array form of SearchTerm2Ex, with the same eight-slot order and the same
			// sysDictDBNmes element name.
			object[] results = this.Invoke("SearchTerms2Ex", new object[] {
				userId,
				names,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNmes,
				termDBNames,
				checkString});
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchTerms2Ex(int userId, string[] names, int sourceLan, int targetLan, bool isIncludeSystem, string sysDictDBNmes, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Mirrors SearchTerms2Ex.
			return this.BeginInvoke("SearchTerms2Ex", new object[] {
				userId,
				names,
				sourceLan,
				targetLan,
				isIncludeSystem,
				sysDictDBNmes,
				termDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public model.Word[] EndSearchTerms2Ex(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Word[])(results[0]));
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/GetWordIndexNames", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string[] GetWordIndexNames(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames, string checkString) {
			// Sends the same nine-slot layout as SearchWord but returns a string array rather than
			// Word entries.
			object[] results = this.Invoke("GetWordIndexNames", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				isIncludeSystem,
				isIncludeTerm,
				dictDBNames,
				termDBNames,
				checkString});
			return ((string[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginGetWordIndexNames(int userId, string name, int sourceLan, int targetLan, bool isIncludeSystem, bool isIncludeTerm, string dictDBNames, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Nine-slot request matching GetWordIndexNames.
			return this.BeginInvoke("GetWordIndexNames", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				isIncludeSystem,
				isIncludeTerm,
				dictDBNames,
				termDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public string[] EndGetWordIndexNames(System.IAsyncResult asyncResult) {
			// Slot 0 is cast to string[]. A null passes through.
			object[] results = this.EndInvoke(asyncResult);
			return ((string[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/GetSysWordIndexNames", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string[] GetSysWordIndexNames(int userId, string name, int sourceLan, int targetLan, string checkString) {
			// Five slots, like SearchSysWord, returning a string array.
			object[] results = this.Invoke("GetSysWordIndexNames", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				checkString});
			return ((string[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginGetSysWordIndexNames(int userId, string name, int sourceLan, int targetLan, string checkString, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetSysWordIndexNames", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public string[] EndGetSysWordIndexNames(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/GetTermWordIndexNames", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string[] GetTermWordIndexNames(int userId, string name, int sourceLan, int targetLan, string termDBNames, string checkString) {
			// Six slots, like SearchTerm, returning a string array.
			object[] results = this.Invoke("GetTermWordIndexNames", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				termDBNames,
				checkString});
			return ((string[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginGetTermWordIndexNames(int userId, string name, int sourceLan, int targetLan, string termDBNames, string checkString, System.AsyncCallback callback, object asyncState) {
			// Six-slot request matching GetTermWordIndexNames.
			return this.BeginInvoke("GetTermWordIndexNames", new object[] {
				userId,
				name,
				sourceLan,
				targetLan,
				termDBNames,
				checkString}, callback, asyncState);
		}

		/// <remarks/>
		public string[] EndGetTermWordIndexNames(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string[])(results[0]));
		}
        
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/GetAllEnabledSysDictDatabases", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public model.Database[] GetAllEnabledSysDictDatabases() {
			// The operation has no parameters, so an empty array matches the zero-parameter
			// signature. Unlike most operations here, neither userId nor checkString is sent.
			object[] results = this.Invoke("GetAllEnabledSysDictDatabases", new object[0]);
			// The reply's slot 0 holds Database entries, not Word entries, so this cast differs
			// from the search methods.
			return ((model.Database[])(results[0]));
		}
        
		/// <remarks/>
		public System.IAsyncResult BeginGetAllEnabledSysDictDatabases(System.AsyncCallback callback, object asyncState) {
			// An empty argument array again, while callback and asyncState still go to
			// BeginInvoke.
			return this.BeginInvoke("GetAllEnabledSysDictDatabases", new object[0], callback, asyncState);
		}
        
		/// <remarks/>
		public model.Database[] EndGetAllEnabledSysDictDatabases(System.IAsyncResult asyncResult) {
			// Returns the Database array, or rethrows the request's failure.
			object[] results = this.EndInvoke(asyncResult);
			return ((model.Database[])(results[0]));
		}

        #endregion
        #region Dict Service and Term Service	
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/AddWord", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int AddWord(int userId, model.Word data, string toDBName, string checkString) {
            // Sends a whole model.Word object, which becomes a nested element built from its
            // public fields and read/write properties. The target database is named by toDBName in
            // slot 2.
            object[] results = this.Invoke("AddWord", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString});
            // The reply is an int, unlike the bool returned by AddWords. This method does not
            // interpret the number.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddWord(int userId, model.Word data, string toDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            // Same four-slot order as AddWord. The Word object is serialized when the request is
            // sent, not when this method is called.
            return this.BeginInvoke("AddWord", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAddWord(System.IAsyncResult asyncResult) {
            // Unboxes slot 0 as an int. The asynchronous caller gets the same number as from
            // AddWord.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/AddTerm", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int AddTerm(int userId, model.Word data, string toDBName, string checkString) {
            // Term counterpart of AddWord. The four slots are identical and only the operation
            // string differs.
            object[] results = this.Invoke("AddTerm", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddTerm(int userId, model.Word data, string toDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTerm", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAddTerm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/AddWords", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool AddWords(int userId, model.Word[] data, string toDBName, string checkString) {
            // Sends the whole array in one request, and the reply is a single bool for the batch,
            // with no result for each item.
            object[] results = this.Invoke("AddWords", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddWords(int userId, model.Word[] data, string toDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            // Four-slot request for the asynchronous AddWords. The array goes out in slot 1.
            return this.BeginInvoke("AddWords", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAddWords(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/AddTerms", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool AddTerms(int userId, model.Word[] data, string toDBName, string checkString) {
            // Term counterpart of AddWords, with a single bool for the whole batch.
            object[] results = this.Invoke("AddTerms", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddTerms(int userId, model.Word[] data, string toDBName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTerms", new object[] {
                        userId,
                        data,
                        toDBName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAddTerms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        #endregion
        #region Dict Manager Service
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/ModifyWord", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool ModifyWord(int userId, model.Word data, string dbName, string checkString) {
            // Sends the full Word object together with dbName. This method does no comparison with
            // an earlier copy, so the server receives every serialized member.
            object[] results = this.Invoke("ModifyWord", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginModifyWord(int userId, model.Word data, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            // Mirrors ModifyWord's four slots.
            return this.BeginInvoke("ModifyWord", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndModifyWord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/ModifyTerm", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool ModifyTerm(int userId, model.Word data, string dbName, string checkString) {
            // Term counterpart of ModifyWord. The layout is the same and only the operation string
            // differs.
            object[] results = this.Invoke("ModifyTerm", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginModifyTerm(int userId, model.Word data, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ModifyTerm", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndModifyTerm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/DeleteWord", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool DeleteWord(int userId, model.Word data, string dbName, string checkString) {
            // Deletion also sends a full Word object rather than a bare key, in the same four-slot
            // layout as ModifyWord.
            object[] results = this.Invoke("DeleteWord", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteWord(int userId, model.Word data, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteWord", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDeleteWord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/DeleteTerm", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool DeleteTerm(int userId, model.Word data, string dbName, string checkString) {
            // Term counterpart of DeleteWord.
            object[] results = this.Invoke("DeleteTerm", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteTerm(int userId, model.Word data, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTerm", new object[] {
                        userId,
                        data,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDeleteTerm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SetDictDBInfoValue", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SetDictDBInfoValue(int userId, string dbName, string key, string infoValue, string checkString) {
            // Five slots: dbName, key and infoValue are three adjacent strings. Their order must
            // match the signature, or the value would be stored under the wrong key or in the
            // wrong database.
            object[] results = this.Invoke("SetDictDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        infoValue,
                        checkString});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetDictDBInfoValue(int userId, string dbName, string key, string infoValue, string checkString, System.AsyncCallback callback, object asyncState) {
            // Same five-slot order as SetDictDBInfoValue.
            return this.BeginInvoke("SetDictDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        infoValue,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetDictDBInfoValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/SetTermDBInfoValue", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SetTermDBInfoValue(int userId, string dbName, string key, string infoValue, string checkString) {
            // Term-database counterpart of SetDictDBInfoValue, with the same five slots.
            object[] results = this.Invoke("SetTermDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        infoValue,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetTermDBInfoValue(int userId, string dbName, string key, string infoValue, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetTermDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        infoValue,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetTermDBInfoValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/GetDictDBInfoValue", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetDictDBInfoValue(int userId, string dbName, string key, string checkString) {
            // Returns slot 0 as a string. A missing value reaches the caller as null rather than
            // as an empty string only if the reply holds null, since the cast passes null through.
            object[] results = this.Invoke("GetDictDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        checkString});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDictDBInfoValue(int userId, string dbName, string key, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDictDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetDictDBInfoValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/GetTermDBInfoValue", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetTermDBInfoValue(int userId, string dbName, string key, string checkString) {
            // Term-database counterpart of GetDictDBInfoValue.
            object[] results = this.Invoke("GetTermDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        checkString});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTermDBInfoValue(int userId, string dbName, string key, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTermDBInfoValue", new object[] {
                        userId,
                        dbName,
                        key,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetTermDBInfoValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/AddDictDB", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool AddDictDB(int userId, model.Database db, string checkString) {
            // Sends a model.Database object, serialized from its public members, in slot 1.
            object[] results = this.Invoke("AddDictDB", new object[] {
                        userId,
                        db,
                        checkString});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddDictDB(int userId, model.Database db, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDictDB", new object[] {
                        userId,
                        db,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAddDictDB(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/AddTermDB", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool AddTermDB(int userId, model.Database db, string checkString) {
            // Term counterpart of AddDictDB, with the same three slots.
            object[] results = this.Invoke("AddTermDB", new object[] {
                        userId,
                        db,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddTermDB(int userId, model.Database db, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTermDB", new object[] {
                        userId,
                        db,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAddTermDB(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/IsDictDBExists", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool IsDictDBExists(string dbName) {
            // Sends only dbName, with no userId or checkString, so this one-slot request is the
            // smallest here apart from the parameterless database listing.
            object[] results = this.Invoke("IsDictDBExists", new object[] {
                        dbName});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginIsDictDBExists(string dbName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsDictDBExists", new object[] {
                        dbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsDictDBExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/IsTermDBExists", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool IsTermDBExists(string dbName) {
            // Term counterpart of IsDictDBExists, also a one-slot request.
            object[] results = this.Invoke("IsTermDBExists", new object[] {
                        dbName});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsTermDBExists(string dbName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsTermDBExists", new object[] {
                        dbName}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsTermDBExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/DeleteDictDB", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool DeleteDictDB(int userId, string dbName, string checkString) {
            // Three slots: userId, dbName and checkString. The bool reply is the only outcome this
            // method passes on.
            object[] results = this.Invoke("DeleteDictDB", new object[] {
                        userId,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteDictDB(int userId, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDictDB", new object[] {
                        userId,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDeleteDictDB(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/DeleteTermDB", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool DeleteTermDB(int userId, string dbName, string checkString) {
            // Term counterpart of DeleteDictDB.
            object[] results = this.Invoke("DeleteTermDB", new object[] {
                        userId,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteTermDB(int userId, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTermDB", new object[] {
                        userId,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDeleteTermDB(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/CreateDeWayDictDB", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool CreateDeWayDictDB(int userId, string dbName, string deWayDbName, string checkString) {
            // dbName and deWayDbName are adjacent strings, so swapping them compiles but sends
            // each name under the other's element.
            object[] results = this.Invoke("CreateDeWayDictDB", new object[] {
                        userId,
                        dbName,
                        deWayDbName,
                        checkString});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCreateDeWayDictDB(int userId, string dbName, string deWayDbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDeWayDictDB", new object[] {
                        userId,
                        dbName,
                        deWayDbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCreateDeWayDictDB(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/CreateDeWayTermDB", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool CreateDeWayTermDB(int userId, string dbName, string deWayDbName, string checkString) {
            // Term counterpart of CreateDeWayDictDB, with the same four-slot order.
            object[] results = this.Invoke("CreateDeWayTermDB", new object[] {
                        userId,
                        dbName,
                        deWayDbName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateDeWayTermDB(int userId, string dbName, string deWayDbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateDeWayTermDB", new object[] {
                        userId,
                        dbName,
                        deWayDbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCreateDeWayTermDB(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/MakeDictIndex", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool MakeDictIndex(int userId, string dbName, string checkString) {
            // Invoke blocks until the server replies. Any lengthy work on the server holds the
            // calling thread and is bounded by the Timeout set on this instance.
            // BeginMakeDictIndex avoids blocking the caller.
            object[] results = this.Invoke("MakeDictIndex", new object[] {
                        userId,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginMakeDictIndex(int userId, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MakeDictIndex", new object[] {
                        userId,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndMakeDictIndex(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/MakeTermIndex", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool MakeTermIndex(int userId, string dbName, string checkString) {
            // Term counterpart of MakeDictIndex, with the same three-slot request.
            object[] results = this.Invoke("MakeTermIndex", new object[] {
                        userId,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMakeTermIndex(int userId, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MakeTermIndex", new object[] {
                        userId,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndMakeTermIndex(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/CompressDictDB", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool CompressDictDB(int userId, string dbName, string checkString) {
            // Three slots, like MakeDictIndex. The synchronous call waits for the server's bool
            // reply.
            object[] results = this.Invoke("CompressDictDB", new object[] {
                        userId,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCompressDictDB(int userId, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CompressDictDB", new object[] {
                        userId,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCompressDictDB(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://www.solvanor.example/webservices/CompressTermDB", RequestNamespace="http://www.solvanor.example/webservices/", ResponseNamespace="http://www.solvanor.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool CompressTermDB(int userId, string dbName, string checkString) {
            // Term counterpart of CompressDictDB.
            object[] results = this.Invoke("CompressTermDB", new object[] {
                        userId,
                        dbName,
                        checkString});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCompressTermDB(int userId, string dbName, string checkString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CompressTermDB", new object[] {
                        userId,
                        dbName,
                        checkString}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCompressTermDB(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the CompressTermDB request, otherwise unboxes slot 0 as the
            // operation's bool result.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        #endregion
    }
}
