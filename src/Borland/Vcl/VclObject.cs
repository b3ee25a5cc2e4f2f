/*
 * Provides a comparer that orders reflection members by name, plus a nested class-reference object
 * whose NewInstance creates VclObject instances.
 */
using Borland.Delphi;
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	internal class VclObject : IComparer
	{
		[ComVisible(false), CLSCompliant(false)]
		protected internal class VclObjectClass : ClassRef
		{
			public static VclObject.VclObjectClass Instance;

			public VclObjectClass()
			{
				this.FInstanceTypeHandle = typeof(VclObject).TypeHandle;
			}

			/// <summary>
			/// Creates the shared Instance once, then forces VclObject's own static initialization
			/// to run before the class reference is used.
			/// </summary>
			static VclObjectClass()
			{
				VclObject.VclObjectClass.Instance = new VclObject.VclObjectClass();
				RuntimeHelpers.RunClassConstructor(typeof(VclObject).TypeHandle);
			}

			public virtual object NewInstance()
			{
				return new VclObject();
			}
		}

		/// <summary>
		/// Compares by MemberInfo.Name with case-sensitive ordering; both arguments must be
		/// MemberInfo objects.
		/// </summary>
		public int Compare(object A, object B)
		{
			string nameA = (A as MemberInfo).Name;
			string nameB = (B as MemberInfo).Name;
			return string.Compare(nameA, nameB, false);
		}

		public VclObject()
		{
		}
	}
}
