/*
 * SOAP client for a guest web service with the operations HelloWorld, WS_RoutingGast and SendTest.
 * Each operation has a blocking call and a Begin/End pair for asynchronous use. Every method packs
 * its arguments by position into an object array and passes it, with the operation name, to
 * SoapHttpClientProtocol's Invoke or BeginInvoke. The first result element is cast with as, so a
 * reply that is not a string comes back as null. A nested factory holds the type handle and
 * creates new clients.
 */
namespace dyndns
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    /// <summary>
    /// The binding attribute names the SOAP binding and namespace that the SoapDocumentMethod
    /// attributes below share.
    /// </summary>
    [WebServiceBinding(Name = "TorratraPublicSoap", Namespace = "http://webservice.guests.example/guests")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [Borland.Delphi.TUnitName("dyndns.TorratraGuests")]
    public class TorratraPublic : SoapHttpClientProtocol
    {
        /// <summary>
        /// Every new client points at this fixed endpoint until Url is changed.
        /// </summary>
        public TorratraPublic()
        {
            this.Url = "http://test-guests.example/webservices/guests/Guests.asmx";
        }

        /// <summary>
        /// Invoke reads the SOAP action and namespaces from this attribute, found through the
        /// operation name, so that name must match the method's name.
        /// </summary>
        [SoapDocumentMethod("http://webservice.guests.example/guests/HelloWorld", RequestNamespace = "http://webservice.guests.example/guests", ResponseNamespace = "http://webservice.guests.example/guests", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string HelloWorld()
        {
            string result;
            object[] results = this.Invoke("HelloWorld", new object[0]);
            result = results[0] as string;
            return result;
        }

        /// <summary>
        /// Passes the name HelloWorld, so the SOAP metadata comes from the synchronous method
        /// above. asyncState is handed back through the returned IAsyncResult.
        /// </summary>
        public IAsyncResult BeginHelloWorld(AsyncCallback callback, object asyncState)
        {
            IAsyncResult asyncResult = this.BeginInvoke("HelloWorld", new object[0], callback, asyncState);
            return asyncResult;
        }

        /// <summary>
        /// EndInvoke rethrows any failure of the call, such as a SOAP fault, here rather than in
        /// the Begin method.
        /// </summary>
        public string EndHelloWorld(IAsyncResult asyncResult)
        {
            string result;
            object[] results = this.EndInvoke(asyncResult);
            result = results[0] as string;
            return result;
        }

        [SoapDocumentMethod("http://webservice.guests.example/guests/WS_RoutingGast", RequestNamespace = "http://webservice.guests.example/guests", ResponseNamespace = "http://webservice.guests.example/guests", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string WS_RoutingGast(string ConStrBez, string WsUser, string WsPW, string xmlAnfrage)
        {
            // The four arguments must be placed in the same order as the method's parameters,
            // because they are mapped by position.
            string methodName = "WS_RoutingGast";
            string result;
            object[] results;
            object[] args = new object[]{
                null,
                null,
                null,
                null};
            args[0] = ConStrBez;
            args[1] = WsUser;
            args[2] = WsPW;
            args[3] = xmlAnfrage;
            results = this.Invoke(methodName, args);
            result = results[0] as string;
            return result;
        }

        public IAsyncResult BeginWS_RoutingGast(string ConStrBez, string WsUser, string WsPW, string xmlAnfrage, AsyncCallback callback, object asyncState)
        {
            // The name points at WS_RoutingGast, whose attribute supplies the metadata, so
            // renaming that method would also break this asynchronous variant.
            string methodName = "WS_RoutingGast";
            IAsyncResult asyncResult;
            object[] args = new object[]{
                null,
                null,
                null,
                null};
            args[0] = ConStrBez;
            args[1] = WsUser;
            args[2] = WsPW;
            args[3] = xmlAnfrage;
            asyncResult = this.BeginInvoke(methodName, args, callback, asyncState);
            return asyncResult;
        }

        /// <summary>
        /// Any failure of the call started by BeginWS_RoutingGast surfaces here as an exception.
        /// </summary>
        public string EndWS_RoutingGast(IAsyncResult asyncResult)
        {
            string result;
            object[] results = this.EndInvoke(asyncResult);
            result = results[0] as string;
            return result;
        }

        [SoapDocumentMethod("http://webservice.guests.example/guests/SendTest", RequestNamespace = "http://webservice.guests.example/guests", ResponseNamespace = "http://webservice.guests.example/guests", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string SendTest(string sText)
        {
            // One string argument, sent and returned in the same way as the other operations.
            string methodName = "SendTest";
            string result;
            object[] results;
            object[] args = new object[]{
                null};
            args[0] = sText;
            results = this.Invoke(methodName, args);
            result = results[0] as string;
            return result;
        }

        public IAsyncResult BeginSendTest(string sText, AsyncCallback callback, object asyncState)
        {
            // Like the other Begin methods, this one relies on the attribute of the synchronous
            // SendTest for its metadata.
            string methodName = "SendTest";
            IAsyncResult asyncResult;
            object[] args = new object[]{
                null};
            args[0] = sText;
            asyncResult = this.BeginInvoke(methodName, args, callback, asyncState);
            return asyncResult;
        }

        public string EndSendTest(IAsyncResult asyncResult)
        {
            string result;
            object[] results = this.EndInvoke(asyncResult);
            result = results[0] as string;
            return result;
        }

        /// <summary>
        /// Forces the class constructor of the TorratraGuests unit to run before this client is
        /// first used.
        /// </summary>
        static TorratraPublic()
        {
            RuntimeHelpers.RunClassConstructor(typeof(dyndns.Units.TorratraGuests).TypeHandle);
        }

        /// <summary>
        /// Factory that records TorratraPublic's type handle and builds new clients on request.
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public class TorratraPublicFactory : Borland.Delphi.ClassRef
        {
            /// <summary>
            /// Set once by the static constructor.
            /// </summary>
            public static dyndns.TorratraPublic.TorratraPublicFactory Instance;
            public TorratraPublicFactory()
            {
                this.FInstanceTypeHandle = typeof(dyndns.TorratraPublic).TypeHandle;
            }
            /// <summary>
            /// Creates the single factory instance and forces TorratraPublic's static constructor
            /// to run.
            /// </summary>
            static TorratraPublicFactory()
            {
                dyndns.TorratraPublic.TorratraPublicFactory.Instance = new dyndns.TorratraPublic.TorratraPublicFactory();
                RuntimeHelpers.RunClassConstructor(typeof(dyndns.TorratraPublic).TypeHandle);
            }
            /// <summary>
            /// Each call returns a new client that uses the default Url.
            /// </summary>
            public virtual object CreateInstance()
            {
                object client = new dyndns.TorratraPublic();
                return client;
            }
        }
    }
}
