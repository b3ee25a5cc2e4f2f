/*
 * Declares shared enumerations, delegate signatures and internal records. Every enum is
 * byte-backed with members numbered in order from 0, so reordering members changes the stored
 * numbers. The delegates fix callback shapes for sender and exception notices, database and
 * session login, index changes and data-module events; the login ones hand values back through ref
 * parameters. The internal structs use automatic layout and have no methods or constructors, so
 * each only groups related fields, and a default instance holds null references, zero numbers and
 * false flags. As value types they are copied whole on assignment.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
namespace Borland.Vcl
{
	/// <summary>
	/// These are plain ordinals 0 to 3, not bit masks: OR-ing members can produce another member,
	/// e.g. csCheckPropAvail | csSubComponent is 3, which is csTransient.
	/// </summary>
	public enum ComponentStyle : byte
	{
		csInheritable = 0,
		csCheckPropAvail = 1,
		csSubComponent = 2,
		csTransient = 3
	}
	public delegate void SenderEventHandler(object Sender);
	public delegate void ExceptionEventHandler(Exception E);
	/// <summary>
	/// ssShift is 0, so a zero-initialized ShiftState reads as ssShift, not as an empty state.
	/// </summary>
	public enum ShiftState : byte
	{
		ssShift = 0,
		ssAlt = 1,
		ssCtrl = 2,
		ssLeft = 3,
		ssRight = 4,
		ssMiddle = 5,
		ssDouble = 6
	}
	public enum MaskDirective : byte
	{
		mdReverseDir = 0,
		mdUpperCase = 1,
		mdLowerCase = 2,
		mdLiteralChar = 3
	}
	public enum StringDelimiterOption : byte
	{
		sdDelimiter = 0,
		sdQuoteChar = 1,
		sdNameValueSeparator = 2,
		sdLineBreak = 3
	}
	public enum ToolBarOption : byte
	{
		tbNoEdges = 0,
		tbHiliteHotTrack = 1,
		tbNoOffset = 2,
		tbNoMark = 3,
		tbNoEtchedEffect = 4
	}
	/// <summary>
	/// The only member is Default at 0; C# still allows any other byte to be cast to this type, and
	/// such values have no name.
	/// </summary>
	public enum CharacterFlag : byte
	{
		Default = 0
	}
	public enum ReplaceFlags : byte
	{
		rfReplaceAll = 0,
		rfIgnoreCase = 1
	}
	public enum ClipGroupKind : byte
	{
		None = 0
	}
	/// <summary>
	/// Eleven ordinals, 0 to 10, with csDocking the highest.
	/// </summary>
	public enum ControlState : byte
	{
		csLButtonDown = 0,
		csClicked = 1,
		csPalette = 2,
		csReadingState = 3,
		csAlignmentNeeded = 4,
		csFocusing = 5,
		csCreating = 6,
		csPaintCopy = 7,
		csCustomPaint = 8,
		csDestroyingHandle = 9,
		csDocking = 10
	}
	internal enum ChangeKind : byte
	{
		Default = 0
	}
	/// <summary>
	/// The handler gets the database name and may overwrite the user name and password through the
	/// ref parameters; the caller sees those changes after the call and receives the bool result.
	/// </summary>
	public delegate bool DatabaseLoginHandler(string ADatabaseName, ref string AUserName, ref string APassword);
	public enum RecordStatus : byte
	{
		rtModified = 0,
		rtInserted = 1,
		rtDeleted = 2,
		rtUnmodified = 3
	}
	/// <summary>
	/// csParentBackground is 18, the highest ordinal here, still well inside the byte backing.
	/// </summary>
	public enum ControlStyle : byte
	{
		csAcceptsControls = 0,
		csCaptureMouse = 1,
		csDesignInteractive = 2,
		csClickEvents = 3,
		csFramed = 4,
		csSetCaption = 5,
		csOpaque = 6,
		csDoubleClicks = 7,
		csFixedWidth = 8,
		csFixedHeight = 9,
		csNoDesignVisible = 10,
		csReplicatable = 11,
		csNoStdEvents = 12,
		csDisplayDragImage = 13,
		csReflector = 14,
		csActionClient = 15,
		csMenuEvents = 16,
		csNeedsBorderPaint = 17,
		csParentBackground = 18
	}
	public enum RoundingMode : byte
	{
		rmExact = 0,
		rmCenter = 1
	}
	/// <summary>
	/// Same shape as DatabaseLoginHandler plus NameReadOnly, which is passed by value, so the
	/// handler cannot change it for the caller.
	/// </summary>
	public delegate bool DatabaseLoginWithReadOnlyHandler(string ADatabaseName, ref string AUserName, ref string APassword, bool NameReadOnly);
	internal enum CharacterKind : byte
	{
		Default = 0
	}
	/// <summary>
	/// fsCreating is 0, which is also the default of a new FormState field.
	/// </summary>
	public enum FormState : byte
	{
		fsCreating = 0,
		fsVisible = 1,
		fsShowing = 2,
		fsModal = 3,
		fsCreatedMDIChild = 4,
		fsActivated = 5
	}
	/// <summary>
	/// odReserved1 and odReserved2 keep ordinals 10 and 11, so odComboBoxEdit stays 12.
	/// </summary>
	public enum OwnerDrawState : byte
	{
		odSelected = 0,
		odGrayed = 1,
		odDisabled = 2,
		odChecked = 3,
		odFocused = 4,
		odDefault = 5,
		odHotLight = 6,
		odInactive = 7,
		odNoAccel = 8,
		odNoFocusRect = 9,
		odReserved1 = 10,
		odReserved2 = 11,
		odComboBoxEdit = 12
	}
	/// <summary>
	/// Like the database login delegates but without a database name; both credentials are ref and
	/// may be replaced by the handler.
	/// </summary>
	public delegate bool LoginHandler(ref string AUserName, ref string APassword);
	public enum ClipOption : byte
	{
		None = 0
	}
	public enum StoredFieldKind : byte
	{
		sfLeft = 0,
		sfTop = 1,
		sfWidth = 2,
		sfHeight = 3,
		sfFont = 4,
		sfDesignSize = 5
	}
	public delegate void IndexChangedHandler(int CurIndex);
	public delegate void DataModuleHandler(TDataModule DataModule);
	internal enum ClipGroupFlag : byte
	{
		None = 0
	}
	public enum ClipGroupMode : byte
	{
		None = 0
	}
	/// <summary>
	/// Twelve ordinals, 0 to 11; csLoading is 0 and so is the default value.
	/// </summary>
	public enum ComponentState : byte
	{
		csLoading = 0,
		csReading = 1,
		csWriting = 2,
		csDestroying = 3,
		csDesigning = 4,
		csAncestor = 5,
		csUpdating = 6,
		csFixups = 7,
		csFreeNotification = 8,
		csInline = 9,
		csDesignInstance = 10,
		csNotificationSent = 11
	}
	public delegate bool SessionHandler(IDBSession ASession);
	public delegate void DataModuleNotifier(TDataModule DataModule);
	/// <summary>
	/// Nine ordinals, 0 to 8; cdsSelected is the default value.
	/// </summary>
	public enum CheckDrawState : byte
	{
		cdsSelected = 0,
		cdsGrayed = 1,
		cdsDisabled = 2,
		cdsChecked = 3,
		cdsFocused = 4,
		cdsDefault = 5,
		cdsHot = 6,
		cdsMarked = 7,
		cdsIndeterminate = 8
	}
	/// <summary>
	/// Interop marshaling rejects auto-layout structs, so neither this record nor the others
	/// declared with LayoutKind.Auto can be passed to native code as a fixed layout.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct CodePageInfoHolder
	{
		public _cpinfo AnsiCPInfo;
	}
	/// <summary>
	/// AncestorValid is a separate flag from Ancestor, so a non-null Ancestor alone does not set
	/// it; it starts false.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct ReaderContext
	{
		public object Instance;
		public MemberInfo PropInfo;
		public bool AncestorValid;
		public MarshalByRefObject Ancestor;
		public Component RootAncestor;
		public Component Root;
		public TFindMethodNameEvent OnFindMethodName;
		public TWriter Writer;
		public Component LookupRoot;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct AliasInfo
	{
		public bool Aliased;
		public TStringList AliasParams;
	}
	/// <summary>
	/// Current and Len are independent ints; nothing here ties them to Origin's length, so any
	/// bounds must be kept by whoever sets them.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct ScanPosition
	{
		public int Current;
		public int Len;
		public string Origin;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct TokenSpan
	{
		public int P;
		public int Len;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct SqlParseState
	{
		public string SQL;
		public TSQLToken CurSection;
		public bool DotStart;
		public int TokenStart;
	}
	/// <summary>
	/// Values starts null; copying the struct shares the same array, so element writes through one
	/// copy are seen by the other.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct SplitState
	{
		public string CurrentStr;
		public int Current;
		public int I;
		public string[] Values;
	}
	/// <summary>
	/// Cursor defaults to IntPtr.Zero and Cache to false; copying the entry copies the raw handle
	/// value, and IntPtr itself carries no ownership.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct SqlCacheEntry
	{
		public bool Cache;
		public string SQL;
		public IntPtr Cursor;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct ParamLocaleInfo
	{
		public TParam Param;
		public IntPtr DrvLocale;
	}
	/// <summary>
	/// FilerHolder, FilerBox and FilerBox2 through FilerBox9 each hold one TFiler field, but as
	/// distinct types none can be assigned to another without copying the field across.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct FilerHolder
	{
		public TFiler Filer;
	}
	/// <summary>
	/// Value is typed object, so any value type stored in it is boxed.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct ObjectValueBox
	{
		public object Value;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct StringResultBox
	{
		public string Result;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct FilerBox
	{
		public TFiler Filer;
	}
	/// <summary>
	/// AIndex starts at 0 and ARead at null; the struct itself never checks AIndex against ARead's
	/// length.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct StreamReadState
	{
		public TStream S;
		public byte[] ARead;
		public int AIndex;
	}
	/// <summary>
	/// crDisabled is 0, so an unset ClickResult reads as crDisabled.
	/// </summary>
	internal enum ClickResult : byte
	{
		crDisabled = 0,
		crClicked = 1,
		crShortCutMoved = 2,
		crShortCutFreed = 3
	}
	internal enum StretchKind : byte
	{
		sNone = 0,
		sReg = 1,
		sStretch = 2,
		sOther = 3
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct InterfaceComponentHolder
	{
		public object Intf;
		public Component Value;
	}
	/// <summary>
	/// atBlend is 2; the three members are ordinals, not combinable flags.
	/// </summary>
	internal enum SlideKind : byte
	{
		atSlideNeg = 0,
		atSlidePos = 1,
		atBlend = 2
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct ListPair
	{
		public TList FinishedList;
		public TList NotFinishedList;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct WriterHolder
	{
		public TWriter Writer;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct FilerBox2
	{
		public TFiler Filer;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct GroupClassHolder
	{
		public Borland.Delphi.ClassRef AGroupClass;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct FilerBox3
	{
		public TFiler Filer;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct AlignRange
	{
		public int NewRange;
		public int AlignMargin;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct BorderAdjustInfo
	{
		public bool ControlSB;
		public bool AssumeSB;
		public int BorderAdjust;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct FilerBox4
	{
		public TFiler Filer;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct InstancePath
	{
		public MarshalByRefObject AInstance;
		public string PropPath;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct AlignFormHolder
	{
		public TList AlignList;
		public TCustomForm AForm;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct AncestorHolder
	{
		public TDataModule Ancestor;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct RootAncestorInfo
	{
		public Borland.Delphi.ClassRef RootAncestor;
		public Component Instance;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct ResourceLookup
	{
		public string BaseName;
		public Assembly ResourceAssembly;
		public string ResName;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct ActionHolder
	{
		public TBasicAction Action;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct ActionHolder2
	{
		public TBasicAction Action;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct PopupPositionInfo
	{
		public TPoint P;
		public TPoint Pos;
		public bool AllowDisabled;
		public TControl LControl;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct ViewerIndexHolder
	{
		public int LastGoodViewer;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct InstancePropInfo
	{
		public MarshalByRefObject Instance;
		public MemberInfo PropInfo;
	}
	/// <summary>
	/// Internal counterparts of SenderEventHandler and ExceptionEventHandler with identical
	/// signatures; C# delegate types do not convert to each other even when signatures match, so an
	/// instance of one cannot be assigned to the other.
	/// </summary>
	internal delegate void SenderNotifier(object Sender);
	internal delegate void ExceptionNotifier(Exception E);
	[StructLayout(LayoutKind.Auto)]
	internal struct RectHolder
	{
		public TRect Rect;
	}
	/// <summary>
	/// IIndex is a byte, so an unchecked increment wraps it from 255 back to 0.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct IteratorHolder
	{
		public byte IIndex;
		public TIterator Func;
	}
	/// <summary>
	/// LBestCount is an int of its own, not derived from any of the lists beside it.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct BestAvailableState
	{
		public string LAvailable;
		public TStringList LBest;
		public TStringList LDid;
		public int LBestCount;
		public TStringList LDoing;
		public string LBestAvailable;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct ShortCutHolder
	{
		public du ShortCutItem;
		public TShortCut ShortCut;
	}
	/// <summary>
	/// CanDock defaults to false, so a freshly created record reports no docking until it is set.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct DockDragInfo
	{
		public TPoint MousePos;
		public TControl Client;
		public bool CanDock;
		public TWinControl Site;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct StringHolder
	{
		public string S;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct SiteHolder
	{
		public TWinControl ASite;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct DropHolder
	{
		public bool Drop;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct AlignControlHolder
	{
		public TList AlignList;
		public TControl AControl;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct FilerBox5
	{
		public TFiler Filer;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct FilerBox6
	{
		public TFiler Filer;
	}
	/// <summary>
	/// The largest record here; EdgeStyle and Alignments are arrays that start null, and a copy of
	/// the struct shares them while its bool and int fields are copied independently.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct OwnerDrawInfo
	{
		public bool WinXP;
		public TOwnerDrawState State;
		public TCanvas ACanvas;
		public bool TopLevel;
		public bool Selected;
		public TRect ARect;
		public TMenu ParentMenu;
		public TPopupAlignment Alignment;
		public TRect GlyphRect;
		public bool DrawGlyph;
		public bool DrawImage;
		public TCustomImageList ImageList;
		public TColor OldBrushColor;
		public TBitmap Glyph;
		public TRect SaveRect;
		public int[] EdgeStyle;
		public bool Win98Plus;
		public int DrawStyle;
		public ushort[] Alignments;
		public bool Win2K;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct DockSourceHolder
	{
		public TDragDockObject DockSource;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct ZoneProcHolder
	{
		public TForEachZoneProc Proc;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct ControlZoneInfo
	{
		public TControl Control;
		public TDockZone CtlZone;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct DockZoneResult
	{
		public TPoint MousePos;
		public TDockZone ResultZone;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct ZoneLimitInfo
	{
		public TDockZone AZone;
		public int LimitResult;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct StreamHolder
	{
		public TStream Stream;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct CanvasHolder
	{
		public TCanvas Canvas;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct StreamHolder2
	{
		public TStream Stream;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct WrapStatesHolder
	{
		public TBits WrapStates;
	}
	/// <summary>
	/// SubComponents starts null rather than empty, and Result and Component are separate fields
	/// that may refer to different objects.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct ComponentLoadState
	{
		public Component[] SubComponents;
		public TFilerFlags Flags;
		public Component Component;
		public string CompClass;
		public Component Result;
		public string CompName;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct CapControlInfo
	{
		public TControl CapControl;
		public TControl Control;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct FilerBox7
	{
		public TFiler Filer;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct FilerBox8
	{
		public TFiler Filer;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct ResultHolder2
	{
		public string Result;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct BindingFlag
	{
		public bool Binding;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct DataEventInfo
	{
		public object Info;
		public TDataEvent Event;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct NameValuePair
	{
		public string OldName;
		public string Value;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct ColorPairHolder
	{
		public TColor TopColor;
		public TColor BottomColor;
	}
	/// <summary>
	/// AncestorValid is a plain flag beside Instance and defaults to false.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct PropertyInfoHolder
	{
		public MemberInfo PropInfo;
		public Type PropType;
		public MarshalByRefObject Instance;
		public bool AncestorValid;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct CanvasColorHolder
	{
		public TCanvas Canvas;
		public TColor TopColor;
		public TColor BottomColor;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct ColorPair
	{
		public TColor Color1;
		public TColor Color2;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct FilerBox9
	{
		public TFiler Filer;
	}
	[StructLayout(LayoutKind.Auto)]
	internal struct MessagesHolder
	{
		public TStrings Messages;
	}
}
