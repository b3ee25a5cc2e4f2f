// Stand-in for the Delphi for .NET runtime: the Text file record and the System unit's text-file routines.
using System;
using System.IO;
using Borland.Delphi;

namespace Borland.Delphi
{
	/// <summary>A Pascal text file: name, open mode and the stream the device opened.</summary>
	public class Text
	{
		public const ushort fmClosed = 55216, fmInput = 55217, fmOutput = 55218, fmInOut = 55219;
		public string Filename = "";
		public ushort Mode = fmClosed;
		public TextReader Reader;
		public TextWriter Writer;
		public ITextDeviceFactory Factory = new TextDevice();

		private TextWriter Out()
		{
			if (Writer == null) throw new IOException("File not open for output");
			return Writer;
		}
		/// <summary>Writes S right-aligned in Width characters (Write(F, S:Width)).</summary>
		public Text WriteWideString(string S, int Width)
		{
			Borland.Delphi.Units.System.IOCall(() => Out().Write((S ?? "").PadLeft(Width)));
			return this;
		}
		public Text WriteLn()
		{
			Borland.Delphi.Units.System.IOCall(() => { Out().Write("\r\n"); Writer.Flush(); });
			return this;
		}
		/// <summary>Reads up to the end of the current line without consuming the line break.</summary>
		public string ReadWideString()
		{
			var sb = new global::System.Text.StringBuilder();
			Borland.Delphi.Units.System.IOCall(() =>
			{
				if (Reader == null) throw new IOException("File not open for input");
				for (int c = Reader.Peek(); c >= 0 && c != '\r' && c != '\n'; c = Reader.Peek())
					sb.Append((char)Reader.Read());
			});
			return sb.ToString();
		}
		/// <summary>Skips to the start of the next line.</summary>
		public Text ReadLn()
		{
			Borland.Delphi.Units.System.IOCall(() =>
			{
				if (Reader == null) throw new IOException("File not open for input");
				Reader.ReadLine();
			});
			return this;
		}
	}
}

namespace Borland.Delphi.Units
{
	public static partial class System
	{
		// Pending I/O error ({$I-}): the failed operation leaves its exception here; TryToFixPendingException
		// turns it into the code that IOResult returns, IOCheck raises it.
		[ThreadStatic] private static Exception FPendingIOException;
		[ThreadStatic] private static int FInOutRes;

		internal static void IOCall(Action AOperation)
		{
			try { AOperation(); }
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
			{ FPendingIOException = e; }
		}
		private static int IOErrorCode(Exception e)
		{
			if (e is FileNotFoundException) return 2;
			if (e is DirectoryNotFoundException) return 3;
			if (e is UnauthorizedAccessException) return 5;
			int h = e.HResult & 0xFFFF;
			return h != 0 ? h : 100;
		}
		public static void TryToFixPendingException()
		{
			if (FPendingIOException == null) return;
			if (FInOutRes == 0) FInOutRes = IOErrorCode(FPendingIOException);
			FPendingIOException = null;
		}
		/// <summary>Returns the last I/O error code and clears it.</summary>
		public static int IOResult()
		{
			TryToFixPendingException();
			int r = FInOutRes;
			FInOutRes = 0;
			return r;
		}
		/// <summary>Raises the pending I/O error, if any ({$I+}).</summary>
		public static void IOCheck()
		{
			Exception e = FPendingIOException;
			int code = FInOutRes;
			TryToFixPendingException();
			if (FInOutRes == 0) return;
			FInOutRes = 0;
			throw new IOException(e?.Message ?? ("I/O error " + code), e);
		}

		public static void AssignFile(ref Text F, string FileName)
		{
			if (F == null) F = new Text();
			F.Filename = FileName ?? "";
			F.Mode = Text.fmClosed;
		}
		private static void OpenText(Text F, ushort AMode)
		{
			IOCall(() =>
			{
				if (F.Mode != Text.fmClosed) F.Factory.Close(F);
				F.Factory.Open(F, AMode);
			});
		}
		public static void Reset(Text F) => OpenText(F, Text.fmInput);
		public static void Rewrite(Text F) => OpenText(F, Text.fmOutput);
		public static void Append(Text F) => OpenText(F, Text.fmInOut);
		public static void CloseFile(Text F)
		{
			IOCall(() =>
			{
				if (F.Mode == Text.fmClosed) throw new IOException("File not open");
				F.Writer?.Flush();
				F.Factory.Close(F);
			});
		}
	}
}
