// Stand-in for the Delphi for .NET runtime: the System unit (string, exception-slot and start-up helpers).
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using Borland.Delphi;

namespace Borland.Delphi.Units
{
	public static partial class System
	{
		/// <summary>Code page of AnsiString bytes.</summary>
		public static readonly Encoding AnsiEncoding = Encoding.GetEncoding(28591); // one byte a character, as the Windows ANSI code page, so binary data survives

		// The unit's "current exception" slot; the converter wrote it under several names.
		[ThreadStatic] private static object FCurrentException;
		public static object CurrentException { get => FCurrentException; set => FCurrentException = value; }
		public static object chf { get => FCurrentException; set => FCurrentException = value; }
		public static object ExceptObject { get => FCurrentException; set => FCurrentException = value; }
		public static object lastChanceToCatch { get => FCurrentException; set => FCurrentException = value; }
		public static object localObj { get => FCurrentException; set => FCurrentException = value; }

		// ---- string comparison (ordinal, nil = '') ----
		public static int CompareStrings(string S1, string S2) => Math.Sign(string.CompareOrdinal(S1 ?? "", S2 ?? ""));
		public static int ciw(string S1, string S2) => CompareStrings(S1, S2);
		public static int _CompareStr(string S1, string S2) => CompareStrings(S1, S2);
		public static int Compare(string S1, string S2) => CompareStrings(S1, S2);
		public static int strcompmr(string S1, string S2) => CompareStrings(S1, S2);
		/// <summary>Compares two AnsiStrings byte by byte.</summary>
		public static int civ(byte[] A, byte[] B)
		{
			int la = A?.Length ?? 0, lb = B?.Length ?? 0;
			for (int i = 0; i < la && i < lb; i++)
				if (A[i] != B[i]) return A[i] < B[i] ? -1 : 1;
			return Math.Sign(la - lb);
		}

		// ---- copy / search ----
		/// <summary>Delphi Copy: Count characters from the 1-based Index, clipped to the string.</summary>
		public static string Copy(string S, int Index, int Count)
		{
			if (S == null) return "";
			if (Index < 1) Index = 1;
			if (Index > S.Length || Count <= 0) return "";
			return S.Substring(Index - 1, Math.Min(Count, S.Length - Index + 1));
		}
		public static string cjd(string S, int Index, int Count) => Copy(S, Index, Count);
		/// <summary>1-based position of SubStr in S, 0 when absent.</summary>
		public static int Pos(string SubStr, string S)
		{
			if (string.IsNullOrEmpty(SubStr) || string.IsNullOrEmpty(S)) return 0;
			return S.IndexOf(SubStr, StringComparison.Ordinal) + 1;
		}
		public static int Pos(AnsiString SubStr, AnsiString S) => Pos(cjp(SubStr.Data), cjp(S.Data));
		public static string Chr(int C) => ((char)C).ToString();
		public static string cjm(char C) => C.ToString();
		public static string LowerCase(byte[] S) => cjp(S).ToLowerInvariant();

		// ---- AnsiString / PChar bytes ----
		public static string cjp(byte[] Data) => Data == null ? "" : AnsiEncoding.GetString(Data);
		public static string AnsiToString(byte[] Data) => cjp(Data);
		public static byte[] cjo(string S) => AnsiEncoding.GetBytes(S ?? "");
		public static byte[] StringToAnsi(string S) => cjo(S);
		public static byte[] ToAnsiString(string S) => cjo(S);
		/// <summary>Null-terminated bytes to string: stops at the first #0.</summary>
		public static string PCharToString(byte[] Data)
		{
			if (Data == null) return "";
			int n = Array.IndexOf(Data, (byte)0);
			return AnsiEncoding.GetString(Data, 0, n < 0 ? Data.Length : n);
		}
		public static string cjr(byte[] Data) => PCharToString(Data);
		/// <summary>ShortString bytes: length in byte 0, the characters after it.</summary>
		public static string ShortStringToString(byte[] Data)
		{
			if (Data == null || Data.Length == 0) return "";
			return AnsiEncoding.GetString(Data, 1, Math.Min(Data[0], Data.Length - 1));
		}
		public static string VariantToString(object V)
		{
			switch (V)
			{
				case null: return "";
				case DBNull _: return "";
				case byte[] b: return cjp(b);
				case AnsiString a: return cjp(a.Data);
				case IFormattable f: return f.ToString(null, global::System.Globalization.CultureInfo.CurrentCulture);
				default: return V.ToString();
			}
		}

