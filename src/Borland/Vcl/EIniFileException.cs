/*
 * Defines the exception raised for INI-file errors, plus a class-reference object for it. The
 * static members marked as class functions take a ClassFactory as Self in place of an instance.
 * They pass it to the Borland.Delphi helpers, which do the work, while the instance members pass
 * this. Reading ClassFactory.Instance runs three static constructors in a fixed order: the
 * factory's, then this class's, then the IniFiles unit's.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;
using Borland.Delphi.Units;
namespace Borland.Vcl
{
    /// <summary>
    /// The class declares no fields of its own, so an instance carries only what System.Exception
    /// holds.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.IniFiles")]
    public class EIniFileException : System.Exception
    {
        /// <summary>
        /// Self is a class reference rather than an instance because a new exception has to be
        /// produced. Args is a params array, so CreateFmt(factory, msg, a, b) reaches the helper as
        /// a two-element array, and a call with no extra values passes an empty one.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static System.Exception CreateFmt(Borland.Vcl.EIniFileException.ClassFactory Self, [System.Runtime.InteropServices.InAttribute()] string Msg, [System.Runtime.InteropServices.InAttribute()] params object[] Args)
        {
            System.Exception Result;
            Result = Borland.Delphi.ExceptionHelper.CreateFmt(((Borland.Vcl.EIniFileException.ClassFactory)(Self)), ((string)(Msg)), ((object[])(Args)));
            return Result;
        }

        /// <summary>
        /// The help context number is handed on unchanged; no range check is made here.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static System.Exception CreateHelp(Borland.Vcl.EIniFileException.ClassFactory Self, [System.Runtime.InteropServices.InAttribute()] string Msg, int AHelpContext)
        {
            System.Exception Result;
            Result = Borland.Delphi.ExceptionHelper.CreateHelp(((Borland.Vcl.EIniFileException.ClassFactory)(Self)), ((string)(Msg)), AHelpContext);
            return Result;
        }

        /// <summary>
        /// Unlike CreateFmt, Args is a plain array here, because C# allows a params array only as
        /// the last parameter and AHelpContext must follow it. Callers build the array themselves.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static System.Exception CreateFmtHelp(Borland.Vcl.EIniFileException.ClassFactory Self, [System.Runtime.InteropServices.InAttribute()] string Msg, [System.Runtime.InteropServices.InAttribute()] object[] Args, int AHelpContext)
        {
            System.Exception Result;
            Result = Borland.Delphi.ExceptionHelper.CreateFmtHelp(((Borland.Vcl.EIniFileException.ClassFactory)(Self)), ((string)(Msg)), ((object[])(Args)), AHelpContext);
            return Result;
        }

        /// <summary>
        /// This is a method, distinct from the HResult property inherited from System.Exception, so
        /// it must be called with parentheses. It asks the helper for the value using this
        /// instance.
        /// </summary>
        public int HResult()
        {
            int Result;
            Result = Borland.Delphi.ExceptionHelper.HResult(this);
            return Result;
        }

        public void Free()
        {
            Borland.Delphi.TObjectHelper.Free(((object)(this)));
        }

        /// <summary>
        /// Works from an instance, whereas ClassName, ClassParent and the other static members
        /// below start from a class reference passed as Self.
        /// </summary>
        [return: TAliasType(typeof(Borland.Delphi.ClassRef))]
        public Borland.Delphi.ClassRef ClassType()
        {
            Borland.Delphi.ClassRef Result;
            Result = Borland.Delphi.TObjectHelper.ClassType(((object)(this)));
            return Result;
        }

        /// <summary>
        /// This and the following class functions forward Self to TObjectHelper; a null Self is
        /// passed through without a check.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static string ClassName(Borland.Vcl.EIniFileException.ClassFactory Self)
        {
            string Result;
            Result = Borland.Delphi.TObjectHelper.ClassName(((Borland.Vcl.EIniFileException.ClassFactory)(Self)));
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static bool ClassNameIs(Borland.Vcl.EIniFileException.ClassFactory Self, [System.Runtime.InteropServices.InAttribute()] string Name)
        {
            bool Result;
            Result = Borland.Delphi.TObjectHelper.ClassNameIs(((Borland.Vcl.EIniFileException.ClassFactory)(Self)), ((string)(Name)));
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        [return: TAliasType(typeof(Borland.Delphi.ClassRef))]
        public static Borland.Delphi.ClassRef ClassParent(Borland.Vcl.EIniFileException.ClassFactory Self)
        {
            Borland.Delphi.ClassRef Result;
            Result = Borland.Delphi.TObjectHelper.ClassParent(((Borland.Vcl.EIniFileException.ClassFactory)(Self)));
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static System.Type ClassInfo(Borland.Vcl.EIniFileException.ClassFactory Self)
        {
            System.Type Result;
            Result = Borland.Delphi.TObjectHelper.ClassInfo(((Borland.Vcl.EIniFileException.ClassFactory)(Self)));
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static bool InheritsFrom(Borland.Vcl.EIniFileException.ClassFactory Self, Borland.Delphi.ClassRef AClass)
        {
            bool Result;
            Result = Borland.Delphi.TObjectHelper.InheritsFrom(((Borland.Vcl.EIniFileException.ClassFactory)(Self)), ((Borland.Delphi.ClassRef)(AClass)));
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static MemberInfo MethodAddress(Borland.Vcl.EIniFileException.ClassFactory Self, [System.Runtime.InteropServices.InAttribute()] string AName)
        {
            MemberInfo Result;
            Result = Borland.Delphi.TObjectHelper.MethodAddress(((Borland.Vcl.EIniFileException.ClassFactory)(Self)), ((string)(AName)));
            return Result;
        }

        /// <summary>
        /// This is the reverse of MethodAddress: it takes a MemberInfo and gives back a name, both
        /// lookups done by TObjectHelper.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(TMethodKind.mkClassFunction)]
        public static string MethodName(Borland.Vcl.EIniFileException.ClassFactory Self, MemberInfo ACode)
        {
            string Result;
            Result = Borland.Delphi.TObjectHelper.MethodName(((Borland.Vcl.EIniFileException.ClassFactory)(Self)), ((System.Reflection.MemberInfo)(ACode)));
            return Result;
        }

        public object FieldAddress([System.Runtime.InteropServices.InAttribute()] string AName)
        {
            object Result;
            Result = Borland.Delphi.TObjectHelper.FieldAddress(((object)(this)), ((string)(AName)));
            return Result;
        }

        /// <summary>
        /// Message is passed by reference, so any change the helper makes to it is visible to the
        /// caller afterwards.
        /// </summary>
        public void Dispatch(ref object Message)
        {
            Borland.Delphi.TObjectHelper.Dispatch(((object)(this)), ref Message);
        }


        /// <summary>
        /// Forces the IniFiles unit's class constructor to run before any static member of this
        /// exception is used. RunClassConstructor does nothing if that constructor has already run.
        /// </summary>
        static EIniFileException()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
        }

        /// <summary>
        /// The three constructors mirror System.Exception's, and each is called by the matching
        /// ClassFactory.CreateInstance overload.
        /// </summary>
        public EIniFileException()
        {
        }

        public EIniFileException(string message) : base(message)
        {
        }

        public EIniFileException(string message, System.Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// This is the class reference for EIniFileException: code holding only a ClassRef can use
        /// it to build this exception.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public class ClassFactory : Borland.Delphi.ClassRef
        {

            public ClassFactory()
            {
                this.FInstanceTypeHandle = typeof(Borland.Vcl.EIniFileException).TypeHandle;
            }

            static ClassFactory()
            {
                // Instance is assigned before EIniFileException's class constructor runs, so that
                // constructor, and the IniFiles one it triggers, already see a non-null Instance.
                Borland.Vcl.EIniFileException.ClassFactory.Instance = new Borland.Vcl.EIniFileException.ClassFactory();
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.EIniFileException).TypeHandle);
            }

            /// <summary>
            /// Because the class declares an explicit static constructor, the first read of this
            /// field runs that constructor before the value is returned.
            /// </summary>
            public static EIniFileException.ClassFactory Instance;

            /// <summary>
            /// Each overload returns the new exception typed as object, so callers must cast it
            /// back.
            /// </summary>
            public virtual object CreateInstance()
            {
                object Result;
                Result = ((object)(new Borland.Vcl.EIniFileException()));
                return Result;
            }

            public virtual object CreateInstance([System.Runtime.InteropServices.InAttribute()] string message)
            {
                object Result;
                Result = ((object)(new Borland.Vcl.EIniFileException(((string)(message)))));
                return Result;
            }

            public virtual object CreateInstance([System.Runtime.InteropServices.InAttribute()] string message, [System.Runtime.InteropServices.InAttribute()] System.Exception innerException)
            {
                object Result;
                Result = ((object)(new Borland.Vcl.EIniFileException(((string)(message)), ((System.Exception)(innerException)))));
                return Result;
            }
        }
    }
}
