/*
 * This is a SOAP client proxy: each remote operation is exposed as a blocking call plus a
 * Begin/End pair for asynchronous use, and every call goes through the base
 * SoapHttpClientProtocol. A blocking method packs its arguments into an object array and passes it
 * to Invoke together with its own method name. The base class uses that name to find the method's
 * SoapDocumentMethodAttribute and parameter list, which it needs to build the wrapped, literal XML
 * request. A Begin method sends the same array through BeginInvoke and returns an IAsyncResult.
 * The caller later passes that result to the matching End method, which calls EndInvoke and casts
 * the first result slot to a string. Apart from what the base class holds, such as the endpoint
 * URL, these methods share no state.
 */
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.ComponentModel;

namespace dalvonex {
    public partial class LabelConfigService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Ends an asynchronous call started elsewhere with BeginInvoke. The IAsyncResult must come
        /// from that call on this same proxy instance.
        /// </summary>
        public System.String Endchange_labelmr(System.IAsyncResult asyncResult) { 
            // EndInvoke blocks until the response arrives if it has not yet come. A SOAP fault or
            // transport error from the call is thrown here, not at Begin time.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 holds the operation's return value. The cast assumes the response element
            // deserialized as a string; a null response element gives null here, not an exception.
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// With Literal use and the Wrapped style, the request body is one element named after the
        /// operation. It sits in the request namespace and holds one child element per parameter,
        /// in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/test2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String test2(System.String sid, System.String oldlabelstr, System.String newlabelstr) {
      // The string passed to Invoke must equal this C# method's name, because the base class looks
      // up the attribute and parameter metadata by that name. The array order must also match the
      // parameter list, or values are serialized under the wrong element names.
      object[] results = this.Invoke("test2", new object[3] {sid,
            oldlabelstr,
            newlabelstr});
      // Invoke has already thrown on a fault, so reaching this line means a response was parsed,
      // and slot 0 is its single return value.
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// The callback, if not null, runs when the response is ready. asyncState is handed back
        /// untouched through the IAsyncResult so the callback can find its context.
        /// </summary>
        public System.IAsyncResult Begintest2(System.String sid, System.String oldlabelstr, System.String newlabelstr, System.AsyncCallback callback, object asyncState) {
      // BeginInvoke uses the name "test2" to reuse the metadata of the synchronous test2 method
      // above. Renaming that method without updating both strings breaks both the blocking and the
      // asynchronous paths.
      return this.BeginInvoke("test2", new object[3] {sid,
            oldlabelstr,
            newlabelstr}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass only the IAsyncResult returned by Begintest2. Calling this before completion blocks
        /// the calling thread until the reply arrives.
        /// </summary>
        public System.String Endtest2(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addffaddr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String addffaddr(System.String sid, System.String @params) {
      // Two arguments are sent: the session-style sid and the opaque params string. The proxy does
      // no validation, and a null string is serialized as an absent or empty element by the
      // XmlSerializer.
      object[] results = this.Invoke("addffaddr", new object[2] {sid,
            @params});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Same argument order as addffaddr, followed by the standard callback and state pair that
        /// every Begin method here takes.
        /// </summary>
        public System.IAsyncResult Beginaddffaddr(System.String sid, System.String @params, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("addffaddr", new object[2] {sid,
            @params}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a Beginaddffaddr call and returns the server's string reply unchanged.
        /// </summary>
        public System.String Endaddffaddr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// The func parameter is an Int32, so it is written as an xsd:int element. Unlike the
        /// string arguments, it can never be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getdepotsmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getdepotsmr(System.String sid, System.String arg, System.Int32 func) {
      // The integer func is boxed into the object array. The serializer recovers its type from the
      // method signature, so the array position must line up with the int parameter.
      object[] results = this.Invoke("getdepotsmr", new object[3] {sid,
            arg,
            func});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Mirrors getdepotsmr argument for argument, so the request produced is the same as the
        /// blocking call's.
        /// </summary>
        public System.IAsyncResult Begingetdepotsmr(System.String sid, System.String arg, System.Int32 func, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("getdepotsmr", new object[3] {sid,
            arg,
            func}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the getdepotsmr reply once the asynchronous call completes, or rethrows its
        /// failure.
        /// </summary>
        public System.String Endgetdepotsmr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Sends sid and a single string payload, sstr. Any structure inside sstr is opaque to the
        /// proxy and passed through verbatim.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setdepotsmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String setdepotsmr(System.String sid, System.String sstr) {
      object[] results = this.Invoke("setdepotsmr", new object[2] {sid,
            sstr});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of setdepotsmr. The callback fires on a thread-pool thread, not on the
        /// caller's thread.
        /// </summary>
        public System.IAsyncResult Beginsetdepotsmr(System.String sid, System.String sstr, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("setdepotsmr", new object[2] {sid,
            sstr}, callback, asyncState);
        }
        
        public System.String Endsetdepotsmr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Takes only sid. The name pairs it with end_multiprintjob, but the proxy itself enforces
        /// no call order between the two.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/start_multiprintjob", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String start_multiprintjob(System.String sid) {
      // A one-element array still has to be passed, because Invoke always expects the full
      // parameter list as an array.
      object[] results = this.Invoke("start_multiprintjob", new object[1] {sid});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of start_multiprintjob with the same single argument.
        /// </summary>
        public System.IAsyncResult Beginstart_multiprintjob(System.String sid, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("start_multiprintjob", new object[1] {sid}, callback, asyncState);
        }
        
        public System.String Endstart_multiprintjob(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Takes only sid, like start_multiprintjob. Its method name differs, so it maps to a
        /// separate SOAP action and request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/end_multiprintjob", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String end_multiprintjob(System.String sid) {
      object[] results = this.Invoke("end_multiprintjob", new object[1] {sid});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of end_multiprintjob. The End method for it is Endend_multiprintjob,
        /// whose doubled prefix comes from joining "End" to the operation name.
        /// </summary>
        public System.IAsyncResult Beginend_multiprintjob(System.String sid, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("end_multiprintjob", new object[1] {sid}, callback, asyncState);
        }
        
        public System.String Endend_multiprintjob(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }

        /// <summary>
        /// The name says "count", but the reply is still declared as a string. Any number in it has
        /// to be parsed by the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_duplicates_count", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_duplicates_count(System.String sid, System.Int32 daysback, System.Int32 mode, System.String arg) {
      // Four values are sent in this order: sid, the integers daysback and mode, then arg.
      // Swapping daysback and mode would type-check but send the values under the wrong element
      // names.
      object[] results = this.Invoke("get_duplicates_count", new object[4] {sid,
            daysback,
            mode,
            arg});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Same four arguments in the same order as get_duplicates_count, plus callback and state.
        /// </summary>
        public System.IAsyncResult Beginget_duplicates_count(System.String sid, System.Int32 daysback, System.Int32 mode, System.String arg, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("get_duplicates_count", new object[4] {sid,
            daysback,
            mode,
            arg}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes Beginget_duplicates_count and returns the raw string reply.
        /// </summary>
        public System.String Endget_duplicates_count(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Same parameter shape as getdepotsmr, a string arg and an int func, but it is bound to a
        /// separate SOAP action and request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/get_tarifemr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String get_tarifemr(System.String sid, System.String arg, System.Int32 func) {
      object[] results = this.Invoke("get_tarifemr", new object[3] {sid,
            arg,
            func});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of get_tarifemr.
        /// </summary>
        public System.IAsyncResult Beginget_tarifemr(System.String sid, System.String arg, System.Int32 func, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("get_tarifemr", new object[3] {sid,
            arg,
            func}, callback, asyncState);
        }
        
        public System.String Endget_tarifemr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Same shape as setdepotsmr: sid plus one opaque string sstr.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/set_tarifemr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String set_tarifemr(System.String sid, System.String sstr) {
      object[] results = this.Invoke("set_tarifemr", new object[2] {sid,
            sstr});
      return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult Beginset_tarifemr(System.String sid, System.String sstr, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("set_tarifemr", new object[2] {sid,
            sstr}, callback, asyncState);
        }
        
        public System.String Endset_tarifemr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// This operation has the longest parameter list here, eight values. Two are integers
        /// (reporttyp and exptyp), and the other six are strings, including sql and table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getreportmr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getreportmr(System.String sid, System.Int32 reporttyp, System.String reportname, System.String sql, System.String table, System.Int32 exptyp, System.String title1, System.String title2) {
      // The array must keep the exact signature order: sid, reporttyp, reportname, sql, table,
      // exptyp, title1, title2. Reordering strings among themselves would compile silently yet
      // change which element each value lands in.
      object[] results = this.Invoke("getreportmr", new object[8] {sid,
            reporttyp,
            reportname,
            sql,
            table,
            exptyp,
            title1,
            title2});
      return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of getreportmr, taking the eight values in the same order before
        /// callback and asyncState.
        /// </summary>
        public System.IAsyncResult Begingetreportmr(System.String sid, System.Int32 reporttyp, System.String reportname, System.String sql, System.String table, System.Int32 exptyp, System.String title1, System.String title2, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("getreportmr", new object[8] {sid,
            reporttyp,
            reportname,
            sql,
            table,
            exptyp,
            title1,
            title2}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a Begingetreportmr call and returns the reply as a string.
        /// </summary>
        public System.String Endgetreportmr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Seven parameters, with mode as the only integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/copy_tarife_countrymr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String copy_tarife_countrymr(System.String sid, System.String custno, System.String ffid, System.String fromcountry, System.String tocountries, System.String productcode, System.Int32 mode) {
      // The order sent is sid, custno, ffid, fromcountry, tocountries, productcode, mode. Every
      // string slot is interchangeable to the compiler, so the order is enforced only by this
      // listing.
      object[] results = this.Invoke("copy_tarife_countrymr", new object[7] {sid,
            custno,
            ffid,
            fromcountry,
            tocountries,
            productcode,
            mode});
      return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult Begincopy_tarife_countrymr(System.String sid, System.String custno, System.String ffid, System.String fromcountry, System.String tocountries, System.String productcode, System.Int32 mode, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("copy_tarife_countrymr", new object[7] {sid,
            custno,
            ffid,
            fromcountry,
            tocountries,
            productcode,
            mode}, callback, asyncState);
        }
        
        public System.String Endcopy_tarife_countrymr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Differs from copy_tarife_countrymr by an extra ddepot string between tocountries and
        /// productcode. It is a separate operation with its own action and request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/copy_tarife_country2mr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String copy_tarife_country2mr(System.String sid, System.String custno, System.String ffid, System.String fromcountry, System.String tocountries, System.String ddepot, System.String productcode, System.Int32 mode) {
      // ddepot sits sixth, ahead of productcode, matching the method signature; shifting it would
      // send the product code under the ddepot element.
      object[] results = this.Invoke("copy_tarife_country2mr", new object[8] {sid,
            custno,
            ffid,
            fromcountry,
            tocountries,
            ddepot,
            productcode,
            mode});
      return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult Begincopy_tarife_country2mr(System.String sid, System.String custno, System.String ffid, System.String fromcountry, System.String tocountries, System.String ddepot, System.String productcode, System.Int32 mode, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("copy_tarife_country2mr", new object[8] {sid,
            custno,
            ffid,
            fromcountry,
            tocountries,
            ddepot,
            productcode,
            mode}, callback, asyncState);
        }
        
        public System.String Endcopy_tarife_country2mr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Here fromcustno and tocustno replace tocountries and ddepot, so there are eight
        /// parameters again. Both customer fields are plain strings, so mixing them up is not
        /// caught at compile time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/copy_tarife_tocustnomr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String copy_tarife_tocustnomr(System.String sid, System.String custno, System.String ffid, System.String fromcountry, System.String fromcustno, System.String tocustno, System.String productcode, System.Int32 mode) {
      // The sending order is sid, custno, ffid, fromcountry, fromcustno, tocustno, productcode,
      // mode.
      object[] results = this.Invoke("copy_tarife_tocustnomr", new object[8] {sid,
            custno,
            ffid,
            fromcountry,
            fromcustno,
            tocustno,
            productcode,
            mode});
      return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult Begincopy_tarife_tocustnomr(System.String sid, System.String custno, System.String ffid, System.String fromcountry, System.String fromcustno, System.String tocustno, System.String productcode, System.Int32 mode, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("copy_tarife_tocustnomr", new object[8] {sid,
            custno,
            ffid,
            fromcountry,
            fromcustno,
            tocustno,
            productcode,
            mode}, callback, asyncState);
        }
        
        public System.String Endcopy_tarife_tocustnomr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Here ffid is an Int32, while the copy_tarife methods declare ffid as a string. Callers
        /// must pass a number to this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getlabelformatfilemr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getlabelformatfilemr(System.String sid, System.String arg, System.Int32 ffid) {
      // Three values are sent: sid, arg and the integer ffid.
      object[] results = this.Invoke("getlabelformatfilemr", new object[3] {sid,
            arg,
            ffid});
      return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult Begingetlabelformatfilemr(System.String sid, System.String arg, System.Int32 ffid, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("getlabelformatfilemr", new object[3] {sid,
            arg,
            ffid}, callback, asyncState);
        }
        
        public System.String Endgetlabelformatfilemr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// The set counterpart adds a ttext string after ffid, which carries the content to be
        /// stored.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setlabelformatfilemr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String setlabelformatfilemr(System.String sid, System.String arg, System.Int32 ffid, System.String ttext) {
      // ttext goes last, after the boxed integer ffid, in signature order.
      object[] results = this.Invoke("setlabelformatfilemr", new object[4] {sid,
            arg,
            ffid,
            ttext});
      return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult Beginsetlabelformatfilemr(System.String sid, System.String arg, System.Int32 ffid, System.String ttext, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("setlabelformatfilemr", new object[4] {sid,
            arg,
            ffid,
            ttext}, callback, asyncState);
        }
        
        public System.String Endsetlabelformatfilemr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        /// <summary>
        /// Only sid and arg are sent; unlike getlabelformatfilemr, there is no ffid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getemailformatfilemr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String getemailformatfilemr(System.String sid, System.String arg) {
      object[] results = this.Invoke("getemailformatfilemr", new object[2] {sid,
            arg});
      return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult Begingetemailformatfilemr(System.String sid, System.String arg, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("getemailformatfilemr", new object[2] {sid,
            arg}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a Begingetemailformatfilemr call, blocking if needed, and returns its string
        /// reply or rethrows its failure.
        /// </summary>
        public System.String Endgetemailformatfilemr(System.IAsyncResult asyncResult) { 
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
    }
}