		// ---- numbers ----
		/// <summary>Delphi Trunc: the integral part of X.</summary>
		public static long chh(double X) => (long)Math.Truncate(X);
		private static Random FRandom = new Random(0);
		public static void Randomize() { FRandom = new Random(); }
		public static int Random(int ARange) => ARange <= 0 ? 0 : FRandom.Next(ARange);

		// ---- program start ----
		public static int ParamCount() => Math.Max(0, Environment.GetCommandLineArgs().Length - 1);
		public static string ParamStr(int Index)
		{
			string[] a = Environment.GetCommandLineArgs();
			if (Index == 0) return global::System.Reflection.Assembly.GetEntryAssembly()?.Location ?? (a.Length > 0 ? a[0] : "");
			return Index > 0 && Index < a.Length ? a[Index] : "";
		}

		// ---- unit finalization ----
		private static readonly List<_FinalizeHandler> FFinalizers = new List<_FinalizeHandler>();
		/// <summary>Registers a unit's finalization; they run in reverse order when the process ends.</summary>
		public static void cjw(_FinalizeHandler Handler)
		{
			lock (FFinalizers)
			{
				if (FFinalizers.Count == 0) AppDomain.CurrentDomain.ProcessExit += (s, e) => RunFinalizers();
				FFinalizers.Add(Handler);
			}
		}
		private static void RunFinalizers()
		{
			_FinalizeHandler[] list;
			lock (FFinalizers) { list = FFinalizers.ToArray(); FFinalizers.Clear(); }
			for (int i = list.Length - 1; i >= 0; i--)
				try { list[i](); } catch (Exception) { }
		}

		// ---- class helpers ----
		/// <summary>Returns an object through which Instance can be used as the interfaces that
		/// HelperType (a class helper with static methods taking Self first) provides.</summary>
		public static object ClassHelperFor(object Instance, Type HelperType)
		{
			if (Instance == null) return null;
			return new HelperProxy(Instance, HelperType).GetTransparentProxy();
		}

		private sealed class HelperProxy : RealProxy, global::System.Runtime.Remoting.IRemotingTypeInfo
		{
			private readonly object FInstance;
			private readonly Type FHelper;
			public HelperProxy(object AInstance, Type AHelper) : base(typeof(MarshalByRefObject)) { FInstance = AInstance; FHelper = AHelper; }
			public string TypeName { get => FHelper.FullName; set { } }
			public bool CanCastTo(Type fromType, object o) => fromType.IsInterface || fromType.IsInstanceOfType(FInstance);
			public override IMessage Invoke(IMessage msg)
			{
				var call = (IMethodCallMessage)msg;
				var args = new object[call.ArgCount + 1];
				args[0] = FInstance;
				Array.Copy(call.Args, 0, args, 1, call.ArgCount);
				var m = FHelper.GetMethod(call.MethodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.IgnoreCase, null,
					Array.ConvertAll(args, a => a?.GetType() ?? typeof(object)), null);
				try
				{
					object r = m != null ? m.Invoke(null, args) : FInstance.GetType().GetMethod(call.MethodName).Invoke(FInstance, call.Args);
					return new ReturnMessage(r, null, 0, call.LogicalCallContext, call);
				}
				catch (global::System.Reflection.TargetInvocationException e) { return new ReturnMessage(e.InnerException, call); }
			}
		}
	}
}
