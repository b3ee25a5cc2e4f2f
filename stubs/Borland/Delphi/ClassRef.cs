// Stand-in for the Delphi for .NET runtime: class references (metaclasses), TObject's methods and Exception's constructors.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Borland.Delphi
{
	/// <summary>A Delphi class reference. Converted classes derive a nested metaclass from it that sets
	/// FInstanceTypeHandle (and FClassParent) and keeps its single instance in a static Instance field.</summary>
	public class ClassRef
	{
		protected internal RuntimeTypeHandle FInstanceTypeHandle;
		protected internal ClassRef FClassParent;

		public ClassRef() { }
		protected ClassRef(Type AType) { FInstanceTypeHandle = AType.TypeHandle; }
		public Type InstanceType => Type.GetTypeFromHandle(FInstanceTypeHandle);

		private static readonly Dictionary<Type, ClassRef> FRefs = new Dictionary<Type, ClassRef>();
		/// <summary>The metaclass of AType: its nested metaclass' Instance if it has one, else a plain reference.</summary>
		public static ClassRef ForType(Type AType)
		{
			if (AType == null) return null;
			lock (FRefs)
			{
				if (FRefs.TryGetValue(AType, out ClassRef r)) return r;
			}
			ClassRef found = null;
			foreach (Type n in AType.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (!typeof(ClassRef).IsAssignableFrom(n)) continue;
				FieldInfo f = n.GetField("Instance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly);
				if (f?.GetValue(null) is ClassRef c && c.InstanceType == AType) { found = c; break; }
			}
			lock (FRefs)
			{
				if (!FRefs.TryGetValue(AType, out ClassRef r)) FRefs[AType] = r = found ?? new ClassRef(AType);
				return r;
			}
		}
	}

	/// <summary>TObject's methods for any .NET object; class methods take the metaclass as Self.</summary>
	public static class TObjectHelper
	{
		public static void Free(object Self)
		{
			if (Self is IFreeNotify n) n.BeforeFree();
			if (Self is IDisposable d) d.Dispose();
		}
		public static ClassRef ClassType(object Self) => ClassRef.ForType(Self.GetType());
		public static string ClassName(ClassRef Self) => Self.InstanceType.Name;
		public static bool ClassNameIs(ClassRef Self, string Name) => string.Equals(ClassName(Self), Name, StringComparison.OrdinalIgnoreCase);
		public static ClassRef ClassParent(ClassRef Self) => Self.FClassParent ?? ClassRef.ForType(Self.InstanceType.BaseType);
		public static Type ClassInfo(ClassRef Self) => Self.InstanceType;
		public static bool InheritsFrom(ClassRef Self, ClassRef AClass) => AClass != null && AClass.InstanceType.IsAssignableFrom(Self.InstanceType);

		private const BindingFlags AllMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase;
		public static MemberInfo MethodAddress(ClassRef Self, string AName)
		{
			for (Type t = Self.InstanceType; t != null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(AllMembers | BindingFlags.DeclaredOnly))
					if (string.Equals(m.Name, AName, StringComparison.OrdinalIgnoreCase)) return m;
			return null;
		}
		public static string MethodName(ClassRef Self, MemberInfo ACode) => ACode?.Name ?? "";
		/// <summary>The object held in the field named AName, or null.</summary>
		public static object FieldAddress(object Self, string AName)
		{
			for (Type t = Self.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(AName, AllMembers | BindingFlags.DeclaredOnly);
				if (f != null && !f.IsStatic) return f.GetValue(Self);
			}
			return null;
		}
		/// <summary>Calls the method marked [MessageMethod(id)] for the message's Msg number,
		/// or DefaultHandler when there is none.</summary>
		public static void Dispatch(object Self, ref object Message)
		{
			if (Message == null) return;
			Type mt = Message.GetType();
			object id = (object)mt.GetField("Msg")?.GetValue(Message) ?? mt.GetProperty("Msg")?.GetValue(Message, null);
			int msg = id == null ? -1 : Convert.ToInt32(id);
			for (Type t = Self.GetType(); t != null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(AllMembers | BindingFlags.DeclaredOnly))
				{
					if (m.IsStatic || m.GetParameters().Length != 1) continue;
					var a = (MessageMethodAttribute)Attribute.GetCustomAttribute(m, typeof(MessageMethodAttribute));
					if (a == null || a.MessageId != msg) continue;
					Type pt = m.GetParameters()[0].ParameterType;
					if (pt.IsByRef) pt = pt.GetElementType();
					if (!pt.IsInstanceOfType(Message)) continue;
					object[] args = { Message };
					m.Invoke(Self, args);
					Message = args[0];
					return;
				}
			MethodInfo dh = Self.GetType().GetMethod("DefaultHandler", AllMembers, null, new[] { typeof(object).MakeByRefType() }, null);
			if (dh != null)
			{
				object[] args = { Message };
				dh.Invoke(Self, args);
				Message = args[0];
			}
		}
	}

	/// <summary>Exception's Delphi constructors; they build (not raise) an instance of the class Self refers to.</summary>
	public static class ExceptionHelper
	{
		private static Exception Create(ClassRef Self, string Msg) => (Exception)Activator.CreateInstance(Self.InstanceType, Msg);
		public static Exception CreateFmt(ClassRef Self, string Msg, params object[] Args) => Create(Self, Format(Msg, Args));
		public static Exception CreateHelp(ClassRef Self, string Msg, int AHelpContext)
		{
			Exception e = Create(Self, Msg);
			// This stub keeps the help context in Exception.Data, whereas Delphi's
			// Exception.CreateHelp sets the exception's HelpContext property.
			e.Data["HelpContext"] = AHelpContext;
			return e;
		}
		public static Exception CreateFmtHelp(ClassRef Self, string Msg, object[] Args, int AHelpContext)
		{
			Exception e = CreateFmt(Self, Msg, Args);
			e.Data["HelpContext"] = AHelpContext;
			return e;
		}
		public static int HResult(Exception Self) => Self.HResult;

		/// <summary>Delphi Format: %[index:][-][width][.prec]type with types d u x e f g n m p s.</summary>
		private static string Format(string Fmt, object[] Args)
		{
			int next = 0;
			// Unlike Delphi's Format, this stub accepts width and precision only as digits, so a
			// specifier using '*' to take them from Args is not matched and stays in the text
			// unchanged.
			return Regex.Replace(Fmt ?? "", @"%(?:(\d+):)?(-)?(\d+)?(?:\.(\d+))?([dDuUxXeEfFgGnNmMpPsS%])", m =>
			{
				char t = char.ToLowerInvariant(m.Groups[5].Value[0]);
				if (t == '%') return "%";
				if (m.Groups[1].Success) next = int.Parse(m.Groups[1].Value);
				object a = Args != null && next < Args.Length ? Args[next++] : throw new FormatException("Format '" + Fmt + "' invalid or incompatible with argument");
				int? prec = m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : (int?)null;
				string s;
				switch (t)
				{
					case 'd': case 'u': s = Convert.ToInt64(a).ToString(prec.HasValue ? "D" + prec : "D"); break;
					case 'x': s = Convert.ToInt64(a).ToString("X" + (prec ?? 0)); break;
					case 'e': s = Convert.ToDouble(a).ToString("E" + (prec ?? 15)); break;
					case 'f': s = Convert.ToDouble(a).ToString("F" + (prec ?? 2)); break;
					case 'n': s = Convert.ToDouble(a).ToString("N" + (prec ?? 2)); break;
					case 'm': s = Convert.ToDouble(a).ToString("C" + (prec ?? 2)); break;
					case 'g': s = Convert.ToDouble(a).ToString("G" + (prec ?? 15)); break;
					// In this stub %p prints the argument's hash code as eight hex digits, whereas
					// Delphi prints the pointer's address.
					case 'p': s = a.GetHashCode().ToString("X8"); break;
					default: s = Convert.ToString(a); if (prec.HasValue && s.Length > prec) s = s.Substring(0, prec.Value); break;
				}
				int w = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0;
				return m.Groups[2].Success ? s.PadRight(w) : s.PadLeft(w);
			});
		}
	}
}
