/*
 * Client-side SOAP proxy for the LabelConfigService binding. Each synchronous method puts its
 * arguments, in parameter order, into an object array and passes that array with the operation
 * name to SoapHttpClientProtocol.Invoke. Invoke builds a wrapped, literal document request, posts
 * it to Url and deserializes the reply. The first result element is then cast to string and
 * returned, so every operation here yields a string and any structure in requests or replies is
 * carried as text. The constructor reads the service address from the shared glnetfunc object
 * once, and every call on that instance goes to that address. Some operations also have Begin/End
 * pairs built on BeginInvoke and EndInvoke, and each Begin call is finished by passing its
 * IAsyncResult to the matching End method.
 */
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.ComponentModel;

namespace dalvonex {
    [System.Web.Services.WebServiceBindingAttribute(Name="LabelConfigServiceSoap", Namespace="http://tempuri.org/")]
    public partial class LabelConfigService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Url reads wsurl only at construction, so changing wsurl afterwards does not redirect an
        /// instance that already exists. When glnetfunc is null the Url is not touched here, and
        /// any address must come from elsewhere before the first Invoke.
        /// </summary>
        public LabelConfigService() {
            // Without this null test, creating a proxy before the shared glnetfunc object exists
            // would throw a NullReferenceException when it reads wsurl.
            if ((global::netfunc.Units.netfunc.glnetfunc != null)) {
                this.Url = global::netfunc.Units.netfunc.glnetfunc.wsurl;
            }
        }

