/*
 * Provides an asynchronous SOAP client call for the check_zzf web method, and a TDataChunk type
 * marked for XML serialization. Begincheck_zzf packs three strings and starts the call through
 * SoapHttpClientProtocol; Endcheck_zzf takes the IAsyncResult it returned and reads the string
 * result. Each class has a nested ClassFactory whose static constructor stores a shared Instance,
 * then runs the outer class's static constructor, which in turn runs the LogService unit's.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Borland.Delphi;
using Borland.Vcl.Units;
using Borland.Delphi.Units;
using dalvonex.Units;
namespace dalvonex
{
    public partial class LabelConfigService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <summary>
        /// The order of Params must match the web method's parameters: sid at 0, plz at 1, option
        /// at 2. BeginInvoke identifies the method by the name in M and returns an IAsyncResult
        /// without waiting for the reply. callback and asyncState are passed through unchanged.
        /// </summary>
        public System.IAsyncResult Begincheck_zzf(string sid, string plz, string option, System.AsyncCallback callback, object asyncState)
        {
            System.IAsyncResult Result;
            string M = "check_zzf";
            object[] Params = new object[3];
            Params[0] = sid;
            Params[1] = plz;
            Params[2] = option;
            Result = base.BeginInvoke(M, Params, callback, asyncState);
            return Result;
        }

        /// <summary>
        /// Must be given the IAsyncResult from Begincheck_zzf. EndInvoke waits if the call is still
        /// running, then returns the result values with the method's return value first.
        /// </summary>
        public string Endcheck_zzf(System.IAsyncResult asyncResult)
        {
            string Result;
            object[] Params;
            Params = base.EndInvoke(asyncResult);
            // The as cast yields null rather than throwing when the first element is null or not a
            // string.
            Result = Params[0] as string;
            return Result;
        }


        /// <summary>
        /// Makes sure the LogService unit is initialised before this proxy's static members are
        /// used; a repeated request does nothing.
        /// </summary>
        static LabelConfigService()
        {
            RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
        }

        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public class ClassFactory : Borland.Delphi.ClassRef
        {

            public ClassFactory()
            {
                this.FInstanceTypeHandle = typeof(LabelConfigService).TypeHandle;
            }

            static ClassFactory()
            {
                // Instance is stored first, then the proxy's class constructor runs. Reading
                // Instance therefore initialises the factory, the proxy and LogService, in that
                // order.
                LabelConfigService.ClassFactory.Instance = new dalvonex.LabelConfigService.ClassFactory();
                RuntimeHelpers.RunClassConstructor(typeof(dalvonex.LabelConfigService).TypeHandle);
            }

            public static LabelConfigService.ClassFactory Instance;

            /// <summary>
            /// Only a parameterless overload exists here; the new proxy is returned typed as
            /// object.
            /// </summary>
            public virtual object CreateInstance()
            {
                object Result;
                Result = ((object)(new dalvonex.LabelConfigService()));
                return Result;
            }
        }
    }


    /// <summary>
    /// The attribute places this type in the XML namespace it names, and its four public fields are
    /// the members that get serialized.
    /// </summary>
    [Borland.Delphi.TUnitName("dalvonex.logsvc1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TDataChunk
    {

        /// <summary>
        /// Offset and Length are unsigned, so they cannot hold negative values; a new chunk has 0
        /// in both.
        /// </summary>
        public uint Offset;
        public uint Length;
        public string MD5;
        /// <summary>
        /// Data and MD5 start as null, not empty, so code reading a fresh or partly filled chunk
        /// must allow for null.
        /// </summary>
        public int[] Data;


        /// <summary>
        /// This and the reflection-style members below forward to TObjectHelper. The static ones
        /// take TDataChunk's ClassFactory as Self.
        /// </summary>
        public void Free()
        {
            Borland.Delphi.TObjectHelper.Free(((object)(this)));
        }

        [return: TAliasType(typeof(Borland.Delphi.ClassRef))]
        public Borland.Delphi.ClassRef ClassType()
        {
            Borland.Delphi.ClassRef Result;
            Result = Borland.Delphi.TObjectHelper.ClassType(((object)(this)));
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static string ClassName(dalvonex.TDataChunk.ClassFactory Self)
        {
            string Result;
            Result = Borland.Delphi.TObjectHelper.ClassName(((dalvonex.TDataChunk.ClassFactory)(Self)));
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static bool ClassNameIs(dalvonex.TDataChunk.ClassFactory Self, [System.Runtime.InteropServices.InAttribute()] string Name)
        {
            bool Result;
            Result = Borland.Delphi.TObjectHelper.ClassNameIs(((dalvonex.TDataChunk.ClassFactory)(Self)), ((string)(Name)));
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        [return: TAliasType(typeof(Borland.Delphi.ClassRef))]
        public static Borland.Delphi.ClassRef ClassParent(dalvonex.TDataChunk.ClassFactory Self)
        {
            Borland.Delphi.ClassRef Result;
            Result = Borland.Delphi.TObjectHelper.ClassParent(((dalvonex.TDataChunk.ClassFactory)(Self)));
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static System.Type ClassInfo(dalvonex.TDataChunk.ClassFactory Self)
        {
            System.Type Result;
            Result = Borland.Delphi.TObjectHelper.ClassInfo(((dalvonex.TDataChunk.ClassFactory)(Self)));
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static bool InheritsFrom(dalvonex.TDataChunk.ClassFactory Self, Borland.Delphi.ClassRef AClass)
        {
            bool Result;
            Result = Borland.Delphi.TObjectHelper.InheritsFrom(((dalvonex.TDataChunk.ClassFactory)(Self)), ((Borland.Delphi.ClassRef)(AClass)));
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static MemberInfo MethodAddress(dalvonex.TDataChunk.ClassFactory Self, [System.Runtime.InteropServices.InAttribute()] string AName)
        {
            MemberInfo Result;
            Result = Borland.Delphi.TObjectHelper.MethodAddress(((dalvonex.TDataChunk.ClassFactory)(Self)), ((string)(AName)));
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static string MethodName(dalvonex.TDataChunk.ClassFactory Self, MemberInfo ACode)
        {
            string Result;
            Result = Borland.Delphi.TObjectHelper.MethodName(((dalvonex.TDataChunk.ClassFactory)(Self)), ((System.Reflection.MemberInfo)(ACode)));
            return Result;
        }

        public object FieldAddress([System.Runtime.InteropServices.InAttribute()] string AName)
        {
            object Result;
            Result = Borland.Delphi.TObjectHelper.FieldAddress(((object)(this)), ((string)(AName)));
            return Result;
        }

        public void Dispatch(ref object Message)
        {
            Borland.Delphi.TObjectHelper.Dispatch(((object)(this)), ref Message);
        }


        /// <summary>
        /// Runs LogService's class constructor before TDataChunk's static members are used; a
        /// constructor that has already run is not repeated.
        /// </summary>
        static TDataChunk()
        {
            RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
        }

        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public class ClassFactory : Borland.Delphi.ClassRef
        {

            public ClassFactory()
            {
                this.FInstanceTypeHandle = typeof(dalvonex.TDataChunk).TypeHandle;
            }

            static ClassFactory()
            {
                // Same ordering as the proxy's factory: Instance is set first, then TDataChunk's
                // class constructor runs, and through it LogService's.
                dalvonex.TDataChunk.ClassFactory.Instance = new dalvonex.TDataChunk.ClassFactory();
                RuntimeHelpers.RunClassConstructor(typeof(dalvonex.TDataChunk).TypeHandle);
            }

            public static TDataChunk.ClassFactory Instance;

            /// <summary>
            /// Returns a new chunk with every field at its default value.
            /// </summary>
            public virtual object CreateInstance()
            {
                object Result;
                Result = ((object)(new dalvonex.TDataChunk()));
                return Result;
            }
        }
    }
}
