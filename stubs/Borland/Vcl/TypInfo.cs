// Stand-in for the Delphi for .NET runtime: run-time type information (Borland.Vcl.TypInfo) over reflection.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Borland.Vcl
{
	public enum TTypeKind : byte
	{
		tkUnknown, tkInteger, tkChar, tkEnumeration, tkFloat, tkString, tkSet, tkClass, tkMethod, tkWChar,
		tkLString, tkWString, tkVariant, tkArray, tkRecord, tkInterface, tkInt64, tkDynArray
	}

	/// <summary>A set of TTypeKind: bit 1 shl Ord(kind).</summary>
	[Flags]
	public enum TTypeKinds : uint
	{
		tkUnknown = 1 << 0, tkInteger = 1 << 1, tkChar = 1 << 2, tkEnumeration = 1 << 3, tkFloat = 1 << 4, tkString = 1 << 5,
		tkSet = 1 << 6, tkClass = 1 << 7, tkMethod = 1 << 8, tkWChar = 1 << 9, tkLString = 1 << 10, tkWString = 1 << 11,
		tkVariant = 1 << 12, tkArray = 1 << 13, tkRecord = 1 << 14, tkInterface = 1 << 15, tkInt64 = 1 << 16, tkDynArray = 1 << 17
	}

	public static class TTypeInfoHelper
	{
		/// <summary>The Delphi type kind of a CLR type.</summary>
		public static TTypeKind Kind(Type ATypeInfo)
		{
			Type t = ATypeInfo;
			if (t == null) return TTypeKind.tkUnknown;
			if (t == typeof(string)) return TTypeKind.tkWString;
			if (t.Name == "AnsiString") return TTypeKind.tkLString;
			if (t == typeof(char)) return TTypeKind.tkWChar;
			if (t == typeof(bool) || t.IsEnum) return t.IsDefined(typeof(FlagsAttribute), false) ? TTypeKind.tkSet : TTypeKind.tkEnumeration;
			if (t == typeof(int) || t == typeof(short) || t == typeof(sbyte) || t == typeof(byte) || t == typeof(ushort) || t == typeof(uint)) return TTypeKind.tkInteger;
			if (t == typeof(long) || t == typeof(ulong)) return TTypeKind.tkInt64;
			if (t == typeof(float) || t == typeof(double) || t == typeof(decimal) || t.Name == "TDateTime") return TTypeKind.tkFloat;
			if (t == typeof(object)) return TTypeKind.tkVariant;
			if (t.IsArray) return TTypeKind.tkDynArray;
			if (t.IsInterface) return TTypeKind.tkInterface;
			if (typeof(Delegate).IsAssignableFrom(t)) return TTypeKind.tkMethod;
			if (t.IsValueType) return TTypeKind.tkRecord;
			if (t.IsClass) return TTypeKind.tkClass;
			return TTypeKind.tkUnknown;
		}
	}

	public static class TPropInfoHelper
	{
		public static Type PropType(MemberInfo APropInfo)
		{
			PropertyInfo p = APropInfo as PropertyInfo;
			if (p != null) return p.PropertyType;
			FieldInfo f = APropInfo as FieldInfo;
			return f != null ? f.FieldType : null;
		}
	}
}

namespace Borland.Vcl.Units
{
	public sealed class TypInfo
	{
		/// <summary>The public, non-indexed instance properties of AType whose kind is in TypeKinds, in
		/// declaration order (by name when SortList).</summary>
		public static MemberInfo[] GetPropList(Type AType, TTypeKinds TypeKinds, bool SortList)
		{
			List<MemberInfo> l = new List<MemberInfo>();
			foreach (PropertyInfo p in AType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				if (p.CanRead && p.GetIndexParameters().Length == 0 && ((uint)TypeKinds & (1u << (int)TTypeInfoHelper.Kind(p.PropertyType))) != 0)
					l.Add(p);
			if (SortList) l.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase));
			return l.ToArray();
		}

		static object GetValue(object Instance, MemberInfo PropInfo)
		{
			PropertyInfo p = PropInfo as PropertyInfo;
			return p != null ? p.GetValue(Instance, null) : ((FieldInfo)PropInfo).GetValue(Instance);
		}

		static void SetValue(object Instance, MemberInfo PropInfo, object Value)
		{
			PropertyInfo p = PropInfo as PropertyInfo;
			Type t = TPropInfoHelper.PropType(PropInfo);
			object v = Value;
			if (t.IsEnum) v = Enum.ToObject(t, Value);
			else if (t.IsPrimitive || t == typeof(string) || t == typeof(decimal)) v = System.Convert.ChangeType(Value, t);
			else if (Value != null && !t.IsInstanceOfType(Value)) v = Convert(Value, t);
			if (p != null) p.SetValue(Instance, v, null); else ((FieldInfo)PropInfo).SetValue(Instance, v);
		}

		/// <summary>Applies a user-defined conversion operator (e.g. TDateTime to and from Double).</summary>
		static object Convert(object Value, Type To)
		{
			foreach (Type t in new[] { To, Value.GetType() })
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.Static))
					if ((m.Name == "op_Implicit" || m.Name == "op_Explicit") && m.ReturnType == To && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(Value))
						return m.Invoke(null, new[] { Value });
			return System.Convert.ChangeType(Value, To);
		}

		public static string GetStrProp(object Instance, MemberInfo PropInfo)
		{
			object v = GetValue(Instance, PropInfo);
			return v == null ? "" : v.ToString();
		}

		public static void SetStrProp(object Instance, MemberInfo PropInfo, string Value) { SetValue(Instance, PropInfo, Value ?? ""); }

		public static int GetOrdProp(object Instance, MemberInfo PropInfo)
		{
			object v = GetValue(Instance, PropInfo);
			return v == null ? 0 : System.Convert.ToInt32(v);
		}

		public static void SetOrdProp(object Instance, MemberInfo PropInfo, int Value) { SetValue(Instance, PropInfo, Value); }

		public static double GetFloatProp(object Instance, MemberInfo PropInfo)
		{
			object v = GetValue(Instance, PropInfo);
			if (v == null) return 0;
			return v is IConvertible ? System.Convert.ToDouble(v) : (double)Convert(v, typeof(double));
		}

		public static void SetFloatProp(object Instance, MemberInfo PropInfo, double Value)
		{
			SetValue(Instance, PropInfo, Value);
		}
	}
}
