// Stand-in for the Delphi for .NET runtime: the types and units that src/Borland's runtime parts (VclTypes,
// ADODB) name, the COM/OLE DB interfaces and the UrlMon/WinInet download calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	public interface IDBSession { }

	[StructLayout(LayoutKind.Sequential)]
	public struct _cpinfo
	{
		public uint MaxCharSize;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public byte[] DefaultChar;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)] public byte[] LeadByte;
	}

	public delegate void TFindMethodNameEvent(TWriter Writer, MemberInfo AMethod, ref string MethodName);
	public delegate void TIterator(object Item);
	public delegate void TForEachZoneProc(TDockZone Zone);

	public enum TSQLToken : byte
	{
		stUnknown, stTableName, stFieldName, stAscending, stDescending, stSelect, stFrom, stWhere, stGroupBy, stHaving,
		stUnion, stPlan, stOrderBy, stForUpdate, stEnd, stPredicate, stValue, stIsNull, stIsNotNull, stLike, stAnd, stOr,
		stNumber, stAllFields, stComment, stDistinct
	}

	public enum TShortCut : ushort { }
	public enum TPopupAlignment : byte { paLeft, paRight, paCenter }

	[Flags]
	public enum TOwnerDrawState : ushort
	{
		odSelected = 1, odGrayed = 2, odDisabled = 4, odChecked = 8, odFocused = 16, odDefault = 32, odHotLight = 64,
		odInactive = 128, odNoAccel = 256, odNoFocusRect = 512, odReserved1 = 1024, odReserved2 = 2048, odComboBoxEdit = 4096
	}

	[Flags]
	public enum TFilerFlags : byte { ffInherited = 1, ffChildPos = 2, ffInline = 4 }

	public enum TDataEvent : byte
	{
		deFieldChange, deRecordChange, deDataSetChange, deDataSetScroll, deLayoutChange, deUpdateRecord, deUpdateState,
		deCheckBrowseMode, dePropertyChange, deFieldListChange, deFocusControl, deParentScroll, deConnectChange,
		deReconcileError, deDisabledStateChange
	}

	public class TParam { }
	public class TMenu : Component { }
	public class TCustomImageList : Component { }
	public class TBitmap { }
	public class TBits { }
	public class TDragDockObject { }
	public class TDockZone { }
	internal class du { }

	/// <summary>A VARIANT as 16 raw bytes.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TOleVarData
	{
		public long Reserved1;
		public long Reserved2;
	}

	/// <summary>Native buffers handed to OLE DB; Free releases them all.</summary>
	public class TDBBufferList
	{
		readonly List<IntPtr> FBuffers = new List<IntPtr>();
		public IntPtr Alloc(int Size) { IntPtr p = Marshal.AllocHGlobal(Size); FBuffers.Add(p); return p; }
		public void Free()
		{
			foreach (IntPtr p in FBuffers) Marshal.FreeHGlobal(p);
			FBuffers.Clear();
		}
	}

	[ComImport, Guid("00000002-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMalloc
	{
		[PreserveSig] IntPtr Alloc(UIntPtr cb);
		[PreserveSig] IntPtr Realloc(IntPtr pv, UIntPtr cb);
		[PreserveSig] void Free(IntPtr pv);
		[PreserveSig] UIntPtr GetSize(IntPtr pv);
		[PreserveSig] int DidAlloc(IntPtr pv);
		[PreserveSig] void HeapMinimize();
	}

	[ComImport, Guid("2206CCB1-19C1-11D1-89E0-00C04FD7A829"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataInitialize
	{
		[PreserveSig]
		int GetDataSource([MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter, uint dwClsCtx, [MarshalAs(UnmanagedType.LPWStr)] string pwszInitializationString,
			[In, MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IUnknown)] ref object ppDataSource);
		[PreserveSig]
		int GetInitializationString([MarshalAs(UnmanagedType.IUnknown)] object pDataSource, bool fIncludePassword, out IntPtr ppwszInitString);
	}

	[ComImport, Guid("2206CCB0-19C1-11D1-89E0-00C04FD7A829"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDBPromptInitialize
	{
		[PreserveSig]
		int PromptDataSource([MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter, uint hWndParent, uint dwPromptOptions, uint cSourceTypeFilter,
			IntPtr rgSourceTypeFilter, [MarshalAs(UnmanagedType.LPWStr)] string pwszszzProviderFilter, [In, MarshalAs(UnmanagedType.LPStruct)] Guid riid,
			[MarshalAs(UnmanagedType.IUnknown)] ref object ppDataSource);
	}
}

namespace Borland.Vcl.Units
{
	public sealed class Classes { }
	public sealed class Variants { }
	public sealed class Db { }
	public sealed class OleDB { }
	public sealed class Contnrs { }
	public sealed class DBCommon { }
	public sealed class DBConsts { }
	public sealed class WinUtils { }

	public sealed class ActiveX
	{
		[DllImport("ole32.dll")]
		public static extern int CoGetMalloc(uint dwMemContext, out IMalloc ppMalloc);
	}

	public sealed class ComObj
	{
		public static object CreateComObject(Guid ClassID)
		{
			return Activator.CreateInstance(Type.GetTypeFromCLSID(ClassID, true));
		}

		/// <summary>Raises the exception for a failed HRESULT.</summary>
		public static void OleCheck(int Result)
		{
			if (Result < 0) Marshal.ThrowExceptionForHR(Result);
		}
	}

	public sealed class UrlMon
	{
		/// <summary>Downloads URL into FileName; S_OK, or INET_E_DOWNLOAD_FAILURE when it fails.</summary>
		public static int URLDownloadToFile(object Caller, string URL, string FileName, int Reserved, object StatusCB)
		{
			try
			{
				using (WebClient c = new WebClient()) c.DownloadFile(URL, VclIO.Resolve(FileName));
				return 0;
			}
			catch (WebException) { return unchecked((int)0x800C0008); }
			catch (System.IO.IOException) { return unchecked((int)0x800C0008); }
			catch (UnauthorizedAccessException) { return unchecked((int)0x800C0008); }
		}
	}

	public sealed class WinInet
	{
		/// <summary>Removes URL from the download cache; downloads here bypass any cache, so there is never
		/// an entry to remove (FALSE, as for an unknown URL).</summary>
		public static bool DeleteUrlCacheEntry(string UrlName) { return false; }
	}
}