        /// <summary>
        /// The parameter array is empty, so the wrapped request element has no children. This call
        /// takes no sid argument and returns the reply text unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Hello_World", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String Hello_World() {
      // Invoke finds the client method by this name string, so the string must equal the C# method
      // name exactly. If one is renamed without the other, Invoke fails at run time rather than at
      // compile time.
      object[] results = this.Invoke("Hello_World", new object[0]);
      // Index 0 of results is the deserialized return value. A SOAP fault never reaches this cast,
      // because Invoke throws a SoapException instead of returning results.
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Sends userid, password, key and iv as four string arguments in exactly this order.
        /// Nothing here encodes, trims or checks them before they are serialized. Like Hello_World
        /// it needs no sid, and the reply string is passed back as received.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/loginmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String loginmr(System.String userid, System.String password, System.String key, System.String iv) {
      // Each array slot is matched to the method parameter at the same index, so this order must
      // follow the signature. Swapping key and iv, for example, still compiles because both are
      // strings, but the values would reach the service under the wrong names.
      object[] results = this.Invoke("loginmr", new object[4] {userid,
            password,
            key,
            iv});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// A zero-argument call with the same shape as Hello_World. A transport failure surfaces as
        /// an exception thrown out of Invoke, not as a special return string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ping", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String ping() {
      object[] results = this.Invoke("ping", new object[0]);
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// The only argument is s, which goes out as the single child of the wrapped request. The
        /// string found in the first result is returned with no comparison against what was sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/echo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String echo(System.String s) {
      object[] results = this.Invoke("echo", new object[1] {s});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Both sid and seconds are typed as strings, so a caller holding a number formats it
        /// first. For example, 30 becomes "30", and the exact text format is chosen by the caller,
        /// not by this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/timeout_check", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String timeout_check(System.String sid, System.String seconds) {
      object[] results = this.Invoke("timeout_check", new object[2] {sid,
            seconds});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Starts the timeout_check request without blocking and returns an IAsyncResult at once.
        /// BeginInvoke looks up the SOAP attributes of the synchronous timeout_check method by this
        /// name, so both forms share one message definition. callback runs when the reply arrives,
        /// and asyncState is handed back through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult Begintimeout_check(System.String sid, System.String seconds, System.AsyncCallback callback, object asyncState) {
      // This array is built exactly as in timeout_check, and the two forms stay interchangeable
      // only while their argument orders agree.
      return this.BeginInvoke("timeout_check", new object[2] {sid,
            seconds}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the request started by Begintimeout_check completes, then returns its
        /// string. A fault or transport error from that request is thrown here, not in the Begin
        /// call.
        /// </summary>
        public System.String Endtimeout_check(System.IAsyncResult asyncResult) { 
            // asyncResult must be the object returned by the matching Begin call. Results come
            // back in the same object-array layout as Invoke, with the return value first.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }

        /// <summary>
        /// Sends sid and then engine. The client attaches no meaning to engine and returns the
        /// reply string untouched.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/set_engine", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String set_engine(System.String sid, System.String engine) {
      object[] results = this.Invoke("set_engine", new object[2] {sid,
            engine});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// cmd is passed through as text with no validation on this side, so whatever string the
        /// caller builds is what goes into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/actionmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String actionmr(System.String sid, System.String cmd) {
      object[] results = this.Invoke("actionmr", new object[2] {sid,
            cmd});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// rec travels as one string. Any record structure inside it is built by the caller, and
        /// this method only carries it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/check_passwordmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String check_passwordmr(System.String sid, System.String rec) {
      object[] results = this.Invoke("check_passwordmr", new object[2] {sid,
            rec});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Has the same wire shape as check_passwordmr, sid then rec, but under its own SOAPAction
        /// and operation name. Exchanging the two name strings would still compile and would
        /// silently send the record to the other operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/set_passwordmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String set_passwordmr(System.String sid, System.String rec) {
      object[] results = this.Invoke("set_passwordmr", new object[2] {sid,
            rec});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Sends sid and userid and returns the reply text. An empty userid goes out as an empty
        /// element rather than being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_webusermr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_webusermr(System.String sid, System.String userid) {
      object[] results = this.Invoke("get_webusermr", new object[2] {sid,
            userid});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Same shape as get_webusermr, but the second argument is custno instead of userid. Both
        /// send sid first.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getwebuser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getwebuser(System.String sid, System.String custno) {
      object[] results = this.Invoke("getwebuser", new object[2] {sid,
            custno});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// A call that completes without a SOAP fault returns normally. Any status the service
        /// reports in its text therefore has to be read from the returned string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setwebuser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String setwebuser(System.String sid, System.String rec) {
      object[] results = this.Invoke("setwebuser", new object[2] {sid,
            rec});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// sid is the only argument, and the reply arrives as one string in results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getdepotaccountsmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getdepotaccountsmr(System.String sid) {
      object[] results = this.Invoke("getdepotaccountsmr", new object[1] {sid});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Same one-argument shape as getdepotaccountsmr. Only the operation name and SOAPAction
        /// differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getsubaccountsmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getsubaccountsmr(System.String sid) {
      object[] results = this.Invoke("getsubaccountsmr", new object[1] {sid});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// filter is free text. The XML serializer escapes characters such as &lt; and &amp; in it,
        /// so they arrive intact without the caller escaping them first.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getcarrierlistmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getcarrierlistmr(System.String sid, System.String filter) {
      object[] results = this.Invoke("getcarrierlistmr", new object[2] {sid,
            filter});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// idlist is a single string, so several ids have to be joined by the caller before the
        /// call. The proxy neither splits nor checks the list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getcarrierproductlistmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getcarrierproductlistmr(System.String sid, System.String idlist) {
      object[] results = this.Invoke("getcarrierproductlistmr", new object[2] {sid,
            idlist});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Three strings, in the order sid, size, carrierid. size is text here, so a numeric size
        /// such as 32 is sent as "32".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getcarriericon", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getcarriericon(System.String sid, System.String size, System.String carrierid) {
      // Because all three slots are strings, a swap of size and carrierid would compile and be
      // sent without any error on this side.
      object[] results = this.Invoke("getcarriericon", new object[3] {sid,
            size,
            carrierid});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Takes only sid, and whatever the reply holds comes back as one string in the first
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getlogo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getlogo(System.String sid) {
      object[] results = this.Invoke("getlogo", new object[1] {sid});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// section and name follow sid in this order. Mixing them up still compiles and is sent,
        /// because all three are strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_configfile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_configfile(System.String sid, System.String section, System.String name) {
      object[] results = this.Invoke("get_configfile", new object[3] {sid,
            section,
            name});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// xml is serialized as string content. Its markup is escaped and travels as text inside
        /// the element, not as nested XML elements of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/set_configfile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String set_configfile(System.String sid, System.String section, System.String xml) {
      object[] results = this.Invoke("set_configfile", new object[3] {sid,
            section,
            xml});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Reads with sid alone. It forms a pair with set_feldzuweisungenfile, which sends text
        /// under the same kind of session argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_feldzuweisungenfile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_feldzuweisungenfile(System.String sid) {
      object[] results = this.Invoke("get_feldzuweisungenfile", new object[1] {sid});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// text holds the whole content in a single string. Large content goes out in one request,
        /// with no chunking on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/set_feldzuweisungenfile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String set_feldzuweisungenfile(System.String sid, System.String text) {
      object[] results = this.Invoke("set_feldzuweisungenfile", new object[2] {sid,
            text});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Same one-argument read shape as get_feldzuweisungenfile, under its own operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_ffeditfile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_ffeditfile(System.String sid) {
      object[] results = this.Invoke("get_ffeditfile", new object[1] {sid});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// The write counterpart of get_ffeditfile. It sends sid and the full text in one request
        /// and returns the reply string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/set_ffeditfile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String set_ffeditfile(System.String sid, System.String text) {
      object[] results = this.Invoke("set_ffeditfile", new object[2] {sid,
            text});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// fname is passed exactly as given. The proxy does not normalize paths, trim the name or
        /// check it against anything.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_file", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_file(System.String sid, System.String fname) {
      object[] results = this.Invoke("get_file", new object[2] {sid,
            fname});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// The argument order is sid, fname, text. Swapping fname and text still compiles because
        /// both are strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/set_file", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String set_file(System.String sid, System.String fname, System.String text) {
      // The content in text is escaped by the serializer like any string, so markup or control
      // characters inside it do not break the request envelope.
      object[] results = this.Invoke("set_file", new object[3] {sid,
            fname,
            text});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// user sits between sid and text. All three are strings and are sent in this order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setemailformatfilemr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String setemailformatfilemr(System.String sid, System.String user, System.String text) {
      object[] results = this.Invoke("setemailformatfilemr", new object[3] {sid,
            user,
            text});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// sql and table go out as plain strings. The proxy neither builds nor checks the query, so
        /// the service receives the caller's text exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_datasetmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_datasetmr(System.String sid, System.String sql, System.String table) {
      object[] results = this.Invoke("get_datasetmr", new object[3] {sid,
            sql,
            table});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of get_datasetmr. It returns immediately, and the reply string is only
        /// reachable through Endget_datasetmr with the IAsyncResult returned here.
        /// </summary>
        public System.IAsyncResult Beginget_datasetmr(System.String sid, System.String sql, System.String table, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("get_datasetmr", new object[3] {sid,
            sql,
            table}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the request is still running, then returns the reply of the matching Begin
        /// call. Faults and transport errors from that request are thrown here.
        /// </summary>
        public System.String Endget_datasetmr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }

        /// <summary>
        /// Four strings, in the order sid, sql, dataset, table. dataset is plain text, so any
        /// serialized form of a data set must already be inside that string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/set_datasetmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String set_datasetmr(System.String sid, System.String sql, System.String dataset, System.String table) {
      object[] results = this.Invoke("set_datasetmr", new object[4] {sid,
            sql,
            dataset,
            table});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Returns the reply as a string. The proxy does no parsing, so any conversion to another
        /// type is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_next_seqvalue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_next_seqvalue(System.String sid, System.String seqname) {
      object[] results = this.Invoke("get_next_seqvalue", new object[2] {sid,
            seqname});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Same wire shape as get_datasetmr, three strings sid, sql and table, under its own
        /// operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_artstammrecordsmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_artstammrecordsmr(System.String sid, System.String sql, System.String table) {
      object[] results = this.Invoke("get_artstammrecordsmr", new object[3] {sid,
            sql,
            table});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// arg is text, but func is an Int32 and is written as an XML integer. For example, func 2
        /// goes out as element content 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getcustomersmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getcustomersmr(System.String sid, System.String arg, System.Int32 func) {
      object[] results = this.Invoke("getcustomersmr", new object[3] {sid,
            arg,
            func});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Same parameter shape as getcustomersmr: sid, arg, then the Int32 func.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getffaddressesmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getffaddressesmr(System.String sid, System.String arg, System.Int32 func) {
      object[] results = this.Invoke("getffaddressesmr", new object[3] {sid,
            arg,
            func});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// A third operation with the sid, arg, func shape. Only the operation name and SOAPAction
        /// tell it apart from getcustomersmr.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getnummernkreisemr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getnummernkreisemr(System.String sid, System.String arg, System.Int32 func) {
      object[] results = this.Invoke("getnummernkreisemr", new object[3] {sid,
            arg,
            func});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// ds is a single string. Whatever the caller puts into it is sent unchanged as the second
        /// argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setcustomersmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String setcustomersmr(System.String sid, System.String ds) {
      object[] results = this.Invoke("setcustomersmr", new object[2] {sid,
            ds});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Same two-string shape as setcustomersmr, under its own operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setffaddressesmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String setffaddressesmr(System.String sid, System.String ds) {
      object[] results = this.Invoke("setffaddressesmr", new object[2] {sid,
            ds});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Same two-string shape as setcustomersmr and setffaddressesmr. The name string passed to
        /// Invoke is the only thing that picks the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setnummernkreisemr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String setnummernkreisemr(System.String sid, System.String ds) {
      object[] results = this.Invoke("setnummernkreisemr", new object[2] {sid,
            ds});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Six strings, in the order sid, kdnr, name, street, zip, town. An empty value goes out as
        /// an empty element, so the caller decides which of them carry search text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getparceladdressesmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getparceladdressesmr(System.String sid, System.String kdnr, System.String name, System.String street, System.String zip, System.String town) {
      // Adding or removing a parameter means changing both the signature and this array, because
      // Invoke maps slots to parameters by position.
      object[] results = this.Invoke("getparceladdressesmr", new object[6] {sid,
            kdnr,
            name,
            street,
            zip,
            town});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// where is sent as plain text. The proxy neither builds nor checks it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_labor_addressmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_labor_addressmr(System.String sid, System.String where) {
      object[] results = this.Invoke("get_labor_addressmr", new object[2] {sid,
            where});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Same shape as get_labor_addressmr: sid and a where string, under its own name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_fm_addressmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_fm_addressmr(System.String sid, System.String where) {
      object[] results = this.Invoke("get_fm_addressmr", new object[2] {sid,
            where});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Sends sid and arg and returns the reply string unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getmnddp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getmnddp(System.String sid, System.String arg) {
      object[] results = this.Invoke("getmnddp", new object[2] {sid,
            arg});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Takes no sid, only xml, which is escaped by the serializer and travels as text content.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ffgetlabelxml", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String ffgetlabelxml(System.String xml) {
      object[] results = this.Invoke("ffgetlabelxml", new object[1] {xml});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of ffgetlabelxml. callback is invoked on completion, and the string is
        /// read with Endffgetlabelxml.
        /// </summary>
        public System.IAsyncResult Beginffgetlabelxml(System.String xml, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("ffgetlabelxml", new object[1] {xml}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string of the request started by Beginffgetlabelxml, and rethrows any fault
        /// from it.
        /// </summary>
        public System.String Endffgetlabelxml(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }

        /// <summary>
        /// paketnr is an Int32 and identcode is a string. paketnr therefore has to fit in Int32,
        /// whose maximum is 2147483647.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getlabelstrmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getlabelstrmr(System.String sid, System.Int32 paketnr, System.String identcode) {
      object[] results = this.Invoke("getlabelstrmr", new object[3] {sid,
            paketnr,
            identcode});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// label is carried as one string, with sid before it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setlabelstrmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String setlabelstrmr(System.String sid, System.String label) {
      object[] results = this.Invoke("setlabelstrmr", new object[2] {sid,
            label});
      return ((System.String)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/change_labelmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String change_labelmr(System.String sid, System.String old, System.String @new) {
      // The order is sid, old, new. Both labels are strings, so swapping them compiles and would
      // reverse the change.
      object[] results = this.Invoke("change_labelmr", new object[3] {sid,
            old,
            @new});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Sends sid, plz and option as strings, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/check_zzf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String check_zzf(System.String sid, System.String plz, System.String option) {
      object[] results = this.Invoke("check_zzf", new object[3] {sid,
            plz,
            option});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// nrs, s and mode are all strings. Nothing here limits how many numbers nrs holds or
        /// checks the value of mode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/delete_package", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String delete_package(System.String sid, System.String nrs, System.String s, System.String mode) {
      object[] results = this.Invoke("delete_package", new object[4] {sid,
            nrs,
            s,
            mode});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// date is a string, so its format is chosen by the caller. The proxy sends the text as
        /// given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/activate_parcels", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String activate_parcels(System.String sid, System.String nrs, System.String date) {
      object[] results = this.Invoke("activate_parcels", new object[3] {sid,
            nrs,
            date});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Seven strings, from sid to table. Each one maps by position, so the array has to keep
        /// this exact order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_fetchorders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_fetchorders(System.String sid, System.String ffid, System.String country, System.String depot, System.String custno, System.String func, System.String table) {
      // ffid, country, depot and custno are neighboring strings that the compiler cannot tell
      // apart. An order slip here is only caught by the service's reply.
      object[] results = this.Invoke("get_fetchorders", new object[7] {sid,
            ffid,
            country,
            depot,
            custno,
            func,
            table});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Sends sid and depot and returns the reply text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fetchorders_available", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String fetchorders_available(System.String sid, System.String depot) {
      object[] results = this.Invoke("fetchorders_available", new object[2] {sid,
            depot});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// paketnr is a string here, while getlabelstrmr takes paketnr as an Int32. A caller
        /// holding a number formats it, for example 512 becomes "512".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_parcelcontentmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_parcelcontentmr(System.String sid, System.String paketnr) {
      object[] results = this.Invoke("get_parcelcontentmr", new object[2] {sid,
            paketnr});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// b64 is carried as a plain string and is not transformed by the proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/set_parcelcontentmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String set_parcelcontentmr(System.String sid, System.String b64) {
      object[] results = this.Invoke("set_parcelcontentmr", new object[2] {sid,
            b64});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// carrier is the only Int32 and comes last. The other three arguments are strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ffdayclose", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String ffdayclose(System.String sid, System.String s, System.String custno, System.Int32 carrier) {
      object[] results = this.Invoke("ffdayclose", new object[4] {sid,
            s,
            custno,
            carrier});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// from and to are strings, so their format is set by the caller. carrier is an Int32 in
        /// fifth place.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getfflnamesmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getfflnamesmr(System.String sid, System.String from, System.String to, System.String custno, System.Int32 carrier) {
      object[] results = this.Invoke("getfflnamesmr", new object[5] {sid,
            from,
            to,
            custno,
            carrier});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Four strings, including year. A year such as 2024 would have to be passed as "2024".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getcarrierlistpdfmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getcarrierlistpdfmr(System.String sid, System.String mode, System.String name, System.String year) {
      object[] results = this.Invoke("getcarrierlistpdfmr", new object[4] {sid,
            mode,
            name,
            year});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Six arguments, in which kind is the only Int32, in fifth position. s1 and s2 sit on
        /// either side of idcode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getformular", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getformular(System.String sid, System.String s1, System.String idcode, System.String s2, System.Int32 kind, System.String form) {
      object[] results = this.Invoke("getformular", new object[6] {sid,
            s1,
            idcode,
            s2,
            kind,
            form});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of getformular, with the same six arguments followed by callback and
        /// asyncState.
        /// </summary>
        public System.IAsyncResult Begingetformular(System.String sid, System.String s1, System.String idcode, System.String s2, System.Int32 kind, System.String form, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("getformular", new object[6] {sid,
            s1,
            idcode,
            s2,
            kind,
            form}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string of the request started by Begingetformular. Any fault from it is
        /// thrown here.
        /// </summary>
        public System.String Endgetformular(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }

        /// <summary>
        /// Six string arguments, from sid to arg3. arg1 to arg3 are positional only, and the proxy
        /// gives them no meaning.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/add_nk", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String add_nk(System.String sid, System.String kontonr, System.String ffid, System.String arg1, System.String arg2, System.String arg3) {
      object[] results = this.Invoke("add_nk", new object[6] {sid,
            kontonr,
            ffid,
            arg1,
            arg2,
            arg3});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Sends sid and label and returns the reply string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_portomr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_portomr(System.String sid, System.String label) {
      object[] results = this.Invoke("get_portomr", new object[2] {sid,
            label});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Sends sid and arg. The shape matches get_portomr, but the operation name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/recalc_portomr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String recalc_portomr(System.String sid, System.String arg) {
      object[] results = this.Invoke("recalc_portomr", new object[2] {sid,
            arg});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// rec is one string, built by the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/set_tarifrefmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String set_tarifrefmr(System.String sid, System.String rec) {
      object[] results = this.Invoke("set_tarifrefmr", new object[2] {sid,
            rec});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Takes only code and no sid, and returns the reply as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_cur", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_cur(System.String code) {
      object[] results = this.Invoke("get_cur", new object[1] {code});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Sends sid and rgid, both as strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/recalc_invoicemr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String recalc_invoicemr(System.String sid, System.String rgid) {
      object[] results = this.Invoke("recalc_invoicemr", new object[2] {sid,
            rgid});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of recalc_invoicemr. The reply is read with Endrecalc_invoicemr.
        /// </summary>
        public System.IAsyncResult Beginrecalc_invoicemr(System.String sid, System.String rgid, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("recalc_invoicemr", new object[2] {sid,
            rgid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply of the matching Begin call. Faults and transport errors from that
        /// request are thrown here.
        /// </summary>
        public System.String Endrecalc_invoicemr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }

        /// <summary>
        /// Same two-string shape as recalc_invoicemr, sid and rgid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/check_recalc_state", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String check_recalc_state(System.String sid, System.String rgid) {
      object[] results = this.Invoke("check_recalc_state", new object[2] {sid,
            rgid});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// mode is an Int32 in third place and is written as an XML integer. rec is a caller-built
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/modify_invoice_positionmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String modify_invoice_positionmr(System.String sid, System.String rec, System.Int32 mode) {
      object[] results = this.Invoke("modify_invoice_positionmr", new object[3] {sid,
            rec,
            mode});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Nine arguments. mode, ablid and sortmode are Int32 values in positions four to six, and
        /// von, bis and zieldepot are strings after them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_abliefernachweispdfmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_abliefernachweispdfmr(System.String sid, System.String ffid, System.String depots, System.Int32 mode, System.Int32 ablid, System.Int32 sortmode, System.String von, System.String bis, System.String zieldepot) {
      // All nine slots follow the signature order. An Int32 placed in a string slot would still
      // compile as object but fail when the request is serialized.
      object[] results = this.Invoke("get_abliefernachweispdfmr", new object[9] {sid,
            ffid,
            depots,
            mode,
            ablid,
            sortmode,
            von,
            bis,
            zieldepot});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form with the same nine arguments, then callback and asyncState.
        /// </summary>
        public System.IAsyncResult Beginget_abliefernachweispdfmr(System.String sid, System.String ffid, System.String depots, System.Int32 mode, System.Int32 ablid, System.Int32 sortmode, System.String von, System.String bis, System.String zieldepot, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("get_abliefernachweispdfmr", new object[9] {sid,
            ffid,
            depots,
            mode,
            ablid,
            sortmode,
            von,
            bis,
            zieldepot}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string of the request started by Beginget_abliefernachweispdfmr, and
        /// rethrows any fault from it.
        /// </summary>
        public System.String Endget_abliefernachweispdfmr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }

        /// <summary>
        /// Same nine-argument shape as get_abliefernachweispdfmr, under its own operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_abliefernachweissumpdfmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_abliefernachweissumpdfmr(System.String sid, System.String ffid, System.String depots, System.Int32 mode, System.Int32 ablid, System.Int32 sortmode, System.String von, System.String bis, System.String zieldepot) {
      object[] results = this.Invoke("get_abliefernachweissumpdfmr", new object[9] {sid,
            ffid,
            depots,
            mode,
            ablid,
            sortmode,
            von,
            bis,
            zieldepot});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of get_abliefernachweissumpdfmr. Its IAsyncResult belongs to the
        /// matching End method.
        /// </summary>
        public System.IAsyncResult Beginget_abliefernachweissumpdfmr(System.String sid, System.String ffid, System.String depots, System.Int32 mode, System.Int32 ablid, System.Int32 sortmode, System.String von, System.String bis, System.String zieldepot, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("get_abliefernachweissumpdfmr", new object[9] {sid,
            ffid,
            depots,
            mode,
            ablid,
            sortmode,
            von,
            bis,
            zieldepot}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the matching Begin call and returns its string. Errors are thrown here.
        /// </summary>
        public System.String Endget_abliefernachweissumpdfmr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }

        /// <summary>
        /// Eight arguments, where status, id and sortmode are Int32 values in positions four to
        /// six.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_abliefernachweiskoepfemr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_abliefernachweiskoepfemr(System.String sid, System.String ffid, System.String depot, System.Int32 status, System.Int32 id, System.Int32 sortmode, System.String von, System.String bis) {
      object[] results = this.Invoke("get_abliefernachweiskoepfemr", new object[8] {sid,
            ffid,
            depot,
            status,
            id,
            sortmode,
            von,
            bis});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// exceptions, date and time are strings, and ablid is the only Int32, in last place.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/set_abliefernachweis_status", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String set_abliefernachweis_status(System.String sid, System.String ffid, System.String exceptions, System.String date, System.String time, System.Int32 ablid) {
      object[] results = this.Invoke("set_abliefernachweis_status", new object[6] {sid,
            ffid,
            exceptions,
            date,
            time,
            ablid});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Here ablid is a string, while set_abliefernachweis_status takes it as Int32. A caller
        /// converts it, for example 17 becomes "17".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/recalc_abliefernachweis_status", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String recalc_abliefernachweis_status(System.String sid, System.String ablid) {
      object[] results = this.Invoke("recalc_abliefernachweis_status", new object[2] {sid,
            ablid});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Has no sid. caid is an Int32 and comes first, followed by the string s.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getstatuskatalog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getstatuskatalog(System.Int32 caid, System.String s) {
      object[] results = this.Invoke("getstatuskatalog", new object[2] {caid,
            s});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Sends sid and custno and returns the reply string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_prepayed_amount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_prepayed_amount(System.String sid, System.String custno) {
      object[] results = this.Invoke("get_prepayed_amount", new object[2] {sid,
            custno});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// amount is a string, so the number format, such as the decimal separator, is chosen by
        /// the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/set_prepayed_amount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String set_prepayed_amount(System.String sid, System.String custno, System.String amount) {
      object[] results = this.Invoke("set_prepayed_amount", new object[3] {sid,
            custno,
            amount});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Same shape as get_prepayed_amount, sid and custno, under its own operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_prepayed_reload_link", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_prepayed_reload_link(System.String sid, System.String custno) {
      object[] results = this.Invoke("get_prepayed_reload_link", new object[2] {sid,
            custno});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Takes only xml, with no sid. The markup is escaped and travels as text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_routing_dhl_germany", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String Get_routing_dhl_germany(System.String xml) {
      object[] results = this.Invoke("Get_routing_dhl_germany", new object[1] {xml});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Sends rec alone, with no sid, and returns the reply string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_geo_coords_adr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_geo_coords_adr(System.String rec) {
      object[] results = this.Invoke("get_geo_coords_adr", new object[1] {rec});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// The write counterpart of get_geo_coords_adr. It also sends only rec.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/set_geo_coords_adr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String set_geo_coords_adr(System.String rec) {
      object[] results = this.Invoke("set_geo_coords_adr", new object[1] {rec});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Three strings, in the order sid, town, tour.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_geo_coords_tour", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_geo_coords_tour(System.String sid, System.String town, System.String tour) {
      object[] results = this.Invoke("get_geo_coords_tour", new object[3] {sid,
            town,
            tour});
      return ((System.String)(results[0]));
        }

        /// <summary>
        /// Sends sid and rec. The reply string is the only outcome the caller gets back, unless a
        /// SOAP fault is thrown.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/send_smsmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String send_smsmr(System.String sid, System.String rec) {
      object[] results = this.Invoke("send_smsmr", new object[2] {sid,
            rec});
      return ((System.String)(results[0]));
        }
    }
}
