// Stand-in for the Delphi for .NET runtime: AnsiString, ShortString and TDateTime.
using System;

namespace Borland.Delphi
{
	/// <summary>A Delphi AnsiString: the characters as ANSI bytes.</summary>
	public struct AnsiString
	{
		public byte[] Data;
		public override string ToString() => Borland.Delphi.Units.System.cjp(Data);
	}

	/// <summary>A Delphi ShortString: length byte followed by up to 255 ANSI characters.</summary>
	public struct ShortString
	{
		public byte[] Data;
		public override string ToString() => Borland.Delphi.Units.System.ShortStringToString(Data);
	}

	/// <summary>A Delphi TDateTime: days since 1899-12-30, the time as the fraction of a day.</summary>
	[Serializable]
	public struct TDateTime : IComparable, IFormattable
	{
		private static readonly DateTime Epoch = new DateTime(1899, 12, 30);
		private readonly double FValue;
		public TDateTime(double AValue) { FValue = AValue; }

		public static TDateTime Now() => DateTime.Now;
		public static TDateTime TheDate() => DateTime.Today;
		public static TDateTime TheTime() => new TDateTime(DateTime.Now.TimeOfDay.TotalDays);

		private DateTime AsDateTime => Epoch.AddTicks((long)Math.Round(FValue * TimeSpan.TicksPerDay));
		public int Year() => AsDateTime.Year;
		public int Month() => AsDateTime.Month;
		public int Day() => AsDateTime.Day;
		public int Hour() => AsDateTime.Hour;
		public int Minute() => AsDateTime.Minute;
		public int Second() => AsDateTime.Second;
		public int MilliSecond() => AsDateTime.Millisecond;
		/// <summary>1 = Sunday ... 7 = Saturday.</summary>
		public int DayOfWeek() => (int)AsDateTime.DayOfWeek + 1;

		public static implicit operator double(TDateTime D) => D.FValue;
		public static implicit operator TDateTime(double D) => new TDateTime(D);
		public static implicit operator DateTime(TDateTime D) => D.AsDateTime;
		public static implicit operator TDateTime(DateTime D) => new TDateTime((D - Epoch).Ticks / (double)TimeSpan.TicksPerDay);
		public static TDateTime operator +(TDateTime A, TDateTime B) => new TDateTime(A.FValue + B.FValue);
		public static TDateTime operator -(TDateTime A, TDateTime B) => new TDateTime(A.FValue - B.FValue);

		public int CompareTo(object obj) => obj is TDateTime d ? FValue.CompareTo(d.FValue) : 1;
		public override string ToString() => AsDateTime.ToString();
		public string ToString(string format, IFormatProvider provider) => AsDateTime.ToString(format, provider);
	}
}
