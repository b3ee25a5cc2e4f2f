/*
 * Sets up process-wide ADO and COM state and offers a dialog that lets the user build a connection
 * string. ADODB's static constructor fills the lookup tables, forces the class constructors of the
 * units it depends on to run first, registers Finalization, and then calls InitializeNativeState.
 * That method gets a COM allocator, creates the buffer list and builds EmptyParam from ADOInt's
 * variant template. The smaller classes each follow the same shape: run their dependencies' static
 * constructors, then call an initializer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.Units;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl.Units
{
    /// <summary>
    /// Holds shared static state only; every field is assigned in the static constructor or in
    /// InitializeNativeState.
    /// </summary>
    public sealed class ADODB
    {
        /// <summary>
        /// Built by InitEmptyParam from ADOInt.EmptyParamData by copying it into native memory and
        /// reading it back as a managed object.
        /// </summary>
        public static object EmptyParam;
        /// <summary>
        /// Created in InitializeNativeState and freed in Finalization.
        /// </summary>
        internal static TDBBufferList NativeBuffers;
        /// <summary>
        /// Filled by CoGetMalloc in InitializeNativeState and set to null in Finalization.
        /// </summary>
        internal static IMalloc GlobalMalloc;
        /// <summary>
        /// These tables are filled once in the static constructor; readonly fixes only the array
        /// references, so their elements can still be written.
        /// </summary>
        internal static readonly uint[] CommandTypeValues;
        internal static readonly uint[] ConnectModeValues;
        internal static readonly uint[] ConnectOptionValues;
        internal static readonly uint[] CursorLocationValues;
        internal static readonly uint[] CursorOptionValues;
        internal static readonly uint[] CursorTypeValues;
        /// <summary>
        /// Holds 38 entries, the same count as vtFieldMap.
        /// </summary>
        internal static readonly uint[] DataTypeValues;
        internal static readonly uint[] EventReasonValues;
        internal static readonly uint[] EventStatusValues;
        internal static readonly uint[] ExecuteOptionValues;
        internal static readonly uint[] FilterGroupValues;
        internal static readonly uint[] IsolationLevelValues;
        internal static readonly uint[] LockTypeValues;
        internal static readonly uint[] MarshalOptionValues;
        internal static readonly uint[] ObjectStateValues;
        internal static readonly uint[] ParameterAttributeValues;
        internal static readonly uint[] ParameterDirectionValues;
        internal static readonly uint[] RecordStatusValues;
        internal static readonly uint[] SeekOptionValues;
        internal static readonly uint[] AffectRecordsValues;
        internal static readonly uint[] XactAttributeValues;
        /// <summary>
        /// The well-known IUnknown interface id, passed as riid so the OLE DB calls in
        /// PromptDataSource return the data source as a plain IUnknown.
        /// </summary>
        internal static Guid IID_IUnknown;
        internal static readonly ushort[] vtFieldMap;

        /// <summary>
        /// Order matters here: the tables are filled first, then dependent class constructors are
        /// forced to run, and InitializeNativeState comes last. This way ActiveX, ComObj and ADOInt
        /// are initialised before CoGetMalloc and EmptyParamData are used.
        /// </summary>
        static ADODB()
        {
            ADODB.CommandTypeValues = new uint[6] { 8U, 1U, 2U, 4U, 256U, 512U };
            ADODB.ConnectModeValues = new uint[8] { 0U, 1U, 2U, 3U, 4U, 8U, 12U, 16U };
            ADODB.ConnectOptionValues = new uint[2] { 4294967295U, 16U };
            ADODB.CursorLocationValues = new uint[2] { 2U, 3U };
            ADODB.CursorOptionValues = new uint[13] { 256U, 512U, 16778240U, 16779264U, 16809984U, 8192U, 16384U, 65536U, 131072U, 262144U, 524288U, 4194304U, 8388608U };
            ADODB.CursorTypeValues = new uint[5] { 4294967295U, 0U, 1U, 2U, 3U };
            ADODB.DataTypeValues = new uint[38] { 0U, 200U, 2U, 3U, 18U, 11U, 5U, 5U, 6U, 7U, 7U, 7U, 128U, 204U, 3U, 205U, 201U, 205U, 205U, 205U, 205U, 205U, 0U, 129U, 202U, 20U, 0U, 0U, 0U, 0U, 0U, 0U, 12U, 13U, 9U, 72U, 0U, 0U };
            ADODB.EventReasonValues = new uint[15] { 1U, 2U, 3U, 4U, 5U, 6U, 7U, 8U, 9U, 10U, 11U, 12U, 13U, 14U, 15U };
            ADODB.EventStatusValues = new uint[5] { 1U, 2U, 3U, 4U, 5U };
            ADODB.ExecuteOptionValues = new uint[4] { 16U, 32U, 64U, 128U };
            ADODB.FilterGroupValues = new uint[7] { 4294967295U, 0U, 1U, 2U, 3U, 4U, 5U };
            ADODB.IsolationLevelValues = new uint[9] { 4294967295U, 16U, 256U, 256U, 4096U, 4096U, 65536U, 1048576U, 1048576U };
            ADODB.LockTypeValues = new uint[5] { 4294967295U, 1U, 2U, 3U, 4U };
            ADODB.MarshalOptionValues = new uint[2] { 0U, 1U };
            ADODB.ObjectStateValues = new uint[5] { 0U, 1U, 2U, 4U, 8U };
            ADODB.ParameterAttributeValues = new uint[3] { 16U, 64U, 128U };
            ADODB.ParameterDirectionValues = new uint[5] { 0U, 1U, 2U, 3U, 4U };
            ADODB.RecordStatusValues = new uint[18] { 0U, 1U, 2U, 4U, 8U, 16U, 64U, 128U, 256U, 1024U, 2048U, 4096U, 8192U, 16384U, 32768U, 65536U, 131072U, 262144U };
            ADODB.SeekOptionValues = new uint[6] { 1U, 2U, 4U, 8U, 16U, 32U };
            ADODB.AffectRecordsValues = new uint[4] { 1U, 2U, 3U, 4U };
            ADODB.XactAttributeValues = new uint[2] { 131072U, 262144U };
            ADODB.IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
            ADODB.vtFieldMap = new ushort[38] { (ushort)0, (ushort)8, (ushort)2, (ushort)3, (ushort)18, (ushort)11, (ushort)5, (ushort)5, (ushort)6, (ushort)7, (ushort)7, (ushort)7, (ushort)8209, (ushort)8209, (ushort)3, (ushort)8209, (ushort)8, (ushort)8209, (ushort)8209, (ushort)0, (ushort)0, (ushort)0, (ushort)0, (ushort)8, (ushort)8, (ushort)14, (ushort)0, (ushort)0, (ushort)0, (ushort)0, (ushort)0, (ushort)0, (ushort)0, (ushort)0, (ushort)0, (ushort)8, (ushort)0, (ushort)0 };
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(TypInfo).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Db).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(OleDB).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ADOInt).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Contnrs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(MutexStartup).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBConsts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ComObj).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ADOConst).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(WinUtils).TypeHandle);
            // Passes Finalization as a _FinalizeHandler to System.cjw before any native state
            // exists.
            global::Borland.Delphi.Units.System.cjw(new _FinalizeHandler(Finalization));
            ADODB.InitializeNativeState();
        }

        /// <summary>
        /// Returns the connection string chosen in the prompt, or InitialString unchanged when the
        /// prompt does not succeed. Two COM objects are created from the same class id, one used as
        /// IDataInitialize and one as IDBPromptInitialize.
        /// </summary>
        public static string PromptDataSource(int ParentHandle, string InitialString)
        {
            int promptResult;
            int status;
            bool succeeded;
            int getResult;
            string str = InitialString;
            IDataInitialize ppDataInitialize = (IDataInitialize)ComObj.CreateComObject(new Guid("{2206CDB2-19C1-11D1-89E0-00C04FD7A829}"));
            object dataSource = null;
            // Only a non-empty InitialString is turned into a data source, which then pre-fills
            // the prompt; otherwise the prompt starts from null.
            if (Borland.Delphi.Units.System.ciw(InitialString, "") != 0)
            {
                IDataInitialize dataInitialize = ppDataInitialize;
                int dwFlags = 1;
                string pwszInitializationString = InitialString;
                Guid riid = ADODB.IID_IUnknown;
                object existingSource = dataSource;
                // getResult is not checked, so a string that cannot be parsed still leads on to
                // the prompt, with whatever dataSource the call left.
                getResult = dataInitialize.GetDataSource(null, (uint)dwFlags, pwszInitializationString, riid, ref existingSource);
                dataSource = existingSource;
            }
            IDBPromptInitialize pDBPromptInitialize = (IDBPromptInitialize)ComObj.CreateComObject(new Guid("{2206CDB2-19C1-11D1-89E0-00C04FD7A829}"));
            IDBPromptInitialize dbPromptInitialize = pDBPromptInitialize;
            int hWndParent = ParentHandle;
            int dwPromptOptions1 = 2;
            int dwPromptOptions2 = 0;
            IntPtr ppwszInitialString = IntPtr.Zero;
            Guid riid1 = ADODB.IID_IUnknown;
            object promptedSource = dataSource;
            // dataSource is passed by ref so the prompt can edit the existing source or replace
            // it; the result is copied back on the next line.
            promptResult = dbPromptInitialize.PromptDataSource(null, (uint)hWndParent, (uint)dwPromptOptions1, (uint)dwPromptOptions2, ppwszInitialString, null, riid1, ref promptedSource);
            dataSource = promptedSource;
            status = promptResult;
            // An HRESULT with its sign bit set is a failure. For example, 0x80004005 gives a
            // non-zero AND with int.MinValue, so succeeded is false and str stays InitialString; 0
            // and 1 both count as success.
            succeeded = (status & int.MinValue) == 0;
            if (succeeded)
            {
                IntPtr ppwszInitString;
                // Converts the data source the user confirmed back into an initialization string,
                // which PtrToStringUni reads as a UTF-16 string.
                ppDataInitialize.GetInitializationString(dataSource, true, out ppwszInitString);
                str = Marshal.PtrToStringUni(ppwszInitString);
            }
            return str;
        }

        /// <summary>
        /// Converts the TOleVarData template into a managed object by way of an unmanaged buffer.
        /// </summary>
        internal unsafe static void InitEmptyParam()
        {
            IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(TOleVarData));
            try
            {
                // fDeleteOld is false because the freshly allocated buffer holds no prior variant
                // to release.
                System.Runtime.InteropServices.Marshal.StructureToPtr((object)ADOInt.EmptyParamData, buffer, false);
                ADODB.EmptyParam = System.Runtime.InteropServices.Marshal.GetObjectForNativeVariant(buffer);
            }
            finally
            {
                // Runs even if the conversion throws, so the buffer is released on every path.
                System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// Reverses InitializeNativeState: it frees the buffer list and drops the allocator
        /// reference.
        /// </summary>
        public static void Finalization()
        {
            try
            {
                ADODB.NativeBuffers.Free();
                ADODB.GlobalMalloc = (IMalloc)null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Must run after ActiveX and ADOInt are initialised; the static constructor ensures this
        /// by calling it last.
        /// </summary>
        public static void InitializeNativeState()
        {
            // The HRESULT from CoGetMalloc goes through ComObj.OleCheck before the buffer list is
            // created. The value 1 is the memory context argument the COM API takes.
            ComObj.OleCheck(ActiveX.CoGetMalloc(1U, out ADODB.GlobalMalloc));
            ADODB.NativeBuffers = new TDBBufferList();
            ADODB.InitEmptyParam();
        }
    }

    /// <summary>
    /// Forces the System, Windows, Variants and ComObj class constructors to run, then calls
    /// InitializeMutex, whose body is empty.
    /// </summary>
    internal sealed class MutexStartup
    {
        static MutexStartup()
        {
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ComObj).TypeHandle);
            MutexStartup.InitializeMutex();
        }

        internal static void InitializeMutex()
        {
        }
    }

    /// <summary>
    /// Holds two TOleVarData templates; ADODB.InitEmptyParam copies EmptyParamData into native
    /// memory to build ADODB.EmptyParam.
    /// </summary>
    public sealed class ADOInt
    {
        public static TOleVarData NullVariantData = new TOleVarData()
        {
            Reserved1 = 1L,
            Reserved2 = 0L
        };
        public static TOleVarData EmptyParamData = new TOleVarData()
        {
            Reserved1 = 10L,
            Reserved2 = 2147614724L
        };

        /// <summary>
        /// Runs its dependencies' class constructors before the empty InitializeVariants; the field
        /// initializers above have already run by this point.
        /// </summary>
        static ADOInt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ComObj).TypeHandle);
            ADOInt.InitializeVariants();
        }

        public static void InitializeVariants()
        {
        }
    }

    /// <summary>
    /// Exposes SOleError as a resource key string marked with TResourceKeyString; its static
    /// constructor only forces System's constructor and then calls an empty initializer.
    /// </summary>
    public sealed class ComConst
    {

        [TResourceKeyString]
        public const string SOleError = "Borland.Vcl.ComConst:SOleError";

        static ComConst()
        {
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            ComConst.InitializeComConstants();
        }

        public static void InitializeComConstants()
        {
        }
    }

    /// <summary>
    /// Its static constructor runs System's class constructor and then the empty
    /// InitializeConstants; ADODB forces this class to initialise through RunClassConstructor.
    /// </summary>
    public sealed class ADOConst
    {
        static ADOConst()
        {
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            ADOConst.InitializeConstants();
        }

        public static void InitializeConstants()
        {
        }
    }
}
