/*
 * SOAP client proxy for a routing web service. The constructor sets the endpoint, and WSRouting
 * sends two XML strings plus a user name and password as one RPC call, then returns the string
 * result. The Begin and End methods offer the same call asynchronously. A nested factory holds a
 * shared instance that creates new proxies.
 */
using Borland.Delphi;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace evvano
{
    [TUnitName("evvano.IWebService_Routingservice")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "IWebService_Routingbinding", Namespace = "http://tempuri.org/")]
    public class IWebService_Routingservice : SoapHttpClientProtocol
    {
        public IWebService_Routingservice()
        {
            // Default endpoint; callers can reassign Url before making a call.
            Url = "http://routes.example/cgi-bin/ws_routing.exe/soap/IWebService_Routing";
        }

        [SoapRpcMethod("urn:WebService_RoutingIntf-IWebService_Routing#WSRouting", RequestNamespace = "urn:WebService_RoutingIntf-IWebService_Routing", ResponseNamespace = "urn:WebService_RoutingIntf-IWebService_Routing")]
        [return: SoapElement("return")]
        public string WSRouting(string input_xml, string daten_xml, string user, string pw)
        {
            // Invoke returns the response parts as an array; element 0 holds the "return" element,
            // and the as cast yields null if it is not a string.
            return (Invoke("WSRouting", new object[]
            {
                input_xml,
                daten_xml,
                user,
                pw
            })[0] as string);
        }

        public IAsyncResult BeginWSRouting(string input_xml, string daten_xml, string user, string pw, AsyncCallback callback, object asyncState)
        {
            // Sends the same four arguments in the same order as WSRouting; pass the returned
            // IAsyncResult to EndWSRouting to get the string.
            return BeginInvoke("WSRouting", new object[]
            {
                input_xml,
                daten_xml,
                user,
                pw
            }, callback, asyncState);
        }

        public string EndWSRouting(IAsyncResult asyncResult)
        {
            // Takes element 0, like WSRouting, so a non-string result comes back as null.
            return (EndInvoke(asyncResult)[0] as string);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ServiceClassFactory : ClassRef
        {
            public static ServiceClassFactory Instance = new ServiceClassFactory();

            public ServiceClassFactory()
            {
                // Records the proxy type as the type this class reference creates.
                FInstanceTypeHandle = typeof(IWebService_Routingservice).TypeHandle;
            }

            public virtual object CreateInstance()
            {
                object result = new IWebService_Routingservice();
                return result;
            }
        }
    }
}
