/*
 * Declares runtime support types: sbyte- and short-backed boolean enums, callback interfaces for
 * free notification, method lookup and text devices, a line-break style enum, and delegate
 * signatures for runtime hooks, with no executable code.
 */
using System;
using System.Reflection.Emit;
using Borland.Vcl;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Borland.Delphi
{
	/// <summary>
	/// MaxValue is -1, the sbyte with every bit set, so the declared upper bound is that value
	/// rather than 1.
	/// </summary>
	[TSubrange][TInt32Subrange(int.MinValue,int.MaxValue,typeof(ByteBool))]
	public enum ByteBool : sbyte
	{
		MinValue = 0,
		MaxValue = -1
	}
	public interface IFreeNotify
	{
		void BeforeFree();
	}
	public interface IProxySystemSupport
	{
		bool GetMethodAddress([TAliasType(typeof(ClassRef))] ClassRef AClass, [In] string AName, out MemberInfo ACode);
	}
	public interface ITextDeviceFactory
	{
		int Open(Text t,ushort Mode);
		int Close(Text t);
	}
	public enum TTextLineBreakStyle : byte
	{
		tlbsLF = 0,
		tlbsCRLF = 1
	}
	public delegate void TVCLFreeNotify(object AInstance);
	public delegate string TVCLGetClassName(Type AType, string ASuggestedName);
	public delegate void TVCLInitLocaleOverride();
	[TSubrange][TInt32Subrange(int.MinValue,int.MaxValue,typeof(WordBool))]
	public enum WordBool : short
	{
		MinValue = 0,
		MaxValue = -1
	}
	public delegate void _FinalizeHandler();
}
