/*
 * Implements a System.Net certificate policy that accepts a server certificate only when the
 * reported problem code is zero. The class also carries Delphi-style object members that forward
 * to TObjectHelper, and a nested metaclass that can create Tmypolicy instances.
 */
namespace mypolicy
{
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using System.Net;
using System.Security.Cryptography.X509Certificates;
      [TUnitName("mypolicy")]
      public class Tmypolicy : ICertificatePolicy
      {
        /// <summary>
        /// The result depends only on certificateProblem: 0 gives true and any other value, such as
        /// -1 or 5, gives false. The service point, certificate and request are never read.
        /// </summary>
        public bool CheckValidationResult(ServicePoint srvPoint, X509Certificate certificate, WebRequest request, int certificateProblem)
        {
          bool Result = certificateProblem == 0;

          return Result;
        }
      /// <summary>
      /// Forwards to TObjectHelper.Free with this instance.
      /// </summary>
      public void Free()
      {
        TObjectHelper.Free(this);
      }
      [return: TAliasType(typeof(ClassRef))]
      public ClassRef ClassType()
      {
        return TObjectHelper.ClassType(this);
      }
      /// <summary>
      /// This and the other static members marked with TMethodAttribute take the metaclass as Self
      /// in place of an instance, and forward it unchanged to the matching TObjectHelper call.
      /// </summary>
      [TMethodAttribute(4u)]
      public static string ClassName(TmypolicyMetaclass Self)
      {
        return TObjectHelper.ClassName(Self);
      }
      [TMethodAttribute(4u)]
      public static bool ClassNameIs(TmypolicyMetaclass Self, [In] string Name)
      {
        return TObjectHelper.ClassNameIs(Self, Name);
      }
      [TMethodAttribute(4u)]
      [return: TAliasType(typeof(ClassRef))]
      public static ClassRef ClassParent(TmypolicyMetaclass Self)
      {
        return TObjectHelper.ClassParent(Self);
      }
      [TMethodAttribute(4u)]
      public static Type ClassInfo(TmypolicyMetaclass Self)
      {
        return TObjectHelper.ClassInfo(Self);
      }
      [TMethodAttribute(4u)]
      public static bool InheritsFrom(TmypolicyMetaclass Self, ClassRef AClass)
      {
        return TObjectHelper.InheritsFrom(Self, AClass);
      }
      [TMethodAttribute(4u)]
      public static System.Reflection.MemberInfo MethodAddress(TmypolicyMetaclass Self, [In] string AName)
      {
        return TObjectHelper.MethodAddress(Self, AName);
      }
      [TMethodAttribute(4u)]
      public static string MethodName(TmypolicyMetaclass Self, System.Reflection.MemberInfo ACode)
      {
        return TObjectHelper.MethodName(Self, ACode);
      }
      public object FieldAddress([In] string AName)
      {
        return TObjectHelper.FieldAddress(this, AName);
      }
      public void Dispatch(ref object Message)
      {
        TObjectHelper.Dispatch(this, ref Message);
      }
      public Tmypolicy()
      {
      }

      [ComVisible(false)]
      [CLSCompliant(false)]
      public class TmypolicyMetaclass : ClassRef
      {
        /// <summary>
        /// Filled once by the static constructor, so all callers share the one metaclass object.
        /// </summary>
        public static TmypolicyMetaclass Instance;
        public TmypolicyMetaclass()
        {
          // The stored type handle is what ties this metaclass to Tmypolicy.
          FInstanceTypeHandle = typeof(Tmypolicy).TypeHandle;
        }
        static TmypolicyMetaclass()
        {
          Instance = new TmypolicyMetaclass();
        }
        /// <summary>
        /// Uses the parameterless constructor, so a created policy has no state beyond a plain new
        /// Tmypolicy.
        /// </summary>
        public virtual object CreateInstance()
        {
          object result = new Tmypolicy();
          return result;
        }
      }
      }
}
