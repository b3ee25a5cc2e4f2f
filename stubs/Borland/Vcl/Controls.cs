// Stand-in for the Delphi for .NET runtime: the VCL control classes, Forms/Dialogs/Controls/Messages units
// and the graphics records that src/Borland's runtime parts and the program name.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using Borland.Delphi;

namespace Borland.Vcl
{
	public enum TColor : int { clBlack = 0, clWhite = 0xFFFFFF }

	public enum TCursor : short { crDefault = 0, crArrow = -2, crCross = -3, crIBeam = -4, crHourGlass = -11, crHandPoint = -21 }

	[Flags]
	public enum TShiftState : byte { ssShift = 1, ssAlt = 2, ssCtrl = 4, ssLeft = 8, ssRight = 16, ssMiddle = 32, ssDouble = 64 }

	public enum TPrinterOrientation : byte { poPortrait, poLandscape }

	public enum TMsgDlgType : byte { mtWarning, mtError, mtInformation, mtConfirmation, mtCustom }

	/// <summary>A set of dialog buttons: bit 1 shl Ord(button).</summary>
	[Flags]
	public enum TMsgDlgButtons : ushort { mbYes = 1, mbNo = 2, mbOK = 4, mbCancel = 8, mbAbort = 16, mbRetry = 32, mbIgnore = 64, mbAll = 128, mbNoToAll = 256, mbYesToAll = 512, mbHelp = 1024 }

	[StructLayout(LayoutKind.Sequential)]
	public struct TPoint { public int X, Y; public TPoint(int AX, int AY) { X = AX; Y = AY; } }

	[StructLayout(LayoutKind.Sequential)]
	public struct TRect
	{
		public int Left, Top, Right, Bottom;
		public TRect(int ALeft, int ATop, int ARight, int ABottom) { Left = ALeft; Top = ATop; Right = ARight; Bottom = ABottom; }
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct tagLOGFONT
	{
		public int lfHeight, lfWidth, lfEscapement, lfOrientation, lfWeight;
		public byte lfItalic, lfUnderline, lfStrikeOut, lfCharSet, lfOutPrecision, lfClipPrecision, lfQuality, lfPitchAndFamily;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] public string lfFaceName;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct TWMPaint { public int Msg; public int DC; public int Unused; public int Result; }

	[StructLayout(LayoutKind.Sequential)]
	public struct TWMCommand { public int Msg; public ushort ItemID; public ushort NotifyCode; public int Ctl; public int Result; }

	/// <summary>A list of object references (Borland.Vcl.Classes.TList).</summary>
	public class TList
	{
		readonly List<object> FItems = new List<object>();
		public int Count { get { return FItems.Count; } }
		public object get_Items(int Index) { return FItems[Index]; }
		public int Add(object Item) { FItems.Add(Item); return FItems.Count - 1; }
		public int IndexOf(object Item) { return FItems.IndexOf(Item); }
		public int Remove(object Item) { int i = FItems.IndexOf(Item); if (i >= 0) FItems.RemoveAt(i); return i; }
		public void Free() { }
	}

	/// <summary>A drawing surface bound to a device context handle; Lock serialises its users across threads.</summary>
	public class TCanvas
	{
		readonly object FLock = new object();
		public int Handle;
		public void Lock() { Monitor.Enter(FLock); }
		public void Unlock() { Monitor.Exit(FLock); }
		public void Free() { Handle = 0; }
	}

	public class TControlCanvas : TCanvas
	{
		public TControl Control;
	}

	/// <summary>The VCL control: owned by a component, placed in a parent, with visibility, enabling and click.</summary>
	public class TControl : Component
	{
		protected internal bool Disposed_;
		TWinControl FParent;
		public bool Visible = true;
		public bool Enabled = true;
		public bool ParentShowHint = true;
		public TNotifyEvent OnClick;

		public TControl(Component AOwner)
		{
			if (AOwner != null) TComponentHelper.InsertComponent(AOwner, this);
		}

		public TWinControl Parent
		{
			get { return FParent; }
			set
			{
				if (FParent == value) return;
				if (FParent != null) FParent.FControls.Remove(this);
				FParent = value;
				if (value != null) value.FControls.Add(this);
			}
		}

