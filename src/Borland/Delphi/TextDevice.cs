/*
 * Connects a Delphi-style Text record to .NET streams. Open picks a reader or writer from the
 * requested mode and stores it, with the mode, on the record. Close flushes and closes whichever
 * streams exist and marks the record closed. The nested class reference holds a shared instance
 * and creates devices.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Borland.Delphi
{
	internal class TextDevice : ITextDeviceFactory
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		protected internal class TextDeviceClass : ClassRef
		{
			public static TextDevice.TextDeviceClass Instance;

			static TextDeviceClass()
			{
				// The shared instance is assigned before TextDevice's static constructor is forced
				// to run, so Instance is already set while that constructor executes.
				TextDevice.TextDeviceClass.Instance = new TextDevice.TextDeviceClass();
				RuntimeHelpers.RunClassConstructor(typeof(TextDevice).TypeHandle);
			}

			public TextDeviceClass()
			{
				this.FInstanceTypeHandle = typeof(TextDevice).TypeHandle;
			}

			public virtual object CreateDevice()
			{
				object obj = new TextDevice();
				return obj;
			}
		}

		static TextDevice()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassRef))]
		public ClassRef ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		[TMethodAttribute(4u)]
		public static string ClassName(TextDevice.TextDeviceClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethodAttribute(4u)]
		public static bool ClassNameIs(TextDevice.TextDeviceClass Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethodAttribute(4u)]
		[return: TAliasType(typeof(ClassRef))]
		public static ClassRef ClassParent(TextDevice.TextDeviceClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethodAttribute(4u)]
		public static Type ClassInfo(TextDevice.TextDeviceClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethodAttribute(4u)]
		public static bool InheritsFrom(TextDevice.TextDeviceClass Self, ClassRef AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethodAttribute(4u)]
		public static System.Reflection.MemberInfo MethodAddress(TextDevice.TextDeviceClass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethodAttribute(4u)]
		public static string MethodName(TextDevice.TextDeviceClass Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public int Open(Text t, ushort Mode)
		{
			int num = 0;
			// Proceeds only when t.Mode minus fmInput is at most 2; otherwise nothing changes and
			// 0 is returned.
			if (t.Mode - Text.fmInput <= 2)
			{
				if (Mode == Text.fmInput)
				{
					// Reading uses the runtime's ANSI encoding, but a byte order mark at the start
					// of the file overrides it.
					t.Reader = new System.IO.StreamReader(t.Filename, Borland.Delphi.Units.System.AnsiEncoding, true);
					t.Writer = null;
				}
				else if ((Mode & Text.fmOutput) == Text.fmOutput)
				{
					// The second argument appends only when Mode is exactly fmInOut; any other
					// mode with the output bit set truncates or creates the file.
					t.Writer = new System.IO.StreamWriter(t.Filename, Mode == Text.fmInOut);
					t.Reader = null;
				}
				// num stays 0 in every path, so Mode is stored even when neither branch opened a
				// stream.
				if (num == 0)
				{
					t.Mode = Mode;
				}
			}
			return num;
		}

		public int Close(Text t)
		{
			if (t.Reader != null)
			{
				((System.IO.StreamReader)t.Reader).BaseStream.Close();
			}
			if (t.Writer != null)
			{
				// Flushing first is needed because closing BaseStream directly skips the writer's
				// own flush, which would lose buffered text.
				t.Writer.Flush();
				((System.IO.StreamWriter)t.Writer).BaseStream.Close();
			}
			t.Reader = null;
			t.Writer = null;
			t.Mode = Text.fmClosed;
			return 0;
		}
	}
}
