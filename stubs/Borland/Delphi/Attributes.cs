// Stand-in for the Delphi for .NET runtime: the attributes and enums the compiler puts on converted code.
using System;

namespace Borland.Delphi
{
	public enum TMethodKind { mkProcedure, mkFunction, mkConstructor, mkDestructor, mkClassProcedure, mkClassFunction, mkClassConstructor, mkOperatorOverload, mkSafeProcedure, mkSafeFunction }

	[Flags]
	public enum TMethodImplementationFlags : uint { None = 0, Overload = 1, Reintroduce = 2, Static = 4, Dynamic = 8, Message = 16 }

	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public sealed class TUnitNameAttribute : Attribute
	{
		public readonly string UnitName;
		public TUnitNameAttribute(string AUnitName) { UnitName = AUnitName; }
	}

	/// <summary>Marks a method with its Delphi method kind flags (4 = class method).</summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class TMethodAttribute : Attribute
	{
		public readonly uint Flags;
		public TMethodAttribute(uint AFlags) { Flags = AFlags; }
		public TMethodAttribute(TMethodKind AKind) { Flags = AKind == TMethodKind.mkClassFunction || AKind == TMethodKind.mkClassProcedure ? 4u : 0u; }
		public TMethodAttribute(TMethodImplementationFlags AFlags) { Flags = (uint)AFlags; }
		public bool IsClassMethod => (Flags & 4u) != 0;
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class TAliasTypeAttribute : Attribute
	{
		public readonly Type AliasType;
		public TAliasTypeAttribute(Type AType) { AliasType = AType; }
	}

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class TResourceKeyStringAttribute : Attribute
	{
		public readonly string Key;
		public TResourceKeyStringAttribute() { }
		public TResourceKeyStringAttribute(string AKey) { Key = AKey; }
	}

	[AttributeUsage(AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Class)]
	public sealed class TSubrangeAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.All)]
	public sealed class TInt32SubrangeAttribute : Attribute
	{
		public readonly int MinValue, MaxValue;
		public readonly Type BaseType;
		public TInt32SubrangeAttribute(int AMin, int AMax, Type ABaseType) { MinValue = AMin; MaxValue = AMax; BaseType = ABaseType; }
		public bool Contains(int AValue) => AValue >= MinValue && AValue <= MaxValue;
	}

	/// <summary>Binds a method to the window/control message number it handles (see TObjectHelper.Dispatch).</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class MessageMethodAttribute : Attribute
	{
		public readonly int MessageId;
		public MessageMethodAttribute(int AMessageId) { MessageId = AMessageId; }
	}

	/// <summary>The Delphi name of a constructor (e.g. "InternalCreate").</summary>
	[AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
	public sealed class TIdentifierAttribute : Attribute
	{
		public readonly string Name;
		public TIdentifierAttribute(string AName) { Name = AName; }
	}

	/// <summary>Marks a parameter typed object that holds a Delphi interface reference.</summary>
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.ReturnValue)]
	public sealed class IInterfaceAttribute : Attribute { }

}
