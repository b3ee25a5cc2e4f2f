// Stand-in for the Delphi for .NET runtime: TComponentHelper / TPersistentHelper (Borland.Vcl.Classes) for
// System.ComponentModel.Component and MarshalByRefObject, with the types their signatures use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Borland.Vcl
{
	[AttributeUsage(AttributeTargets.All)]
	public sealed class TComponentNameAttribute : Attribute { }

	/// <summary>Marks an object-typed value as a Delphi Variant.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class VariantAttribute : Attribute { }

	public enum TOperation : byte { opInsert, opRemove }

	public delegate void TGetChildProc(Component Child);
	public delegate void TNotifyEvent(object Sender);

	public interface IDesignerNotify { }

	/// <summary>Reads and writes component data; the program never streams components.</summary>
	public class TFiler { }
	public class TReader : TFiler { }
	public class TWriter : TFiler { }

	public class TBasicAction : Component
	{
		public virtual bool HandlesTarget(object Target) { return false; }
		public virtual void ExecuteTarget(object Target) { }
		public virtual void UpdateTarget(object Target) { }
	}

	public class TDataModule : Component { }

	/// <summary>The VCL state a Component carries: name, tag, owner, owned components, free notifications, flags.</summary>
	public class TComponentSite
	{
		public string Name = "";
		public object Tag;
		public Component Owner;
		public readonly List<Component> Components = new List<Component>();
		public readonly List<Component> FreeNotifies = new List<Component>();
		public int State;
		public bool SubComponent;
		public bool Has(ComponentState s) { return (State & (1 << (int)s)) != 0; }
		public void Set(ComponentState s, bool on) { if (on) State |= 1 << (int)s; else State &= ~(1 << (int)s); }
	}

	public class TComponentEnumerator
	{
		readonly List<Component> FList;
		int FIndex = -1;
		public TComponentEnumerator(List<Component> AList) { FList = new List<Component>(AList); }
		public Component Current { get { return FList[FIndex]; } }
		public bool MoveNext() { return ++FIndex < FList.Count; }
	}

	public static class VariantHelper
	{
		public static object op_Implicit(string AValue) { return AValue; }
		public static object op_Implicit(int AValue) { return AValue; }
		public static object op_Implicit(long AValue) { return AValue; }
		/// <summary>A Variant read as a string; Null and Unassigned give ''.</summary>
		public static string op_Implicit(object AValue) { return AValue == null || AValue is DBNull ? "" : Convert.ToString(AValue); }
	}

	public static class OleVariantHelper
	{
		public static object op_Implicit(string AValue) { return AValue; }
	}

	public static class TComponentHelper
	{
		static readonly ConditionalWeakTable<Component, TComponentSite> Sites = new ConditionalWeakTable<Component, TComponentSite>();

		public static TComponentSite GetSiteObject(Component Self)
		{
			return Sites.GetValue(Self, c =>
			{
				TComponentSite s = new TComponentSite();
				c.Disposed += (o, e) => HandleDisposed(c, o, e);
				return s;
			});
		}

		static PropertyInfo Prop(Component Self, string Name, Type T)
		{
			PropertyInfo p = Self.GetType().GetProperty(Name, BindingFlags.Public | BindingFlags.Instance);
			return p != null && p.PropertyType == T && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 ? p : null;
		}

		/// <summary>The component's own Name property where it has one (controls, toolbar buttons), else the VCL name.</summary>
		public static string GetName(Component Self)
		{
			PropertyInfo p = Prop(Self, "Name", typeof(string));
			return p != null ? (string)p.GetValue(Self, null) ?? "" : GetSiteObject(Self).Name;
		}
		public static string get_Name(Component Self) { return GetName(Self); }
		public static bool stored_Name(Component Self) { return !GetSiteObject(Self).SubComponent; }

		static bool IsValidIdent(string S)
		{
			if (string.IsNullOrEmpty(S) || !(char.IsLetter(S[0]) || S[0] == '_')) return false;
			foreach (char c in S) if (!(char.IsLetterOrDigit(c) || c == '_')) return false;
			return true;
		}

		public static void SetName(Component Self, string NewName)
		{
			string cur = GetName(Self);
			if (cur == NewName) return;
			// This stub signals an invalid name with ArgumentException, and a duplicate name in
			// ValidateRename the same way, whereas the VCL raises EComponentError in both cases.
			if (!string.IsNullOrEmpty(NewName) && !IsValidIdent(NewName)) throw new ArgumentException("'" + NewName + "' is not a valid component name");
			Component owner = GetSiteObject(Self).Owner;
			if (owner != null) ValidateRename(owner, Self, cur, NewName); else ValidateRename(Self, null, cur, NewName);
			ChangeName(Self, NewName);
		}

		public static void ChangeName(Component Self, string NewName)
		{
			PropertyInfo p = Prop(Self, "Name", typeof(string));
			if (p != null) p.SetValue(Self, NewName ?? "", null); else GetSiteObject(Self).Name = NewName ?? "";
		}

		public static void ChangeComponentName(Component Instance, string NewName) { SetName(Instance, NewName); }

		/// <summary>The component's own Tag property where it has one, else the VCL tag.</summary>
		public static object GetTag(Component Self)
		{
			PropertyInfo p = Prop(Self, "Tag", typeof(object));
			return p != null ? p.GetValue(Self, null) : GetSiteObject(Self).Tag;
		}
		public static object get_Tag(Component Self) { return GetTag(Self); }
		public static void SetTag(Component Self, object Value)
		{
			PropertyInfo p = Prop(Self, "Tag", typeof(object));
			if (p != null) p.SetValue(Self, Value, null); else GetSiteObject(Self).Tag = Value;
		}
		public static void set_Tag(Component Self, object Value) { SetTag(Self, Value); }

		public static Component get_Owner(Component Self) { return GetSiteObject(Self).Owner; }
		public static MarshalByRefObject GetOwner(Component Self) { return GetSiteObject(Self).Owner; }
		public static Component GetChildOwner(Component Self) { return null; }
		public static Component GetChildParent(Component Self) { return Self; }
		public static Component GetParentComponent(Component Self) { return null; }
		public static bool HasParent(Component Self) { return false; }
		public static void SetParentComponent(Component Self, Component Value) { }
		public static void SetComponentParent(Component Instance, Component Parent) { SetParentComponent(Instance, Parent); }
		public static void SetChildOrder(Component Self, Component Child, int Order) { }
		public static void GetChildren(Component Self, TGetChildProc Proc, Component Root) { }
		public static void DefineProperties(Component Self, TFiler Filer) { }
		public static void PaletteCreated(Component Self) { }
		public static void ValidateInsert(Component Self, Component AComponent) { }
		public static void ValidateContainer(Component Self, Component AComponent) { }
		public static void UpdateRegistry(Borland.Delphi.ClassRef Self, bool Register, string ClassID, string ProgID) { }

		public static string GetNamePath(Component Self) { return GetName(Self); }

		/// <summary>Removes a disposed component from its owner and tells those that asked for notification.</summary>
		public static void HandleDisposed(Component Self, object Sender, EventArgs Args)
		{
			TComponentSite s = GetSiteObject(Self);
			s.Set(ComponentState.csDestroying, true);
			foreach (Component c in s.FreeNotifies.ToArray()) Notification(c, Self, TOperation.opRemove);
			if (s.Owner != null) RemoveComponent(s.Owner, Self);
		}

		public static void Loaded(Component Self) { GetSiteObject(Self).Set(ComponentState.csLoading, false); }

		public static void Notification(Component Self, Component AComponent, TOperation Operation)
		{
			TComponentSite s = GetSiteObject(Self);
			if (Operation == TOperation.opRemove && AComponent != null) RemoveFreeNotification(Self, AComponent);
			foreach (Component c in s.Components.ToArray()) Notification(c, AComponent, Operation);
		}

		/// <summary>
		/// Both methods throw NotSupportedException in this stub, whereas the VCL's ReadState and
		/// WriteState stream the component's published properties through the given reader or
		/// writer.
		/// </summary>
		public static void ReadState(Component Self, TReader Reader) { throw new NotSupportedException("Component streaming is not available"); }
		public static void WriteState(Component Self, TWriter Writer) { throw new NotSupportedException("Component streaming is not available"); }

		static void SetFlag(Component Self, ComponentState f, bool Value, bool Children)
		{
			TComponentSite s = GetSiteObject(Self);
			s.Set(f, Value);
			if (Children) foreach (Component c in s.Components) SetFlag(c, f, Value, true);
		}
		public static void SetAncestor(Component Self, bool Value) { SetFlag(Self, ComponentState.csAncestor, Value, true); }
		public static void SetDesigning(Component Self, bool Value, bool SetChildren = true) { SetFlag(Self, ComponentState.csDesigning, Value, SetChildren); }
		public static void SetInline(Component Self, bool Value) { SetFlag(Self, ComponentState.csInline, Value, false); }
		public static void SetDesignInstance(Component Self, bool Value) { SetFlag(Self, ComponentState.csDesignInstance, Value, false); }
		public static void Updating(Component Self) { SetFlag(Self, ComponentState.csUpdating, true, false); }
		public static void Updated(Component Self) { SetFlag(Self, ComponentState.csUpdating, false, false); }
		public static void Destroying(Component Self) { SetFlag(Self, ComponentState.csDestroying, true, true); }
		public static void SetSubComponent(Component Self, bool IsSubComponent) { GetSiteObject(Self).SubComponent = IsSubComponent; }

		public static void ValidateRename(Component Self, Component AComponent, string CurName, string NewName)
		{
			if (AComponent != null && !string.IsNullOrEmpty(NewName) && string.Compare(CurName, NewName, StringComparison.OrdinalIgnoreCase) != 0)
			{
				Component other = FindComponent(Self, NewName);
				if (other != null && other != AComponent) throw new ArgumentException("A component named " + NewName + " already exists");
			}
		}

		public static void DestroyComponents(Component Self)
		{
			TComponentSite s = GetSiteObject(Self);
			while (s.Components.Count > 0)
			{
				Component c = s.Components[s.Components.Count - 1];
				RemoveComponent(Self, c);
				c.Dispose();
			}
		}

		public static bool ExecuteAction(Component Self, TBasicAction Action)
		{
			if (Action == null || !Action.HandlesTarget(Self)) return false;
			Action.ExecuteTarget(Self);
			return true;
		}

		public static bool UpdateAction(Component Self, TBasicAction Action)
		{
			if (Action == null || !Action.HandlesTarget(Self)) return false;
			Action.UpdateTarget(Self);
			return true;
		}

		public static Component FindComponent(Component Self, string AName)
		{
			if (string.IsNullOrEmpty(AName)) return null;
			foreach (Component c in GetSiteObject(Self).Components)
				if (string.Compare(GetName(c), AName, StringComparison.OrdinalIgnoreCase) == 0) return c;
			return null;
		}

		public static void FreeNotification(Component Self, Component AComponent)
		{
			if (AComponent == null || AComponent == Self) return;
			TComponentSite a = GetSiteObject(AComponent), s = GetSiteObject(Self);
			if (!a.FreeNotifies.Contains(Self)) a.FreeNotifies.Add(Self);
			if (!s.FreeNotifies.Contains(AComponent)) s.FreeNotifies.Add(AComponent);
		}

		public static void RemoveFreeNotification(Component Self, Component AComponent)
		{
			if (AComponent == null) return;
			GetSiteObject(Self).FreeNotifies.Remove(AComponent);
			GetSiteObject(AComponent).FreeNotifies.Remove(Self);
		}

		public static TComponentEnumerator GetEnumerator(Component Self) { return new TComponentEnumerator(Owned(Self)); }

		/// <summary>The components Self owns: those inserted into it, then, for a Windows Forms control, its
		/// child controls in the order they were added.</summary>
		static List<Component> Owned(Component Self)
		{
			List<Component> l = new List<Component>(GetSiteObject(Self).Components);
			System.Windows.Forms.Control c = Self as System.Windows.Forms.Control;
			if (c != null) foreach (System.Windows.Forms.Control ch in c.Controls) l.Add(ch);
			return l;
		}
		/// <summary>
		/// Unlike the VCL, whose ComponentCount and Components cover only owned components, this
		/// count and the indexed access below also include a Windows Forms control's child controls
		/// after the owned ones. Both rebuild that list on every call.
		/// </summary>
		public static int get_ComponentCount(Component Self) { return Owned(Self).Count; }
		public static Component get_Components(Component Self, int Index) { return Owned(Self)[Index]; }

		public static void InsertComponent(Component Self, Component AComponent)
		{
			TComponentSite a = GetSiteObject(AComponent);
			if (a.Owner != null) RemoveComponent(a.Owner, AComponent);
			ValidateRename(Self, AComponent, "", GetName(AComponent));
			GetSiteObject(Self).Components.Add(AComponent);
			a.Owner = Self;
			Notification(Self, AComponent, TOperation.opInsert);
		}

		public static void RemoveComponent(Component Self, Component AComponent)
		{
			TComponentSite s = GetSiteObject(Self);
			if (!s.Components.Remove(AComponent)) return;
			GetSiteObject(AComponent).Owner = null;
			Notification(Self, AComponent, TOperation.opRemove);
		}

		public static bool IsImplementorOf(Component Self, object I) { return I != null && ReferenceEquals(I, Self); }

		public static bool ReferenceInterface(Component Self, object I, TOperation Operation)
		{
			Component c = I as Component;
			if (c == null) return false;
			if (Operation == TOperation.opInsert) FreeNotification(c, Self); else RemoveFreeNotification(c, Self);
			return true;
		}

		/// <summary>The IComponentEditor view of a component whose class has no such methods of its own.</summary>
		public static IComponentEditor Editor(Component Self) { return new ComponentEditor(Self); }

		public class ComponentEditor : IComponentEditor
		{
			public readonly Component Instance;
			public ComponentEditor(Component AInstance) { Instance = AInstance; }
			public void set_Name([TComponentName] string NewName) { TComponentHelper.SetName(Instance, NewName); }
			public void SetName([TComponentName] string NewName) { TComponentHelper.SetName(Instance, NewName); }
			public bool UpdateAction(TBasicAction Action) { return TComponentHelper.UpdateAction(Instance, Action); }
			public void SetParentComponent(Component Value) { TComponentHelper.SetParentComponent(Instance, Value); }
			public bool HasParent() { return TComponentHelper.HasParent(Instance); }
			public Component GetParentComponent() { return TComponentHelper.GetParentComponent(Instance); }
			public bool ExecuteAction(TBasicAction Action) { return TComponentHelper.ExecuteAction(Instance, Action); }
			public void WriteState(TWriter Writer) { TComponentHelper.WriteState(Instance, Writer); }
			public void ValidateInsert(Component AComponent) { TComponentHelper.ValidateInsert(Instance, AComponent); }
			public void ValidateContainer(Component AComponent) { TComponentHelper.ValidateContainer(Instance, AComponent); }
			public void ValidateRename(Component AComponent, string CurName, string NewName) { TComponentHelper.ValidateRename(Instance, AComponent, CurName, NewName); }
			public void Updated() { TComponentHelper.Updated(Instance); }
			public void Updating() { TComponentHelper.Updating(Instance); }
			public void SetChildOrder(Component Child, int Order) { TComponentHelper.SetChildOrder(Instance, Child, Order); }
			public void ReadState(TReader Reader) { TComponentHelper.ReadState(Instance, Reader); }
			public void PaletteCreated() { TComponentHelper.PaletteCreated(Instance); }
			public void Notification(Component AComponent, TOperation Operation) { TComponentHelper.Notification(Instance, AComponent, Operation); }
			public void Loaded() { TComponentHelper.Loaded(Instance); }
			public Component GetChildParent() { return TComponentHelper.GetChildParent(Instance); }
			public Component GetChildOwner() { return TComponentHelper.GetChildOwner(Instance); }
			public void GetChildren(TGetChildProc Proc, Component Root) { TComponentHelper.GetChildren(Instance, Proc, Root); }
		}
	}

	public static class TPersistentHelper
	{
		public static void Create(MarshalByRefObject Self) { }

		public static void Assign(MarshalByRefObject Self, MarshalByRefObject Source)
		{
			IPersistentObject p = Source as IPersistentObject;
			if (p != null) p.AssignTo(Self);
			else AssignTo(Source, Self);
		}

		public static void AssignTo(MarshalByRefObject Self, MarshalByRefObject Dest)
		{
			string src = Self == null ? "nil" : Self.GetType().Name;
			throw new EConvertError("Cannot assign a " + src + " to a " + (Dest == null ? "nil" : Dest.GetType().Name));
		}

		public static void DefineProperties(MarshalByRefObject Self, TFiler Filer) { }
		public static MarshalByRefObject GetOwner(MarshalByRefObject Self) { return null; }

		public static string GetNamePath(MarshalByRefObject Self)
		{
			IPersistentObject p = Self as IPersistentObject;
			MarshalByRefObject owner = p != null ? p.GetOwner() : null;
			string own = owner == null ? "" : (owner is Component ? TComponentHelper.GetNamePath((Component)owner) : GetNamePath(owner));
			return own.Length > 0 ? own + "." + Self.GetType().Name : Self.GetType().Name;
		}

		public static IDesignerNotify GetRootDesigner(MarshalByRefObject Self)
		{
			IPersistentObject p = Self as IPersistentObject;
			MarshalByRefObject owner = p != null ? p.GetOwner() : null;
			IPersistentObject o = owner as IPersistentObject;
			return o != null ? o.GetRootDesigner() : null;
		}
	}
}
