/*
 * Client proxy for a SOAP web service over HTTP, covering three operations, each in a synchronous
 * form and a Begin/End asynchronous pair. Every method packs its arguments into an object array in
 * the order the service expects. It passes that array to the base SoapHttpClientProtocol Invoke or
 * BeginInvoke, then casts the first element of the reply to string. A nested ClassRef factory
 * creates proxy instances. Static constructors chain so that the TorratraGuests unit's static
 * constructor runs before the proxy or factory is used. Each new proxy targets a fixed endpoint
 * URL, which callers can overwrite before calling.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Borland.Delphi;

namespace obderen {
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="TorratraPublicSoap", Namespace="http://webservice.example/guests")]
    [TUnitName("obderen.TorratraGuests")]
    public class TorratraPublic : SoapHttpClientProtocol {
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class TorratraPublicFactory : ClassRef {
            /// <summary>
            /// Singleton assigned once by the static constructor and shared by all callers.
            /// </summary>
            public static TorratraPublic.TorratraPublicFactory Instance;
            public TorratraPublicFactory() {
                // Records the TorratraPublic type handle so the ClassRef base knows which type
                // this factory produces.
                FInstanceTypeHandle = typeof(TorratraPublic).TypeHandle;
            }
            
            /// <summary>
            /// Building Instance here runs the TorratraPublic static constructor first, so the unit
            /// initialization in TorratraPublic's static constructor has already happened before
            /// any factory use.
            /// </summary>
            static TorratraPublicFactory() {
                Instance = new TorratraPublic.TorratraPublicFactory();
                RuntimeHelpers.RunClassConstructor(typeof(TorratraPublic).TypeHandle);
            }
            
            /// <summary>
            /// Returns a fresh proxy on each call, typed as object, so callers must cast to
            /// TorratraPublic; the proxy constructor has already set the default Url.
            /// </summary>
            public virtual object CreateInstance() {
                object instance = new TorratraPublic();
                return instance;
            }
        }
        
        [SoapDocumentMethodAttribute("http://webservice.example/guests/HelloWorld", RequestNamespace="http://webservice.example/guests", ResponseNamespace="http://webservice.example/guests", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            // Invoke finds the SoapDocumentMethod attribute above by method name, so this name
            // must match the method; the array is empty because the operation takes no parameters.
            object[] results = this.Invoke("HelloWorld", new object[0]);
            // The as cast yields null instead of throwing when the first reply element is not a
            // string.
            string result = (results[0]) as string;
            return result;
        }
        
        public System.IAsyncResult BeginHelloWorld(System.AsyncCallback callback, object asyncState) {
            var result = BeginInvoke("HelloWorld", new object[0], callback, asyncState);
            return result;
        }
        
        /// <summary>
        /// Needs the IAsyncResult returned by BeginHelloWorld on this same proxy instance.
        /// </summary>
        public string EndHelloWorld(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            string result = (results[0]) as string;
            return result;
        }
        
        [SoapDocumentMethodAttribute("http://webservice.example/guests/WS_RoutingGast", RequestNamespace="http://webservice.example/guests", ResponseNamespace="http://webservice.example/guests", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string WS_RoutingGast(string ConStrBez, string WsUser, string WsPW, string xmlAnfrage) {
            // Element order must match the parameter order of WS_RoutingGast, because the
            // serializer maps array positions to those parameters.
            object[] results = this.Invoke("WS_RoutingGast", new object[] {
                        ConStrBez,
                        WsUser,
                        WsPW,
                        xmlAnfrage});
            string result = (results[0]) as string;
            return result;
        }
        
        public System.IAsyncResult BeginWS_RoutingGast(string ConStrBez, string WsUser, string WsPW, string xmlAnfrage, System.AsyncCallback callback, object asyncState) {
            // Returns at once; the string reply is read later by passing the returned IAsyncResult
            // to EndWS_RoutingGast.
            var result = BeginInvoke("WS_RoutingGast", new object[] {
                        ConStrBez,
                        WsUser,
                        WsPW,
                        xmlAnfrage}, callback, asyncState);
            return result;
        }
        
        public string EndWS_RoutingGast(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            string result = (results[0]) as string;
            return result;
        }
        
        [SoapDocumentMethodAttribute("http://webservice.example/guests/SendTest", RequestNamespace="http://webservice.example/guests", ResponseNamespace="http://webservice.example/guests", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string SendTest(string sText) {
            object[] results = this.Invoke("SendTest", new object[] {
                        sText});
            string result = (results[0]) as string;
            return result;
        }
        
        public System.IAsyncResult BeginSendTest(string sText, System.AsyncCallback callback, object asyncState) {
            var result = BeginInvoke("SendTest", new object[] {
                        sText}, callback, asyncState);
            return result;
        }
        
        public string EndSendTest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            string result = (results[0]) as string;
            return result;
        }
        
        /// <summary>
        /// Forces the unit class's static constructor to run before any TorratraPublic member is
        /// used, so that unit's initialization always comes first.
        /// </summary>
        static TorratraPublic() {
            RuntimeHelpers.RunClassConstructor(typeof(obderen.Units.TorratraGuests).TypeHandle);
        }
        
        public TorratraPublic() {
            // Default endpoint; assigning Url after construction redirects every later call made
            // through this instance.
            this.Url = "http://webservice.example/WebServices/Guests/TorratraGuests.asmx";
        }
    }
}