		protected internal virtual void Click() { if (OnClick != null) OnClick(this); }
		protected internal virtual void KeyDown(ref ushort Key, TShiftState Shift) { }
		protected internal virtual void KeyPress(ref char Key) { }

		public new virtual void Dispose()
		{
			if (Disposed_) return;
			Parent = null;
			base.Dispose();
			Disposed_ = true;
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class ControlClass : ClassRef
		{
			public static ControlClass bmz = new ControlClass();
			public ControlClass() { FInstanceTypeHandle = typeof(TControl).TypeHandle; }
			public virtual object CreateInstance(Component AOwner) { return new TControl(AOwner); }
		}
	}

	public class TWinControl : TControl
	{
		internal readonly List<TControl> FControls = new List<TControl>();
		public TWinControl(Component AOwner) : base(AOwner) { }
		public int ControlCount { get { return FControls.Count; } }
	}

	public class TCustomForm : TWinControl
	{
		public TCustomForm(Component AOwner) : base(AOwner) { }
	}

	/// <summary>A radio button: a click (BN_CLICKED or BN_DOUBLECLICKED) checks it and unchecks its siblings.</summary>
	public class TRadioButton : TWinControl
	{
		bool FChecked;
		public TRadioButton(Component AOwner) : base(AOwner) { }

		public bool Checked
		{
			get { return FChecked; }
			set
			{
				if (FChecked == value) return;
				FChecked = value;
				if (!value) return;
				if (Parent != null)
					foreach (TControl c in Parent.FControls.ToArray())
						if (c != this && c is TRadioButton) ((TRadioButton)c).Checked = false;
				Click();
			}
		}

		public virtual void CNCommand(ref TWMCommand Message)
		{
			if (Message.NotifyCode == 0 || Message.NotifyCode == 5) Checked = true;
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class RadioButtonClass : ControlClass
		{
			public static RadioButtonClass Instance = new RadioButtonClass();
			public RadioButtonClass() { FInstanceTypeHandle = typeof(TRadioButton).TypeHandle; }
			public virtual object CreateComponent(Component AOwner) { return new TRadioButton(AOwner); }
			public override object CreateInstance(Component AOwner) { return CreateComponent(AOwner); }
		}
	}

	/// <summary>A group of radio buttons; ItemIndex follows the clicked button.</summary>
	public class TCustomRadioGroup : TWinControl
	{
		internal readonly TList FButtons = new TList();
		public int ItemIndex = -1;
		public TCustomRadioGroup(Component AOwner) : base(AOwner) { }

		protected internal virtual bool CanModify() { return true; }

		internal void ButtonClick(object Sender)
		{
			ItemIndex = FButtons.IndexOf(Sender);
			Click();
		}
	}

	public class TPrinter { }

	/// <summary>The VCL Application object.</summary>
	public class TApplication
	{
		public void ProcessMessages() { System.Windows.Forms.Application.DoEvents(); }

		/// <summary>Shows the exception being handled (Borland.Delphi.Units.System.localObj) to the user.</summary>
		public void HandleException(object Sender)
		{
			Exception e = Borland.Delphi.Units.System.localObj as Exception;
			if (e != null) System.Windows.Forms.MessageBox.Show(e.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
		}
	}

	/// <summary>The VCL Screen object: Cursor sets the mouse cursor of the whole application.</summary>
	public class TScreen
	{
		TCursor FCursor;
		public TCursor Cursor
		{
			get { return FCursor; }
			set
			{
				FCursor = value;
				System.Windows.Forms.Cursor c;
				// Only the hourglass, cross, I-beam and hand-point values get a cursor of their
				// own here; any other value, crArrow included, shows the default cursor, whereas
				// the VCL shows whichever cursor the value names.
				switch (value)
				{
					case TCursor.crHourGlass: c = System.Windows.Forms.Cursors.WaitCursor; break;
					case TCursor.crCross: c = System.Windows.Forms.Cursors.Cross; break;
					case TCursor.crIBeam: c = System.Windows.Forms.Cursors.IBeam; break;
					case TCursor.crHandPoint: c = System.Windows.Forms.Cursors.Hand; break;
					default: c = System.Windows.Forms.Cursors.Default; break;
				}
				System.Windows.Forms.Cursor.Current = c;
				System.Windows.Forms.Application.UseWaitCursor = value == TCursor.crHourGlass;
			}
		}
	}
}

namespace Borland.Vcl.Units
{
	public sealed class Controls
	{
		public static TControl CaptureControl;
		public static void SetCaptureControl(TControl Control) { CaptureControl = Control; }
	}

	public sealed class Forms
	{
		public static readonly TApplication Application = new TApplication();
		public static readonly TScreen Screen = new TScreen();
	}

	public sealed class Dialogs
	{
		public static void ShowMessage(string Msg)
		{
			System.Windows.Forms.MessageBox.Show(Msg, System.Windows.Forms.Application.ProductName);
		}

		/// <summary>Shows Msg with the given buttons and returns the modal result (mrOk = 1, mrCancel = 2,
		/// mrAbort = 3, mrRetry = 4, mrIgnore = 5, mrYes = 6, mrNo = 7).</summary>
		public static int MessageDlg(string Msg, TMsgDlgType DlgType, TMsgDlgButtons Buttons, int HelpCtx)
		{
			// The requested buttons are reduced to the nearest standard MessageBox set. Buttons
			// such as mbAll, mbNoToAll, mbYesToAll and mbHelp never appear, and HelpCtx is
			// ignored, whereas the VCL builds its own dialog with each requested button. For
			// example, mbYes or mbNo together with mbCancel gives YesNoCancel, and mbOK alone
			// gives OK.
			System.Windows.Forms.MessageBoxButtons b = System.Windows.Forms.MessageBoxButtons.OK;
			if ((Buttons & (TMsgDlgButtons.mbYes | TMsgDlgButtons.mbNo)) != 0)
				b = (Buttons & TMsgDlgButtons.mbCancel) != 0 ? System.Windows.Forms.MessageBoxButtons.YesNoCancel : System.Windows.Forms.MessageBoxButtons.YesNo;
			else if ((Buttons & TMsgDlgButtons.mbAbort) != 0) b = System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore;
			else if ((Buttons & TMsgDlgButtons.mbRetry) != 0) b = System.Windows.Forms.MessageBoxButtons.RetryCancel;
			else if ((Buttons & TMsgDlgButtons.mbCancel) != 0) b = System.Windows.Forms.MessageBoxButtons.OKCancel;
			System.Windows.Forms.MessageBoxIcon icon = DlgType == TMsgDlgType.mtWarning ? System.Windows.Forms.MessageBoxIcon.Warning
				: DlgType == TMsgDlgType.mtError ? System.Windows.Forms.MessageBoxIcon.Error
				: DlgType == TMsgDlgType.mtInformation ? System.Windows.Forms.MessageBoxIcon.Information
				: DlgType == TMsgDlgType.mtConfirmation ? System.Windows.Forms.MessageBoxIcon.Question : System.Windows.Forms.MessageBoxIcon.None;
			string[] captions = { "Warnung", "Fehler", "Information", "Bestätigen", System.Windows.Forms.Application.ProductName };
			return (int)System.Windows.Forms.MessageBox.Show(Msg, captions[(int)DlgType], b, icon);
		}
	}

	public sealed class Messages
	{
		public const int WM_PAINT = 0x000F;
		public const int WM_COMMAND = 0x0111;
		public const int CN_COMMAND = 0xBD11;
	}

	/// <summary>The user32 calls the program makes.</summary>
	public sealed class Windows
	{
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern uint FindWindow(string lpClassName, string lpWindowName);
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern uint FindWindowEx(uint Parent, uint Child, string ClassName, string WindowName);
		[DllImport("user32.dll")]
		public static extern bool InvalidateRect(uint hWnd, IntPtr lpRect, bool bErase);
	}

	public sealed class Graphics { }
	public sealed class StdCtrls { }
	public sealed class ComCtrls { }
	public sealed class Printers { }
}
