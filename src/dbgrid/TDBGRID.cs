/*
 * Builds a scrollable grid out of DotNetBar panels from a DataTable. It has a header strip of
 * column panels and one ItemContainer row per DataRow, and each row holds a marker checkbox, extra
 * flag, print and delete items when dlgfunc is 19, and one cell item per visible column. The
 * constructor lays out the panels and then calls prepare_columns, create_topline and create_lines
 * in that order, with preparing set so that resize handling stays idle until every cell exists.
 * The arrays objar, title_columns and marker_array are sized from the table once and link each
 * column and row to its UI items. The click, resize and hover handlers find their row by parsing
 * the index back out of item names and tags such as LINE_3. The long run of small members at the
 * top hands the VCL component and object services to the Borland helper classes, passing this
 * instance or a GridFactory class reference.
 */
namespace dbgrid
{
  using Borland.Delphi;
  using Borland.Vcl;
  using DevComponents.DotNetBar;
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;

  /// <summary>
  /// The class derives from System.ComponentModel.Component and gets its VCL component and
  /// persistence behaviour by forwarding to TComponentHelper, TPersistentHelper and TObjectHelper.
  /// The instance members pass this object as the first argument to the helper.
  /// </summary>
  [Borland.Delphi.TUnitName("dbgrid")]
  public class TDBGRID : System.ComponentModel.Component, Borland.Vcl.IComponentEditor, Borland.Vcl.IPersistentObject
  {
    /// <summary>
    /// Tooltip colour used by every SuperTooltipInfo this class creates, both in
    /// add_line_supertooltip and in the mode 19 header buttons of add_line_buttons. It is a plain
    /// integer cast to eTooltipColor, so changing it means choosing another value of that enum.
    /// </summary>
    private const DevComponents.DotNetBar.eTooltipColor tooltipcolor = (DevComponents.DotNetBar.eTooltipColor) 17;

    /// <summary>
    /// The component name is kept by TComponentHelper for this instance rather than in a field
    /// here. get_Name reads it through this method, while SetName writes it through the helper, so
    /// both sides go to the same storage.
    /// </summary>
    [return: Borland.Vcl.TComponentName()]
    protected internal string GetName()
    {
      return Borland.Vcl.TComponentHelper.GetName(this);
    }
    
    /// <summary>
    /// SpecialName marks this as the read accessor of a Name property. It returns exactly what
    /// GetName reports, so the two can never disagree.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [return: Borland.Vcl.TComponentName()]
    public string get_Name()
    {
      string Result = GetName();
      return Result;
    }
    
    /// <summary>
    /// Virtual, so a subclass can react to or check a rename around its call to this base version.
    /// Both set_Name and the IComponentEditor.SetName entry call it, so an override is reached from
    /// either of those paths.
    /// </summary>
    protected internal virtual void SetName([In] [Borland.Vcl.TComponentName()] string NewName)
    {
      Borland.Vcl.TComponentHelper.SetName(this, NewName);
    }
    
    /// <summary>
    /// Explicit interface implementation: code holding an IComponentEditor reaches the virtual
    /// SetName through here, so a subclass override also applies to interface callers.
    /// </summary>
    void Borland.Vcl.IComponentEditor.SetName(string NewName)
    {
      this.SetName(NewName);
    }
    
    /// <summary>
    /// Write accessor paired with get_Name. It calls the virtual SetName rather than the helper
    /// directly, so overrides are honoured for property-style writes too.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Name([In] [Borland.Vcl.TComponentName()] string NewName)
    {
      SetName(NewName);
    }
    
    /// <summary>
    /// Answers whether Name is stored when the component is streamed. The decision is left to
    /// TComponentHelper.
    /// </summary>
    public bool stored_Name()
    {
      return Borland.Vcl.TComponentHelper.stored_Name(this);
    }
    
    /// <summary>
    /// Tag, like Name, lives in the helper's storage for this instance. The Tag property below
    /// reads it only through this method.
    /// </summary>
    [return: Borland.Vcl.Variant()]
    protected internal object GetTag()
    {
      return Borland.Vcl.TComponentHelper.GetTag(this);
    }
    
    /// <summary>
    /// Browsable(true) lets property grids show Tag. The Variant attribute marks it as holding any
    /// value, boxed as object.
    /// </summary>
    [Borland.Vcl.Variant()]
    [System.ComponentModel.Browsable(true)]
    public object Tag
    {
      [return: Borland.Vcl.Variant()]
      get
      {
        object Result = GetTag();
        return Result;
      }
      
      [param: Borland.Vcl.Variant()]
      set
      {
        this.SetTag(value);
      }
    }
    
    /// <summary>
    /// The only writer of Tag in this class; the property setter forwards here, so this is the
    /// single place to intercept Tag changes.
    /// </summary>
    protected internal void SetTag([Borland.Vcl.Variant()] object Value)
    {
      Borland.Vcl.TComponentHelper.SetTag(this, Value);
    }
    
    /// <summary>
    /// Non-virtual rename that goes straight to the helper, so it does not pass through the
    /// overridable SetName.
    /// </summary>
    protected internal void ChangeName([In] [Borland.Vcl.TComponentName()] string NewName)
    {
      Borland.Vcl.TComponentHelper.ChangeName(this, NewName);
    }
    
    /// <summary>
    /// Hook where extra data can be declared for streaming through Filer. It is virtual, and the
    /// IPersistentObject entry below routes into it.
    /// </summary>
    protected internal virtual void DefineProperties(Borland.Vcl.TFiler Filer)
    {
      Borland.Vcl.TComponentHelper.DefineProperties(this, Filer);
    }
    
    /// <summary>
    /// Routes the interface call into the virtual method above, so a subclass override also serves
    /// IPersistentObject callers.
    /// </summary>
    void Borland.Vcl.IPersistentObject.DefineProperties(Borland.Vcl.TFiler Filer)
    {
      this.DefineProperties(Filer);
    }
    
    /// <summary>
    /// Lets the helper report child components through the Proc callback, handing Root on
    /// unchanged. The interface version below routes here.
    /// </summary>
    protected internal virtual void GetChildren(Borland.Vcl.TGetChildProc Proc, System.ComponentModel.Component Root)
    {
      Borland.Vcl.TComponentHelper.GetChildren(this, Proc, Root);
    }
    
    void Borland.Vcl.IComponentEditor.GetChildren(Borland.Vcl.TGetChildProc Proc, System.ComponentModel.Component Root)
    {
      this.GetChildren(Proc, Root);
    }
    
    /// <summary>
    /// GetChildOwner and GetChildParent let the helper decide which component owns and parents the
    /// children read for this one. Both are virtual and have interface forwarders.
    /// </summary>
    protected internal virtual System.ComponentModel.Component GetChildOwner()
    {
      return Borland.Vcl.TComponentHelper.GetChildOwner(this);
    }
    
    System.ComponentModel.Component Borland.Vcl.IComponentEditor.GetChildOwner()
    {
      return this.GetChildOwner();
    }
    
    protected internal virtual System.ComponentModel.Component GetChildParent()
    {
      return Borland.Vcl.TComponentHelper.GetChildParent(this);
    }
    
    System.ComponentModel.Component Borland.Vcl.IComponentEditor.GetChildParent()
    {
      return this.GetChildParent();
    }
    
    /// <summary>
    /// Returns the owner typed as MarshalByRefObject, which is what IPersistentObject.GetOwner
    /// expects; the helper finds it.
    /// </summary>
    protected internal virtual System.MarshalByRefObject GetOwner()
    {
      return Borland.Vcl.TComponentHelper.GetOwner(this);
    }
    
    System.MarshalByRefObject Borland.Vcl.IPersistentObject.GetOwner()
    {
      return this.GetOwner();
    }
    
    /// <summary>
    /// Exposes the helper's site object for this component. Unlike most hooks here it has no
    /// interface counterpart and is not virtual.
    /// </summary>
    protected internal Borland.Vcl.TComponentSite GetSiteObject()
    {
      return Borland.Vcl.TComponentHelper.GetSiteObject(this);
    }
    
    /// <summary>
    /// The signature matches EventHandler, so this can be attached to a Disposed event; the helper
    /// does the follow-up work for this component.
    /// </summary>
    protected internal void HandleDisposed(System.Object Sender, System.EventArgs Args)
    {
      Borland.Vcl.TComponentHelper.HandleDisposed(this, Sender, Args);
    }
    
    /// <summary>
    /// Runs once the component's state has been read. It is virtual so a subclass can finish its
    /// set-up, and IComponentEditor.Loaded routes here.
    /// </summary>
    protected internal virtual void Loaded()
    {
      Borland.Vcl.TComponentHelper.Loaded(this);
    }
    
    void Borland.Vcl.IComponentEditor.Loaded()
    {
      this.Loaded();
    }
    
    /// <summary>
    /// Receives insert and remove notices about AComponent, with Operation telling which. An
    /// override is the place to clear references to a component that is going away.
    /// </summary>
    protected internal virtual void Notification(System.ComponentModel.Component AComponent, Borland.Vcl.TOperation Operation)
    {
      Borland.Vcl.TComponentHelper.Notification(this, AComponent, Operation);
    }
    
    void Borland.Vcl.IComponentEditor.Notification(System.ComponentModel.Component AComponent, Borland.Vcl.TOperation Operation)
    {
      this.Notification(AComponent, Operation);
    }
    
    protected internal virtual void PaletteCreated()
    {
      Borland.Vcl.TComponentHelper.PaletteCreated(this);
    }
    
    void Borland.Vcl.IComponentEditor.PaletteCreated()
    {
      this.PaletteCreated();
    }
    
    /// <summary>
    /// Reads the streamed state from Reader; WriteState further down is its counterpart, and both
    /// only forward to the helper.
    /// </summary>
    protected internal virtual void ReadState(Borland.Vcl.TReader Reader)
    {
      Borland.Vcl.TComponentHelper.ReadState(this, Reader);
    }
    
    void Borland.Vcl.IComponentEditor.ReadState(Borland.Vcl.TReader Reader)
    {
      this.ReadState(Reader);
    }
    
    /// <summary>
    /// SetAncestor, SetDesigning, SetInline and SetDesignInstance each set one state flag through
    /// the helper. None of them is virtual or part of an interface.
    /// </summary>
    protected internal void SetAncestor(bool Value)
    {
      Borland.Vcl.TComponentHelper.SetAncestor(this, Value);
    }
    
    /// <summary>
    /// SetChildren defaults to true through DefaultParameterValue. The helper receives it
    /// unchanged, together with Value.
    /// </summary>
    protected internal void SetDesigning(bool Value, [System.Runtime.InteropServices.DefaultParameterValue(true)] bool SetChildren)
    {
      Borland.Vcl.TComponentHelper.SetDesigning(this, Value, SetChildren);
    }
    
    protected internal void SetInline(bool Value)
    {
      Borland.Vcl.TComponentHelper.SetInline(this, Value);
    }
    
    protected internal void SetDesignInstance(bool Value)
    {
      Borland.Vcl.TComponentHelper.SetDesignInstance(this, Value);
    }
    
    /// <summary>
    /// Moves Child to position Order among this component's children, through the helper; the
    /// interface forwarder below routes here.
    /// </summary>
    protected internal virtual void SetChildOrder(System.ComponentModel.Component Child, int Order)
    {
      Borland.Vcl.TComponentHelper.SetChildOrder(this, Child, Order);
    }
    
    void Borland.Vcl.IComponentEditor.SetChildOrder(System.ComponentModel.Component Child, int Order)
    {
      this.SetChildOrder(Child, Order);
    }
    
    /// <summary>
    /// Updating and Updated bracket a change to the component. Both are virtual with interface
    /// forwarders and leave the work to the helper.
    /// </summary>
    protected internal virtual void Updating()
    {
      Borland.Vcl.TComponentHelper.Updating(this);
    }
    
    void Borland.Vcl.IComponentEditor.Updating()
    {
      this.Updating();
    }
    
    protected internal virtual void Updated()
    {
      Borland.Vcl.TComponentHelper.Updated(this);
    }
    
    void Borland.Vcl.IComponentEditor.Updated()
    {
      this.Updated();
    }
    
    /// <summary>
    /// The helper checks whether AComponent may be renamed from CurName to NewName. An override can
    /// add its own rule before calling this base version.
    /// </summary>
    protected internal virtual void ValidateRename(System.ComponentModel.Component AComponent, [In] string CurName, [In] string NewName)
    {
      Borland.Vcl.TComponentHelper.ValidateRename(this, AComponent, CurName, NewName);
    }
    
    void Borland.Vcl.IComponentEditor.ValidateRename(System.ComponentModel.Component AComponent, string CurName, string NewName)
    {
      this.ValidateRename(AComponent, CurName, NewName);
    }
    
    /// <summary>
    /// ValidateContainer and ValidateInsert are the checks made before a component is placed. Both
    /// forward to the helper and can be overridden.
    /// </summary>
    protected internal virtual void ValidateContainer(System.ComponentModel.Component AComponent)
    {
      Borland.Vcl.TComponentHelper.ValidateContainer(this, AComponent);
    }
    
    void Borland.Vcl.IComponentEditor.ValidateContainer(System.ComponentModel.Component AComponent)
    {
      this.ValidateContainer(AComponent);
    }
    
    protected internal virtual void ValidateInsert(System.ComponentModel.Component AComponent)
    {
      Borland.Vcl.TComponentHelper.ValidateInsert(this, AComponent);
    }
    
    void Borland.Vcl.IComponentEditor.ValidateInsert(System.ComponentModel.Component AComponent)
    {
      this.ValidateInsert(AComponent);
    }
    
    protected internal virtual void WriteState(Borland.Vcl.TWriter Writer)
    {
      Borland.Vcl.TComponentHelper.WriteState(this, Writer);
    }
    
    void Borland.Vcl.IComponentEditor.WriteState(Borland.Vcl.TWriter Writer)
    {
      this.WriteState(Writer);
    }
    
    /// <summary>
    /// DestroyComponents and Destroying are public, non-virtual entries that the helper carries out
    /// for this instance.
    /// </summary>
    public void DestroyComponents()
    {
      Borland.Vcl.TComponentHelper.DestroyComponents(this);
    }
    
    public void Destroying()
    {
      Borland.Vcl.TComponentHelper.Destroying(this);
    }
    
    /// <summary>
    /// Virtual, so a subclass can handle an action itself and report the result. The base result is
    /// whatever the helper returns.
    /// </summary>
    public virtual bool ExecuteAction(Borland.Vcl.TBasicAction Action)
    {
      bool Result = Borland.Vcl.TComponentHelper.ExecuteAction(this, Action);
      return Result;
    }
    
    /// <summary>
    /// Looks up an owned component by name through the helper. The result is typed as Component, so
    /// callers must cast it.
    /// </summary>
    public System.ComponentModel.Component FindComponent([In] string AName)
    {
      return Borland.Vcl.TComponentHelper.FindComponent(this, AName);
    }
    
    /// <summary>
    /// FreeNotification and RemoveFreeNotification register and unregister AComponent for removal
    /// notices, which arrive through Notification.
    /// </summary>
    public void FreeNotification(System.ComponentModel.Component AComponent)
    {
      Borland.Vcl.TComponentHelper.FreeNotification(this, AComponent);
    }
    
    public void RemoveFreeNotification(System.ComponentModel.Component AComponent)
    {
      Borland.Vcl.TComponentHelper.RemoveFreeNotification(this, AComponent);
    }
    
    /// <summary>
    /// Lets a foreach loop walk the owned components through the helper's enumerator.
    /// </summary>
    public Borland.Vcl.TComponentEnumerator GetEnumerator()
    {
      return Borland.Vcl.TComponentHelper.GetEnumerator(this);
    }
    
    /// <summary>
    /// GetParentComponent, HasParent and SetParentComponent are virtual, so a subclass can report a
    /// parent relation differently from the helper.
    /// </summary>
    public virtual System.ComponentModel.Component GetParentComponent()
    {
      System.ComponentModel.Component Result = Borland.Vcl.TComponentHelper.GetParentComponent(this);
      return Result;
    }
    
    public virtual string GetNamePath()
    {
      string Result = Borland.Vcl.TComponentHelper.GetNamePath(this);
      return Result;
    }
    
    public virtual bool HasParent()
    {
      bool Result = Borland.Vcl.TComponentHelper.HasParent(this);
      return Result;
    }
    
    /// <summary>
    /// InsertComponent and RemoveComponent change the list of components this one owns; the helper
    /// keeps that list.
    /// </summary>
    public void InsertComponent(System.ComponentModel.Component AComponent)
    {
      Borland.Vcl.TComponentHelper.InsertComponent(this, AComponent);
    }
    
    public void RemoveComponent(System.ComponentModel.Component AComponent)
    {
      Borland.Vcl.TComponentHelper.RemoveComponent(this, AComponent);
    }
    
    public virtual void SetParentComponent(System.ComponentModel.Component Value)
    {
      Borland.Vcl.TComponentHelper.SetParentComponent(this, Value);
    }
    
    public void SetSubComponent(bool IsSubComponent)
    {
      Borland.Vcl.TComponentHelper.SetSubComponent(this, IsSubComponent);
    }
    
    /// <summary>
    /// Counterpart to ExecuteAction: virtual, with the helper's result as the default.
    /// </summary>
    public virtual bool UpdateAction(Borland.Vcl.TBasicAction Action)
    {
      bool Result = Borland.Vcl.TComponentHelper.UpdateAction(this, Action);
      return Result;
    }
    
    public bool IsImplementorOf([In] [Borland.Delphi.IInterface()] System.Object I)
    {
      return Borland.Vcl.TComponentHelper.IsImplementorOf(this, I);
    }
    
    public bool ReferenceInterface([In] [Borland.Delphi.IInterface()] System.Object I, Borland.Vcl.TOperation Operation)
    {
      return Borland.Vcl.TComponentHelper.ReferenceInterface(this, I, Operation);
    }
    
    /// <summary>
    /// Static forms that act on whatever Component is passed in, not on this instance.
    /// </summary>
    public static void ChangeComponentName(System.ComponentModel.Component Instance, [In] string NewName)
    {
      Borland.Vcl.TComponentHelper.ChangeComponentName(Instance, NewName);
    }
    
    public static void SetComponentParent(System.ComponentModel.Component Instance, System.ComponentModel.Component Parent)
    {
      Borland.Vcl.TComponentHelper.SetComponentParent(Instance, Parent);
    }
    
    /// <summary>
    /// AssignTo and Assign come from TPersistentHelper rather than the component helper. Assign
    /// takes its values from Source, and AssignTo hands them to Dest.
    /// </summary>
    protected internal virtual void AssignTo(System.MarshalByRefObject Dest)
    {
      Borland.Vcl.TPersistentHelper.AssignTo(this, Dest);
    }
    
    void Borland.Vcl.IPersistentObject.AssignTo(System.MarshalByRefObject Dest)
    {
      this.AssignTo(Dest);
    }
    
    public virtual void Assign(System.MarshalByRefObject Source)
    {
      Borland.Vcl.TPersistentHelper.Assign(this, Source);
    }
    
    public virtual Borland.Vcl.IDesignerNotify GetRootDesigner()
    {
      Borland.Vcl.IDesignerNotify Result = Borland.Vcl.TPersistentHelper.GetRootDesigner(this);
      return Result;
    }
    
    /// <summary>
    /// Forwards to TObjectHelper.Free with this instance.
    /// </summary>
    public void Free()
    {
      Borland.Delphi.TObjectHelper.Free(this);
    }
    
    /// <summary>
    /// Returns a ClassRef for the runtime type. The class-level methods below take a GridFactory as
    /// Self instead of a grid instance.
    /// </summary>
    [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassRef))]
    public Borland.Delphi.ClassRef ClassType()
    {
      return Borland.Delphi.TObjectHelper.ClassType(this);
    }
    
    /// <summary>
    /// Static with a GridFactory Self parameter, so it works on the class reference and needs no
    /// grid instance.
    /// </summary>
    [Borland.Delphi.TMethod(4u)]
    public static string ClassName(TDBGRID.GridFactory Self)
    {
      string Result = Borland.Delphi.TObjectHelper.ClassName(Self);
      return Result;
    }
    
    /// <summary>
    /// Compares the class name of Self with Name; the kind of comparison is decided by
    /// TObjectHelper.
    /// </summary>
    [Borland.Delphi.TMethod(4u)]
    public static bool ClassNameIs(TDBGRID.GridFactory Self, [In] string Name)
    {
      bool Result = Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
      return Result;
    }
    
    [Borland.Delphi.TMethod(4u)]
    [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassRef))]
    public static Borland.Delphi.ClassRef ClassParent(TDBGRID.GridFactory Self)
    {
      Borland.Delphi.ClassRef Result = Borland.Delphi.TObjectHelper.ClassParent(Self);
      return Result;
    }
    
    [Borland.Delphi.TMethod(4u)]
    public static System.Type ClassInfo(TDBGRID.GridFactory Self)
    {
      System.Type Result = Borland.Delphi.TObjectHelper.ClassInfo(Self);
      return Result;
    }
    
    /// <summary>
    /// Asks whether the class that Self refers to descends from AClass.
    /// </summary>
    [Borland.Delphi.TMethod(4u)]
    public static bool InheritsFrom(TDBGRID.GridFactory Self, Borland.Delphi.ClassRef AClass)
    {
      bool Result = Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
      return Result;
    }
    
    /// <summary>
    /// MethodAddress and MethodName translate between a method name and its reflection MemberInfo
    /// for the class Self refers to.
    /// </summary>
    [Borland.Delphi.TMethod(4u)]
    public static System.Reflection.MemberInfo MethodAddress(TDBGRID.GridFactory Self, [In] string AName)
    {
      System.Reflection.MemberInfo Result = Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
      return Result;
    }
    
    [Borland.Delphi.TMethod(4u)]
    public static string MethodName(TDBGRID.GridFactory Self, System.Reflection.MemberInfo ACode)
    {
      string Result = Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
      return Result;
    }
    
    /// <summary>
    /// Looks up a field by name on this instance through TObjectHelper; the result comes back as
    /// object.
    /// </summary>
    public object FieldAddress([In] string AName)
    {
      return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
    }
    
    /// <summary>
    /// Message is passed by ref, so the handler reached through the helper can replace it.
    /// </summary>
    public void Dispatch(ref object Message)
    {
      Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
    }
    
    /// <summary>
    /// Forces the static constructor of the dbgrid unit class to run before TDBGRID is first used,
    /// so the unit's initialisation has happened by the time any grid exists.
    /// </summary>
    static TDBGRID()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::dbgrid.Units.dbgrid).TypeHandle);
    }
    
    /// <summary>
    /// Class reference standing for TDBGRID. The static class-level methods use it as Self, and
    /// CreateInstance uses it as a factory.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CLSCompliant(false)]
    public class GridFactory : Borland.Delphi.ClassRef
    {
      /// <summary>
      /// Single shared factory, created by the static constructor below.
      /// </summary>
      public static TDBGRID.GridFactory Instance;
      
      /// <summary>
      /// Points the base ClassRef at TDBGRID through FInstanceTypeHandle, so this reference stands
      /// for the grid type.
      /// </summary>
      public GridFactory() : 
          base()
      {
        FInstanceTypeHandle = typeof(TDBGRID).TypeHandle;
      }
      
      /// <summary>
      /// Creates Instance first and then runs TDBGRID's static constructor. Touching the factory
      /// therefore also brings up the unit initialisation that TDBGRID's static constructor starts.
      /// </summary>
      static GridFactory()
      {
        Instance = new TDBGRID.GridFactory();
        
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDBGRID).TypeHandle);
      }
      
      /// <summary>
      /// Virtual factory method that passes its three arguments straight to the TDBGRID
      /// constructor, so the same preconditions hold, including that tb belongs to a DataSet.
      /// </summary>
      public virtual object CreateInstance(DevComponents.DotNetBar.ItemPanel pn, System.Data.DataTable tb, int kkind)
      {
        object Result = new TDBGRID(pn, tb, kkind);
        return Result;
      }
      
      /// <summary>
      /// Register chooses between registering and unregistering ClassID and ProgID; the helper
      /// carries it out.
      /// </summary>
      protected internal virtual void UpdateRegistry(bool Register, [In] string ClassID, [In] string ProgID)
      {
        Borland.Vcl.TComponentHelper.UpdateRegistry(this, Register, ClassID, ProgID);
      }
    }
    
    /// <summary>
    /// True only while the constructor builds the grid. While it is set, resize_column returns at
    /// once, so header size changes during construction never touch objar before create_lines has
    /// filled it.
    /// </summary>
    internal bool preparing;
    /// <summary>
    /// Horizontal bar whose value lines_quer_scroll reads as a percentage of lines_panel.Width.
    /// </summary>
    internal DevComponents.DotNetBar.ScrollBar.HScrollBarAdv hscroll;
    /// <summary>
    /// Vertical bar whose value lines_hoch_scroll and lines_MouseWheel read as a percentage of
    /// lines_panel.Height, kept between 0 and 100 by the wheel handler.
    /// </summary>
    internal DevComponents.DotNetBar.VScrollBarAdv vscroll;
    /// <summary>
    /// One shared tooltip component. add_line_supertooltip reconfigures it on each call, and
    /// add_line_buttons and create_lines attach tooltips through it.
    /// </summary>
    internal DevComponents.DotNetBar.SuperTooltip SuperTooltip1;
    /// <summary>
    /// Floating hover panel for kind 4, created lazily in Lines_MouseMove and disposed when the
    /// pointer is no longer over a row. It is not in Components, so Dispose releases it separately.
    /// </summary>
    internal futurepanel1.TFuturepanel futurepanel;
    /// <summary>
    /// Container that owns the panels, the row containers and the cell items added by the
    /// constructor and create_lines; disposing it disposes all of them.
    /// </summary>
    public System.ComponentModel.Container Components;
    /// <summary>
    /// mainpanel fills the host panel and holds the vertical bar, top_panel (header),
    /// lines_env_panel and the horizontal bar. lines_panel sits inside lines_env_panel. Vertical
    /// scrolling moves lines_panel.Top, while horizontal scrolling moves lines_env_panel.Left and
    /// top_panel.Left together.
    /// </summary>
    public DevComponents.DotNetBar.ItemPanel mainpanel;
    public DevComponents.DotNetBar.ItemPanel top_panel;
    public DevComponents.DotNetBar.ItemPanel lines_panel;
    public DevComponents.DotNetBar.ItemPanel lines_env_panel;
    public object owner;
    public System.Drawing.Font boldfont1;
    public System.Drawing.Font boldfont2;
    public System.Data.DataSet Dataset1;
    /// <summary>
    /// dlgfunc and kind are both set from kkind in the constructor. dlgfunc decides which extra
    /// items add_line_buttons creates, with 19 the only value that adds any. kind decides what
    /// Lines_MouseMove and lines_doubleclick do, with 4 and 19 handled.
    /// </summary>
    public int dlgfunc;
    public System.Data.DataView dv;
    /// <summary>
    /// Table being shown. Every row index in names and tags such as LINE_3 or LINE_PRINT_3 is a
    /// position in dt.Rows as it was at construction.
    /// </summary>
    public System.Data.DataTable dt;
    public System.Data.DataRow dr;
    public int recordcount;
    public Borland.Delphi.AnsiString sqlstr;
    public System.Data.DataRow sourcerow;
    public string tabname;
    public int rowid;
    public int kind;
    /// <summary>
    /// Last FF_ETIKETT text loaded into globallabel. Lines_MouseMove rebuilds the info bar only
    /// when the hovered row's text differs from it, and dbg_mouseLeave empties it so the next hover
    /// rebuilds.
    /// </summary>
    public string globallabelstring;
    /// <summary>
    /// Parsed label data for the last hovered row in kind 19. The info bar blocks and the tracking
    /// call in lines_doubleclick both read its fields.
    /// </summary>
    public FFEtikett.TFF_Etikett globallabel;
    /// <summary>
    /// Header panel for each column index. Entries stay null for hidden columns whose caption
    /// starts with @, and create_lines sizes each cell from the matching entry.
    /// </summary>
    public DevComponents.DotNetBar.PanelEx[] title_columns;
    public DevComponents.DotNetBar.ExpandableSplitter[] lines_splitter;
    /// <summary>
    /// objar[column][row] holds the item shown for each cell: a LabelItem, a TextBoxItem or the
    /// LS_SORT container. It is sized once from the table's column and row counts, so rows added
    /// later have no slot.
    /// </summary>
    public object[][] objar;
    /// <summary>
    /// marker_array[row] holds that row's CheckBoxItem, and create_lines gives each row one through
    /// add_line_buttons. Mark_all, Delete_Click and Print_Click cast the entries to CheckBoxItem by
    /// row index.
    /// </summary>
    public object[] marker_array;

    /// <summary>
    /// Creates Components; the constructor calls this before its first Components.Add, which would
    /// otherwise fail on a null container.
    /// </summary>
    private void InitializeComponent()
    {
      this.Components = new System.ComponentModel.Container();
    }
    
    /// <summary>
    /// Components is disposed only on an explicit Dispose (Disposing true). The hover panel, which
    /// is not in Components, is released on both paths and the field cleared, so a later
    /// Lines_MouseMove would create a new one.
    /// </summary>
    protected override void Dispose(bool Disposing)
    {
      if (Disposing && this.Components != null)
      {
        this.Components.Dispose();
      }
      {
        // Setting the field to null after disposing keeps the null checks in Lines_MouseMove
        // consistent with the panel's real state.
        if (this.futurepanel != null)
        {
          this.futurepanel.Dispose();
          this.futurepanel = null;
        }
      }
      base.Dispose(Disposing);
    }
    
    /// <summary>
    /// Builds a SuperTooltip for one row from the DataRow rw. The title is fixed. The body has one
    /// line each for KOSTENSTELLE, EMPFAENGER1, EMPFAENGER2, STRASSE, PLZ with ORT, LAND, the
    /// carrier text and GEWICHT with Kg. The header carries a status taken from STATUS. The tooltip
    /// is attached to sender only when sender is an ItemContainer or an ItemPanel; any other sender
    /// gets nothing.
    /// </summary>
    protected void add_line_supertooltip(System.Object sender, System.EventArgs e, System.Data.DataRow rw)
    {
      string Result = null, tagname, ttitle, theader = null, ttext;
      ttitle = "Sendung an";
      ttext = "";
      {
        if (rw["KOSTENSTELLE"] != null)
        {
          ttext = ttext + rw["KOSTENSTELLE"].ToString() + "\r\n";
        }
      }

      {
        if (rw["EMPFAENGER1"] != null)
        {
          ttext = ttext + rw["EMPFAENGER1"].ToString() + "\r\n";
        }
      }

      {
        if (rw["EMPFAENGER2"] != null)
        {
          ttext = ttext + rw["EMPFAENGER2"].ToString() + "\r\n";
        }
      }

      {
        // Before the street is appended, every earlier copy of its text in ttext is removed; the
        // line breaks stay. For example, if EMPFAENGER2 holds the same text as STRASSE, that
        // earlier line becomes empty and the street appears once, at this position.
        if (rw["STRASSE"] != null && rw["STRASSE"].ToString() != "")
        {
          ttext = ttext.Replace(rw["STRASSE"].ToString(), "");
          ttext = ttext + rw["STRASSE"].ToString() + "\r\n";
        }
      }

      {
        if (rw["PLZ"] != null && rw["ORT"] != null)
        {
          ttext = ttext + rw["PLZ"].ToString() + " " + rw["ORT"].ToString() + "\r\n";
        }
      }

      {
        if (rw["LAND"] != null)
        {
          ttext = ttext + rw["LAND"].ToString() + "\r\n";
        }
      }

      {
        // The carrier text is looked up with gettext at 100000 plus the FRACHTFUEHRER number, so
        // 12 looks up 100012. When the lookup gives an empty string, the raw value is shown after
        // a Carrier label. DBNull is skipped, and a value Convert.ToInt16 cannot parse throws out
        // of this method, since there is no catch around it.
        if (rw["FRACHTFUEHRER"] != null && rw["FRACHTFUEHRER"] != System.DBNull.Value)
        {
          tagname = externals.Units.externals.gettext(100000 + System.Convert.ToInt16(rw["FRACHTFUEHRER"].ToString()));
          if (Borland.Delphi.Units.System.ciw(tagname, "") != 0)
          {
            ttext = ttext + tagname + "\r\n";
          }
          else
          {
            ttext = ttext + "Carrier : " + rw["FRACHTFUEHRER"].ToString() + "\r\n";
          }
        }
      }

      {
        if (rw["GEWICHT"] != null)
        {
          ttext = ttext + rw["GEWICHT"].ToString() + " Kg" + "\r\n";
        }
      }

      tagname = rw["PAKET_NR"].ToString();
      // Result is set to empty before the read, so if STATUS cannot be read the catch leaves an
      // empty status and the tooltip gets no header.
      try
      {
        Result = "";
        Result = rw["STATUS"].ToString();
      }
      catch (System.Exception ex)
      {
        object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
        Borland.Delphi.Units.System.chf = E;
        Borland.Delphi.Units.System.chf = null;
      }
      // A STATUS holding a '|' is judged by field 1 from str_getfield, converted with stringtoint:
      // 6 gives Status:zugestellt, 4 gives Status:unterwegs and any other value DFÜ. Text without
      // '|' gives no status. For example, a value whose field 1 converts to 4 yields
      // Status:unterwegs.
      if (Borland.Delphi.Units.System.Pos("|", Result) > 0)
      {
        if (netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(Result, '|', 1)) == 6)
        {
          Result = "Status:zugestellt";
        }
        else if (netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(Result, '|', 1)) == 4)
        {
          Result = "Status:unterwegs";
        }
        else
        {
          Result = "DFÜ";
        }
      }
      else
      {
        Result = "";
      }
      // theader stays null unless a status string was produced above, so rows without status show
      // a tooltip with no header line.
      if (Borland.Delphi.Units.System.ciw(Result, "") != 0)
      {
        theader = Result;
      }
      // The shared SuperTooltip1 is reconfigured on every call. It shows immediately, below the
      // control, is checked to stay on screen, ignores the focused control and uses
      // TooltipDuration 20.
      SuperTooltip1.ShowTooltipImmediately = true;
      SuperTooltip1.PositionBelowControl = true;
      SuperTooltip1.TooltipDuration = 20;
      SuperTooltip1.ShowTooltipForFocusedControl = false;
      SuperTooltip1.CheckOnScreenPosition = true;
      SuperTooltip1.CheckTooltipPosition = true;
      if (sender is DevComponents.DotNetBar.ItemContainer)
      {
        SuperTooltip1.SetSuperTooltip((System.ComponentModel.IComponent) ((DevComponents.DotNetBar.ItemContainer) sender), new DevComponents.DotNetBar.SuperTooltipInfo("m" + ttitle, theader, ttext, null, null, tooltipcolor));
      }
      if (sender is DevComponents.DotNetBar.ItemPanel)
      {
        SuperTooltip1.SetSuperTooltip((System.ComponentModel.IComponent) ((DevComponents.DotNetBar.ItemPanel) sender), new DevComponents.DotNetBar.SuperTooltipInfo("m" + ttitle, theader, ttext, null, null, tooltipcolor));
      }
    }
    
    /// <summary>
    /// Adds the leading items of the header or of one row, depending on the type of ipa. px is the
    /// caller's running x offset, passed by ref. It grows by 20 for the header checkbox, and by 20
    /// for the row checkbox and for each row label item.
    /// </summary>
    protected void add_line_buttons([Borland.Vcl.Variant()] System.Object ipa, int Zeile, bool topline, ref int px)
    {
      DevComponents.DotNetBar.PanelEx btn;
      DevComponents.DotNetBar.LabelItem lblitm;
      DevComponents.DotNetBar.Controls.CheckBoxX cbx;
      int i;
      DevComponents.DotNetBar.CheckBoxItem cbx_itm;
      string tag, ttitle, ttext, tbuf;
      int zst;
      System.Data.DataRow rw;
      // Header branch: ipa is the top_panel ItemPanel that create_topline passes in with Zeile 0.
      if (ipa is DevComponents.DotNetBar.ItemPanel)
      {
        switch (this.dlgfunc)
        {
          // Mode 19 header: three 20x20 PanelEx buttons named TOP_BUTTONS_DELETE_PANEL,
          // TOP_PRINT_ALL and TOP_BUTTONS_FLAG_PANEL. They get images and tooltips but no click
          // handlers here; the per-row actions sit on the row label items further down.
          case 19:
            //button delete
            btn = new DevComponents.DotNetBar.PanelEx();
            btn.CanvasColor = System.Drawing.SystemColors.ActiveBorder;
            btn.Dock = System.Windows.Forms.DockStyle.Left;
            // With Dock set to Left, the docking layout overrides this Location. Where each button
            // ends up follows from the order of Controls.Add, not from px.
            btn.Location = new System.Drawing.Point(px, 0);
            btn.Size = new System.Drawing.Size(20, 20);
            btn.Style.Alignment = System.Drawing.StringAlignment.Center;
            btn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            btn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            btn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            btn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            btn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            btn.Style.GradientAngle = 90;
            btn.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            btn.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            btn.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            btn.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            btn.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            btn.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            btn.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            btn.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            btn.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            btn.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            btn.Name = "TOP_BUTTONS_DELETE_PANEL";
            btn.Text = "";
            // Images come from ImageList16 on the top-level control cast to Tdatenliste2. If the
            // grid is not hosted in that form, or the index is missing, the exception is stored in
            // chf, then cleared, and the button simply has no image.
            try
            {
              btn.Style.BackgroundImage = ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).ImageList16.Images[15];
            }
            catch (System.Exception ex)
            {
              object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
              Borland.Delphi.Units.System.chf = E;
              Borland.Delphi.Units.System.chf = null;
            }
            tag = "Löschen";
            ttext = "";
            tbuf = "Über diesen Button können Sie einen einzelnen Abholauftrag löschen";
            SuperTooltip1.SetSuperTooltip((System.ComponentModel.IComponent) btn, new DevComponents.DotNetBar.SuperTooltipInfo(tag, ttext, tbuf, null, null, tooltipcolor));
            ((DevComponents.DotNetBar.ItemPanel) ipa).Controls.Add(btn);

            btn = new DevComponents.DotNetBar.PanelEx();
            btn.CanvasColor = System.Drawing.SystemColors.ActiveBorder;
            btn.Dock = System.Windows.Forms.DockStyle.Left;
            btn.Location = new System.Drawing.Point(px, 0);
            btn.Size = new System.Drawing.Size(20, 20);
            btn.Style.Alignment = System.Drawing.StringAlignment.Center;
            btn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            btn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            btn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            btn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            btn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            btn.Style.GradientAngle = 90;
            btn.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            btn.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            btn.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            btn.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            btn.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            btn.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            btn.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            btn.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            btn.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            btn.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            btn.Name = "TOP_PRINT_ALL";
            btn.Text = "";
            try
            {
              btn.Style.BackgroundImage = ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).ImageList16.Images[13];
            }
            catch (System.Exception ex)
            {
              object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
              Borland.Delphi.Units.System.chf = E;
              Borland.Delphi.Units.System.chf = null;
            }
            tag = "Etikettendruck";
            ttext = "";
            tbuf = "Über diesen Button können ein einzelnes Label direkt drucken";
            SuperTooltip1.SetSuperTooltip((System.ComponentModel.IComponent) btn, new DevComponents.DotNetBar.SuperTooltipInfo(tag, ttext, tbuf, null, null, tooltipcolor));
            ((DevComponents.DotNetBar.ItemPanel) ipa).Controls.Add(btn);
            btn = new DevComponents.DotNetBar.PanelEx();
            btn.CanvasColor = System.Drawing.SystemColors.ActiveBorder;
            btn.Dock = System.Windows.Forms.DockStyle.Left;
            btn.Location = new System.Drawing.Point(px, 0);
            btn.Size = new System.Drawing.Size(20, 20);
            btn.Style.Alignment = System.Drawing.StringAlignment.Center;
            btn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            btn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            btn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            btn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            btn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            btn.Style.GradientAngle = 90;
            btn.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            btn.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            btn.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            btn.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            btn.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            btn.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            btn.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            btn.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            btn.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            btn.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            btn.Name = "TOP_BUTTONS_FLAG_PANEL";
            btn.Text = "";
            try
            {
              btn.Style.BackgroundImage = ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).ImageList16.Images[5];
            }
            catch (System.Exception ex)
            {
              object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
              Borland.Delphi.Units.System.chf = E;
              Borland.Delphi.Units.System.chf = null;
            }
            // The status header explains the row flag colours in its tooltip text; the flags
            // themselves are set per row from LS_STATUS below.
            tag = "Statusanzeige";
            ttext = "";
            tbuf = "ROT = ungedruckt\r\n";
            tbuf = tbuf + "GRÜN=gedruckt+aktiviert";
            SuperTooltip1.SetSuperTooltip((System.ComponentModel.IComponent) btn, new DevComponents.DotNetBar.SuperTooltipInfo(tag, ttext, tbuf, null, null, tooltipcolor));
            ((DevComponents.DotNetBar.ItemPanel) ipa).Controls.Add(btn);
            break;

          default:
            break;
        }
        // Header marker checkbox. With Zeile 0 from create_topline it is named CBTOP_0, the name
        // Marker_Click and Print_Click test before marking or unmarking every row.
        cbx = new DevComponents.DotNetBar.Controls.CheckBoxX();
        cbx.Location = new System.Drawing.Point(px, 0);
        cbx.BackColor = System.Drawing.Color.Transparent;
        cbx.Name = "CBTOP_" + Zeile.ToString();
        cbx.Text = "Mark";
        cbx.TextVisible = false;
        cbx.Size = new System.Drawing.Size(20, 40);
        cbx.TabIndex = 0;
        cbx.Dock = System.Windows.Forms.DockStyle.Left;
        cbx.Click += new System.EventHandler(Marker_Click);
        ((DevComponents.DotNetBar.ItemPanel) ipa).Controls.Add(cbx);
        // Only the checkbox advances px in the header branch; the three mode 19 buttons above do
        // not change it.
        px = px + 20;
      }
      // Row branch: ipa is a row ItemContainer from create_lines and Zeile is the row index. rw is
      // used only for LS_STATUS in mode 19.
      if (ipa is DevComponents.DotNetBar.ItemContainer)
      {
        rw = this.dt.Rows[Zeile];
        cbx_itm = new DevComponents.DotNetBar.CheckBoxItem();
        cbx_itm.Name = "CBMARK_" + Zeile.ToString();
        cbx_itm.Text = "Mark";
        cbx_itm.TextVisible = false;
        px = px + 20;
        // Storing the item by row index is what lets Mark_all, Delete_Click and Print_Click find a
        // row's marker later without searching the containers.
        marker_array[Zeile] = cbx_itm;
        cbx_itm.Click += new System.EventHandler(Marker_Click);
        ((DevComponents.DotNetBar.ItemContainer) ipa).SubItems.Add(cbx_itm);
        switch (this.dlgfunc)
        {
          case 19:
            // The do-while runs with i equal to 1, 2 and 3 and stops once i reaches 4. It creates
            // the flag, print and delete label items in that order, each 20 wide with a dark blue
            // right border.
            i = 1;
            do
            {
              lblitm = new DevComponents.DotNetBar.LabelItem();
              lblitm.Text = "";
              lblitm.Width = 20;
              lblitm.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
              lblitm.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
              lblitm.SingleLineColor = System.Drawing.Color.DarkBlue;
              lblitm.TextAlignment = System.Drawing.StringAlignment.Near;
              // Each label forwards mouse movement, enter and leave to the same handlers as the
              // row, so hovering the buttons highlights the row and updates the info display.
              lblitm.MouseMove += new System.Windows.Forms.MouseEventHandler(Lines_MouseMove);
              lblitm.MouseEnter += new System.EventHandler(dbg_mouseEnter);
              lblitm.MouseLeave += new System.EventHandler(dbg_mouseLeave);
              switch (i)
              {
                //button flag
                case 1:
                  lblitm.Name = "LINE_FLAG_" + Zeile.ToString();
                  // If reading or converting LS_STATUS throws, the catch sets zst to 0. That falls
                  // into the default case and leaves the flag without image or tooltip; only 105
                  // and 106 get an image.
                  try
                  {
                    tbuf = rw["LS_STATUS"].ToString();
                    zst = (int) netfunc.Units.netfunc.glnetfunc.stringtoint(tbuf);
                  }
                  catch (System.Exception ex)
                  {
                    object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
                    Borland.Delphi.Units.System.chf = E;
                    zst = 0;
                    Borland.Delphi.Units.System.chf = null;
                  }
                  switch (zst)
                  {
                    case 105:
                      lblitm.Image = ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).ImageList16.Images[6];
                      lblitm.Tooltip = "inaktiv, auf keiner Zustelliste";
                      break;

                    case 106:
                      lblitm.Image = ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).ImageList16.Images[8];
                      lblitm.Tooltip = "gedruckt und aktiviert";
                      break;

                    default:
                      break;
                  }
                  break;
                //button print
                case 2:
                  // The name carries the row index; Print_Click strips LINE_PRINT_ to recover it,
                  // so the pattern here and there must stay the same.
                  lblitm.Name = "LINE_PRINT_" + Zeile.ToString();
                  lblitm.Click += new System.EventHandler(Print_Click);
                  lblitm.Image = ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).ImageList16.Images[13];
                  lblitm.Tooltip = "Abholauftrag drucken";
                  break;

                //button delete
                case 3:
                  lblitm.Text = "";
                  // The name carries the row index; Delete_Click strips LINE_DELETE_ to recover
                  // it, so the pattern here and there must stay the same.
                  lblitm.Name = "LINE_DELETE_" + Zeile.ToString();
                  lblitm.Click += new System.EventHandler(Delete_Click);
                  lblitm.Tooltip = "Abholauftrag löschen";
                  lblitm.Image = ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).ImageList16.Images[15];
                  break;

                default:
                  break;
              }

              // A failing SubItems.Add is swallowed through chf, and px is still advanced by the
              // label width, so later cells keep their computed offset.
              try
              {
                ((DevComponents.DotNetBar.ItemContainer) ipa).SubItems.Add(lblitm);
              }
              catch (System.Exception ex)
              {
                object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
                Borland.Delphi.Units.System.chf = E;
                Borland.Delphi.Units.System.chf = null;
              }
              px = px + lblitm.Width;
              i = i + 1;
            } while (i != 4);
            break;

          default:
            break;
        }
      }
    }
    
    /// <summary>
    /// Keeps the row area filling mainpanel below the header and above the horizontal bar. For
    /// example, with mainpanel 400 high, a 20 high header and a 16 high bar, lines_env_panel gets
    /// 400 - 20 - 16 - 24 = 340. Any exception, for example while a panel is not yet created, is
    /// swallowed.
    /// </summary>
    protected void mainpanel_Resize(System.Object sender, System.EventArgs e)
    {
      try
      {
        // The resize event can fire before the constructor has created lines_env_panel, hence the
        // null check.
        if (this.lines_env_panel != null)
        {
          this.lines_env_panel.Height = this.mainpanel.Height - this.top_panel.Height - this.hscroll.Height - 24;
        }
      }
      catch (System.Exception ex)
      {
        object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
        Borland.Delphi.Units.System.chf = E;
        Borland.Delphi.Units.System.chf = null;
      }
    }
    
    /// <summary>
    /// Handles pointer movement over lines_panel and over each row and cell item. It hit-tests e.X
    /// and e.Y against lines_panel and climbs from a label to its row container. It reads the row
    /// index from the container's LINE_n tag, then acts by kind: 4 shows the floating address panel
    /// and 19 rebuilds the info ribbon. When the hit is not a row container, the hover panel is
    /// disposed and the ribbon cleared.
    /// </summary>
    protected void Lines_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
    {
      string result = null,
            buf;
      DevComponents.DotNetBar.BaseItem obj;
      DevComponents.DotNetBar.LabelItem lbl;
      DevComponents.DotNetBar.RibbonBar rb;
      System.Data.DataRow rw;
      int px = e.X;
      int py = e.Y;
      obj = this.lines_panel.HitTest(px, py);
      // A label's parent is either the row container or, for LS_SORT cells, the inner container
      // tagged LINE_ICO2_n. In that case one more Parent step reaches the row container.
      if (obj is DevComponents.DotNetBar.LabelItem)
      {
        obj = ((DevComponents.DotNetBar.LabelItem) obj).Parent;
        buf = ((DevComponents.DotNetBar.ItemContainer) obj).Tag.ToString();
        if (Borland.Delphi.Units.System.Pos("ICO2", buf) > 0)
        {
          obj = ((DevComponents.DotNetBar.ItemContainer) obj).Parent;
        }
      }
      if (obj is DevComponents.DotNetBar.ItemContainer)
      {
        // A tag such as LINE_5 becomes 5 once the prefix is removed, and that number is the index
        // into dt.Rows.
        buf = ((DevComponents.DotNetBar.ItemContainer) obj).Tag.ToString();
        buf = buf.Replace("LINE_", "");
        rw = (System.Data.DataRow) dt.Rows[(int) netfunc.Units.netfunc.glnetfunc.stringtoint(buf)];
        switch (this.kind)
        {
          // Kind 4: the status is worked out exactly as in add_line_supertooltip, then the row's
          // address fields are copied into the drawtext slots of the hover panel.
          case 4:
            try
            {
              buf = rw["PAKET_NR"].ToString();
              try
              {
                result = "";
                result = rw["STATUS"].ToString();
              }
              catch (System.Exception ex)
              {
                object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
                Borland.Delphi.Units.System.chf = E;
                Borland.Delphi.Units.System.chf = null;
              }
              if (Borland.Delphi.Units.System.Pos("|", result) > 0)
              {
                if (netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(result, '|', 1)) == 6)
                {
                  result = "Status:zugestellt";
                }
                else if (netfunc.Units.netfunc.glnetfunc.stringtoint(netfunc.Units.netfunc.glnetfunc.str_getfield(result, '|', 1)) == 4)
                {
                  result = "Status:unterwegs";
                }
                else
                {
                  result = "DFÜ";
                }
              }
              else
              {
                result = "";
              }
              // The panel is shown only for rows whose PAKET_NR text is not empty.
              if (rw["ORT"] != null && rw["PAKET_NR"] != null && Borland.Delphi.Units.System.ciw(buf, "") != 0)
                {
                //futurepanel berechnen
                if (this.futurepanel == null)
                {
                  // The panel is created on the first qualifying move and then reused. Its
                  // constructor coordinates are replaced at once by the Left and Top set below.
                  futurepanel = new futurepanel1.TFuturepanel(this.lines_env_panel.Left + px + 15, this.lines_env_panel.Top + py + 15 + 90);
                }
                // The position adds the form's own Left and Top to the panel offsets and the
                // pointer position, 30 pixels right and 20 down of e.X and e.Y. The casts require
                // the top-level control to be an Office2007RibbonForm and mainpanel's parent to be
                // an ItemPanel; otherwise the outer catch swallows the error.
                this.futurepanel.Left = ((DevComponents.DotNetBar.Office2007RibbonForm) this.mainpanel.TopLevelControl).Left + this.lines_env_panel.Left + e.X + 30;
                this.futurepanel.Top = ((DevComponents.DotNetBar.Office2007RibbonForm) this.mainpanel.TopLevelControl).Top + ((DevComponents.DotNetBar.ItemPanel) this.mainpanel.Parent).Top + this.lines_env_panel.Top + e.Y + 20;
                this.futurepanel.Visible = true;
                this.futurepanel.Refresh();
                if (rw["KOSTENSTELLE"] != null)
                {
                  futurepanel.drawtext1 = rw["KOSTENSTELLE"].ToString();
                }
                if (rw["EMPFAENGER1"] != null)
                {
                  futurepanel.drawtext2 = rw["EMPFAENGER1"].ToString();
                }
                if (rw["EMPFAENGER2"] != null)
                {
                  futurepanel.drawtext3 = rw["EMPFAENGER2"].ToString();
                }
                if (rw["STRASSE"] != null)
                {
                  futurepanel.drawtext4 = rw["STRASSE"].ToString();
                }
                // When the street text equals the second recipient line, drawtext3 is emptied so
                // the same text is not drawn twice.
                if (Borland.Delphi.Units.System.ciw(futurepanel.drawtext4, futurepanel.drawtext3) == 0)
                  {
                  futurepanel.drawtext3 = "";
                }
                if (rw["PLZ"] != null && rw["ORT"] != null)
                {
                  futurepanel.drawtext5 = rw["PLZ"].ToString() + " " + rw["ORT"].ToString();
                }
                if (rw["LAND"] != null)
                {
                  futurepanel.drawtext6 = rw["LAND"].ToString();
                }
                // Carrier lookup as in the tooltip: gettext at 100000 plus the FRACHTFUEHRER
                // number, falling back to the raw value after a Carrier label.
                if (rw["FRACHTFUEHRER"] != null && rw["FRACHTFUEHRER"] != System.DBNull.Value)
                {
                  buf = externals.Units.externals.gettext(100000 + System.Convert.ToInt16(rw["FRACHTFUEHRER"].ToString()));
                  if (Borland.Delphi.Units.System.ciw(buf, "") != 0)
                  {
                    futurepanel.drawtext7 = buf;
                  }
                  else
                  {
                    futurepanel.drawtext7 = "Carrier : " + rw["FRACHTFUEHRER"].ToString();
                  }
                }
                if (Borland.Delphi.Units.System.ciw(result, "") != 0)
                {
                  futurepanel.drawtext8 = result;
                }
                else if (rw["GEWICHT"] != null)
                {
                  futurepanel.drawtext8 = rw["GEWICHT"].ToString() + " Kg";
                }
              }
            }
            catch (System.Exception ex)
            {
              object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
              Borland.Delphi.Units.System.chf = E;
              Borland.Delphi.Units.System.chf = null;
            }
            break;

          //die infoleiste bei etiketten
          case 19:
            // Kind 19: the info bar is rebuilt only when the row's FF_ETIKETT text differs from
            // globallabelstring, so moving within one row does not recreate the ribbon bars on
            // every mouse event.
            try
            {
              buf = rw["FF_ETIKETT"].ToString();
              if (Borland.Delphi.Units.System.ciw(buf, this.globallabelstring) != 0)
              {
                this.globallabelstring = buf;
                // globallabel is normally created by the constructor; this check covers the case
                // where it has been set to null.
                if (this.globallabel == null)
                {
                  globallabel = new FFEtikett.TFF_Etikett(this);
                }
                // Insertstr loads the FF_ETIKETT text into globallabel, whose fields feed the
                // three blocks below. clear_infobar runs first so the previous blocks are removed
                // and disposed before new ones are added.
                this.globallabel.Insertstr(buf);
                clear_infobar();

                //1 Block
                rb = new DevComponents.DotNetBar.RibbonBar();
                // Each of the three blocks is a vertical RibbonBar 200 wide and 91 high, filled
                // with LabelItems and added to RibbonPanel2 of the Tdatenliste2 form. The blocks
                // are titled Infos, Empfänger and Abholadresse and are added in that order.
                rb.AutoOverflowEnabled = true;
                rb.Dock = System.Windows.Forms.DockStyle.Left;
                rb.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                rb.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
                rb.Location = new System.Drawing.Point(3, 0);
                rb.Name = "RibbonBar2";
                rb.Size = new System.Drawing.Size(200, 91);
                rb.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                rb.TabIndex = 0;
                rb.Text = "Infos";
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Font = this.boldfont1;
                lbl.Text = "Abholdatum:" + this.globallabel.ff_spmt_date;
                // A label is added only when its text differs from the empty string, so empty
                // globallabel fields leave no blank lines in the block.
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Text = "Gewicht(Kg):" + this.globallabel.ff_pos_weight.ToString();
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Text = this.globallabel.ff_pos_identcode;
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Text = "ref:" + this.globallabel.ff_pos_order_no;
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).RibbonPanel2.Controls.Add(rb);

                //ende ein Block

                //2 Block
                rb = new DevComponents.DotNetBar.RibbonBar();
                rb.AutoOverflowEnabled = true;
                rb.Dock = System.Windows.Forms.DockStyle.Left;
                rb.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                rb.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
                rb.Location = new System.Drawing.Point(3, 0);
                rb.Name = "RibbonBar2";
                rb.Size = new System.Drawing.Size(200, 91);
                rb.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                rb.TabIndex = 0;
                rb.Text = "Empfänger";
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Text = this.globallabel.ff_cse_name1;
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Text = this.globallabel.ff_cse_name2;
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Text = this.globallabel.ff_cse_street;
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Text = this.globallabel.ff_cse_zip + " " + this.globallabel.ff_cse_town;
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Text = this.globallabel.FF_cse_phone;
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).RibbonPanel2.Controls.Add(rb);

                //ende zweiter Block

                //3 Block
                rb = new DevComponents.DotNetBar.RibbonBar();
                rb.AutoOverflowEnabled = true;
                rb.Dock = System.Windows.Forms.DockStyle.Left;
                rb.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                rb.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
                rb.Location = new System.Drawing.Point(3, 0);
                rb.Name = "RibbonBar2";
                rb.Size = new System.Drawing.Size(200, 91);
                rb.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                rb.TabIndex = 0;
                rb.Text = "Abholadresse";
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Text = this.globallabel.FF_csr_Name1;
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Text = this.globallabel.FF_csr_Name2;
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Text = this.globallabel.FF_csr_STREET;
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Text = this.globallabel.FF_csr_ZIP + " " + this.globallabel.FF_csr_TOWN;
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Text = this.globallabel.FF_csr_PHONE;
                if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                {
                  rb.Items.Add(lbl);
                }
                ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).RibbonPanel2.Controls.Add(rb);

                //ende dritter Block
                ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).RibbonPanel2.Refresh();
              }
            }
            catch (System.Exception ex)
            {
              object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
              Borland.Delphi.Units.System.chf = E;
              Borland.Delphi.Units.System.chf = null;
            }
            break;

          default:
            break;
        }
      }
      else
      {
        //futurepanel löschen
        try
        {
          // No row was hit, so the hover panel is disposed and the field cleared; the next kind 4
          // hover creates a fresh one.
          if (this.futurepanel != null)
          {
            this.futurepanel.Dispose();
            this.futurepanel = null;
          }
        }
        catch (System.Exception ex)
        {
          object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
          Borland.Delphi.Units.System.chf = E;
          Borland.Delphi.Units.System.chf = null;
        }
        //die infoleiste bei etiketten löschen
        try
        {
          // Clearing the info bar here and in the kind 19 path relies on the top-level control
          // being a Tdatenliste2; when it is not, the catch swallows the cast error.
          clear_infobar();
          ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).RibbonPanel2.Refresh();
        }
        catch (System.Exception ex)
        {
          object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
          Borland.Delphi.Units.System.chf = E;
          Borland.Delphi.Units.System.chf = null;
        }
      }
    }
    
    /// <summary>
    /// Removes everything from RibbonPanel2 of the form and disposes the RibbonBars among the
    /// removed controls. The controls are first copied to an array and the collection cleared, so
    /// the disposal loop runs over a fixed snapshot rather than the collection being emptied.
    /// Removed controls of other types are taken off the panel but not disposed.
    /// </summary>
    private void clear_infobar()
    {
      System.Windows.Forms.Control.ControlCollection ctl = ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).RibbonPanel2.Controls;
      System.Windows.Forms.Control[] old = new System.Windows.Forms.Control[ctl.Count];
      ctl.CopyTo(old, 0);
      ctl.Clear();
      foreach (System.Windows.Forms.Control c in old)
      {
        if (c is DevComponents.DotNetBar.RibbonBar)
        {
          c.Dispose();
        }
      }
    }
    
    /// <summary>
    /// Each wheel notch moves the vertical bar by one step: downward (negative Delta) adds 1 up to
    /// a cap of 100, upward subtracts 1 down to 0. For example, 99 goes to 100 and 1 goes to 0. The
    /// new value is then applied to lines_panel in the same way as lines_hoch_scroll.
    /// </summary>
    protected void lines_MouseWheel(System.Object Sende, System.Windows.Forms.MouseEventArgs e)
    {
      if (e.Delta < 0)
      {
        if (this.vscroll.Value < 99)
        {
          this.vscroll.Value = this.vscroll.Value + 1;
        }
        else
        {
          this.vscroll.Value = 100;
        }
      }
      else
      {
        if (this.vscroll.Value > 1)
        {
          this.vscroll.Value = this.vscroll.Value - 1;
        }
        else
        {
          this.vscroll.Value = 0;
        }
      }
      try
      {
        // The bar value is read as a percentage of the row panel height. For example, value 25
        // with lines_panel 800 high gives Top = -200, which moves the rows up inside the clipping
        // lines_env_panel.
        this.lines_panel.Top = (int) System.Math.Round(0 - this.vscroll.Value / 100.0 * this.lines_panel.Height);
      }
      catch (System.Exception ex)
      {
        object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
        Borland.Delphi.Units.System.chf = E;
        Borland.Delphi.Units.System.chf = null;
      }
    }
    
    /// <summary>
    /// Handler for the vertical bar; same percentage formula as the wheel handler, with errors
    /// swallowed through chf.
    /// </summary>
    protected void lines_hoch_scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
    {
      try
      {
        this.lines_panel.Top = (int) System.Math.Round(0 - this.vscroll.Value / 100.0 * this.lines_panel.Height);
      }
      catch (System.Exception ex)
      {
        object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
        Borland.Delphi.Units.System.chf = E;
        Borland.Delphi.Units.System.chf = null;
      }
    }
    
    /// <summary>
    /// Horizontal scroll moves the row frame by the bar value as a percentage of the row panel
    /// width, and moves the header the same distance. The 4 pixel gap matches top_panel's initial x
    /// of 4. For example, value 10 with a width of 2000 gives lines_env_panel.Left -200 and
    /// top_panel.Left -196.
    /// </summary>
    protected void lines_quer_scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
    {
      this.lines_env_panel.Left = (int) System.Math.Round(0 - this.hscroll.Value / 100.0 * this.lines_panel.Width);
      this.top_panel.Left = this.lines_env_panel.Left + 4;
    }
    
    /// <summary>
    /// Only the header checkbox CBTOP_0 has an effect here; clicks on row markers just toggle their
    /// own CheckBoxItem.
    /// </summary>
    protected void Marker_Click(System.Object sender, System.EventArgs e)
    {
      string names;
      names = "";
      if (sender is DevComponents.DotNetBar.Controls.CheckBoxX)
      {
        names = ((DevComponents.DotNetBar.Controls.CheckBoxX) sender).Name;
      }
      if (sender is DevComponents.DotNetBar.CheckBoxItem)
      {
        names = ((DevComponents.DotNetBar.CheckBoxItem) sender).Name;
      }

      {
        // The handler reads Checked as it stands when Click is raised and marks every row with the
        // opposite value. Checking the name first ensures the cast to CheckBoxX only happens for
        // the header checkbox.
        if (Borland.Delphi.Units.System.ciw(names, "CBTOP_0") == 0)
        {
          Mark_all(!((DevComponents.DotNetBar.Controls.CheckBoxX) sender).Checked);
        }
      }
    }
    
    /// <summary>
    /// Row delete action. It recovers the row index from the sender's name, leaves only that row's
    /// marker checked, then calls delete_lines on the hosting Tdatenliste2 form, so the form sees
    /// exactly one marked row.
    /// </summary>
    protected void Delete_Click(System.Object sender, System.EventArgs e)
    {
      int zeile;
      string names;
      names = "";
      if (sender is DevComponents.DotNetBar.Controls.CheckBoxX)
      {
        names = ((DevComponents.DotNetBar.Controls.CheckBoxX) sender).Name;
      }
      if (sender is DevComponents.DotNetBar.CheckBoxItem)
      {
        names = ((DevComponents.DotNetBar.CheckBoxItem) sender).Name;
      }
      if (sender is DevComponents.DotNetBar.LabelItem)
      {
        names = ((DevComponents.DotNetBar.LabelItem) sender).Name;
      }

      {
        if (Borland.Delphi.Units.System.Pos("LINE_DELETE_", names) > 0)
        {
          // For example, LINE_DELETE_7 becomes 7, which indexes marker_array and so the row's
          // CheckBoxItem.
          names = names.Replace("LINE_DELETE_", "");
          zeile = (int) netfunc.Units.netfunc.glnetfunc.stringtoint(names);
          Mark_all(false);
          ((DevComponents.DotNetBar.CheckBoxItem) this.marker_array[zeile]).Checked = true;
          ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).delete_lines(sender, e);
        }
      }
    }
    
    /// <summary>
    /// Row print action, built like Delete_Click. A CBTOP_0 sender toggles all markers as in
    /// Marker_Click, while a LINE_PRINT_n sender marks only row n and then calls print_fetchorders
    /// on the hosting form.
    /// </summary>
    protected void Print_Click(System.Object sender, System.EventArgs e)
    {
      int zeile;
      string names;
      names = "";
      {
        if (sender is DevComponents.DotNetBar.Controls.CheckBoxX)
        {
          names = ((DevComponents.DotNetBar.Controls.CheckBoxX) sender).Name;
        }
      }

      {
        if (sender is DevComponents.DotNetBar.CheckBoxItem)
        {
          names = ((DevComponents.DotNetBar.CheckBoxItem) sender).Name;
        }
      }

      {
        if (sender is DevComponents.DotNetBar.LabelItem)
        {
          names = ((DevComponents.DotNetBar.LabelItem) sender).Name;
        }
      }

      {
        if (Borland.Delphi.Units.System.ciw(names, "CBTOP_0") == 0)
        {
          Mark_all(!((DevComponents.DotNetBar.Controls.CheckBoxX) sender).Checked);
        }
      }

      {
        // Order matters: Mark_all(false) clears any earlier selection before the single row is
        // checked, so print_fetchorders runs against that one row.
        if (Borland.Delphi.Units.System.Pos("LINE_PRINT_", names) > 0)
        {
          names = names.Replace("LINE_PRINT_", "");
          zeile = (int) netfunc.Units.netfunc.glnetfunc.stringtoint(names);
          Mark_all(false);
          ((DevComponents.DotNetBar.CheckBoxItem) this.marker_array[zeile]).Checked = true;
          ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).print_fetchorders(null, e);
        }
      }
    }
    
    /// <summary>
    /// Sets every row marker to mark. It walks dt.Rows.Count entries of marker_array, so it relies
    /// on the table still having the row count it had when the grid was built.
    /// </summary>
    protected void Mark_all(bool mark)
    {
      int i;
      {
        i = 0;
        while (i <= this.dt.Rows.Count - 1)
        {
          ((DevComponents.DotNetBar.CheckBoxItem) this.marker_array[i]).Checked = mark;
          i = i + 1;
        }
      }
    }
    
    /// <summary>
    /// Double-click on a row, an LS_SORT container or one of its labels. The row container is found
    /// the same way as in Lines_MouseMove. For kind 19 it launches tracking for the label data
    /// currently held in globallabel.
    /// </summary>
    protected void lines_doubleclick(System.Object sender, System.EventArgs e)
    {
      System.Object obj = sender;
      System.Data.DataRow rw;
      string zeile,
            lnktxt;
      if (sender is DevComponents.DotNetBar.LabelItem)
      {
        obj = ((DevComponents.DotNetBar.LabelItem) sender).Parent;
        zeile = ((DevComponents.DotNetBar.ItemContainer) obj).Tag.ToString();
        // An LS_SORT label's parent is the inner container tagged LINE_ICO2_n, so one more Parent
        // step is needed to reach the row container and its LINE_n tag.
        if (Borland.Delphi.Units.System.Pos("ICO2", zeile) > 0)
        {
          obj = ((DevComponents.DotNetBar.ItemContainer) obj).Parent;
        }
      }
      if (obj is DevComponents.DotNetBar.ItemContainer)
      {
        zeile = ((DevComponents.DotNetBar.ItemContainer) obj).Tag.ToString();
        zeile = zeile.Replace("LINE_", "");
        rw = (System.Data.DataRow) dt.Rows[(int) netfunc.Units.netfunc.glnetfunc.stringtoint(zeile)];
        switch (this.kind)
        {
          //Direktlink paketverfolgung
          case 4:
            try
            {
              lnktxt = rw["PAKET_NR"].ToString();
            }
            catch (System.Exception ex)
            {
              object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
              Borland.Delphi.Units.System.chf = E;
              Borland.Delphi.Units.System.chf = null;
            }
            break;

          case 19:
            try
            {
              // The data comes from globallabel, which Lines_MouseMove loads from the FF_ETIKETT
              // text of the row under the pointer. Tracking starts only when both the ident code
              // and the tracking password are non-empty.
              if (this.globallabel != null && Borland.Delphi.Units.System.ciw(this.globallabel.ff_pos_identcode, "") != 0)
              {
                if (Borland.Delphi.Units.System.ciw(this.globallabel.ff_track_password, "") != 0)
                {
                  // The tracking address is built from the ident code, the password and the
                  // session id, each escaped with Uri.EscapeDataString; a null session id is sent
                  // as an empty value. The wait cursor is shown on the form while RunProcess runs.
                  if (this.globallabel != null)
                  {
                    //und datenabruf starten
                    lnktxt = "https://tracking.example/cgi-bin/tt.exe/tt?ID=" + System.Uri.EscapeDataString(this.globallabel.ff_pos_identcode) + "&PW=" + System.Uri.EscapeDataString(this.globallabel.ff_track_password) + "&SID=" + System.Uri.EscapeDataString(netfunc.Units.netfunc.glnetfunc.SessionId ?? "");
                    ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    netfunc.Units.netfunc.glnetfunc.RunProcess(lnktxt, "", false);
                    ((datenliste2.Tdatenliste2) this.top_panel.TopLevelControl).Cursor = System.Windows.Forms.Cursors.Arrow;
                  }
                }
              }
            }
            catch (System.Exception ex)
            {
              object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
              Borland.Delphi.Units.System.chf = E;
              Borland.Delphi.Units.System.chf = null;
            }
            break;

          default:
            break;
        }
      }
    }
    
    /// <summary>
    /// Highlights a row when the pointer enters it or one of its button or label items. The row is
    /// the sender itself or the sender's parent. Header PanelEx senders match none of the three
    /// types, so ob stays null and nothing changes.
    /// </summary>
    protected void dbg_mouseEnter(System.Object sender, System.EventArgs e)
    {
      DevComponents.DotNetBar.BaseItem
            art,
            ob;
      ob = null;
      if (sender is DevComponents.DotNetBar.ItemContainer)
      {
        ob = (DevComponents.DotNetBar.ItemContainer) sender;
      }

      {
        if (sender is DevComponents.DotNetBar.ButtonItem)
        {
          ob = ((DevComponents.DotNetBar.ButtonItem) sender).Parent;
        }
      }

      {
        if (sender is DevComponents.DotNetBar.LabelItem)
        {
          ob = ((DevComponents.DotNetBar.LabelItem) sender).Parent;
        }
      }

      if (ob != null)
      {
        art = ob;
        // Only container styling changes: the background switches to the hot scheme colours and
        // the one-pixel solid borders are set again, then Refresh redraws the row.
        if (art is DevComponents.DotNetBar.ItemContainer)
        {
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BackColorGradientAngle = 90;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderBottomWidth = 1;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderLeftWidth = 1;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderRightWidth = 1;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderTopWidth = 1;
          ((DevComponents.DotNetBar.ItemContainer) art).Refresh();
        }
      }
    }
    
    /// <summary>
    /// Counterpart of dbg_mouseEnter that restores the panel background colours. It also empties
    /// globallabelstring, so the next kind 19 hover rebuilds the info bar even on the same row.
    /// </summary>
    protected void dbg_mouseLeave(System.Object sender, System.EventArgs e)
    {
      DevComponents.DotNetBar.BaseItem
            art,
            ob;
      ob = null;
      if (sender is DevComponents.DotNetBar.ItemContainer)
      {
        ob = (DevComponents.DotNetBar.ItemContainer) sender;
      }

      {
        if (sender is DevComponents.DotNetBar.ButtonItem)
        {
          ob = ((DevComponents.DotNetBar.ButtonItem) sender).Parent;
        }
      }

      {
        if (sender is DevComponents.DotNetBar.LabelItem)
        {
          ob = ((DevComponents.DotNetBar.LabelItem) sender).Parent;
        }
      }

      if (ob != null)
      {
        art = ob;
        if (art is DevComponents.DotNetBar.ItemContainer)
        {
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BackColorGradientAngle = 90;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderBottomWidth = 1;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderLeftWidth = 1;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderRightWidth = 1;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
          ((DevComponents.DotNetBar.ItemContainer) art).BackgroundStyle.BorderTopWidth = 1;
          // Resetting this forces the rebuild check in Lines_MouseMove to pass on the next hover.
          globallabelstring = "";
          ((DevComponents.DotNetBar.ItemContainer) art).Refresh();
        }
      }
    }
    
    internal void prepare_columns()
    {
      int i;
      string fld;
      {
        i = 0;
        while (i <= this.dt.Columns.Count - 1)
        {
          fld = this.dt.Columns[i].ColumnName;
          // Upper-casing only a non-empty name keeps the later comparisons working for names
          // written in any case.
          if (Borland.Delphi.Units.System.ciw(fld, "") != 0)
          {
            fld = fld.ToUpper();
          }
          this.dt.Columns[i].Caption = this.dt.Columns[i].ColumnName;
          if (Borland.Delphi.Units.System.ciw(fld, "LS_PAKET_NR") == 0)
          {
            this.dt.Columns[i].Caption = "Paketnr";
          }
          if (Borland.Delphi.Units.System.ciw(fld, "LS_SORT") == 0)
          {
            this.dt.Columns[i].Caption = "Abholadresse";
          }
          if (Borland.Delphi.Units.System.ciw(fld, "LS_REMARK") == 0)
          {
            this.dt.Columns[i].Caption = "Bemerkung";
          }
          if (Borland.Delphi.Units.System.ciw(fld, "FF_ETIKETT") == 0)
          {
            this.dt.Columns[i].Caption = "@FF_ETIKETT";
          }
          if (Borland.Delphi.Units.System.ciw(fld, "LS_STATUS") == 0)
          {
            this.dt.Columns[i].Caption = "Status";
          }
          if (Borland.Delphi.Units.System.ciw(fld, "LS_TOUR_NR") == 0)
          {
            this.dt.Columns[i].Caption = "Tour";
          }
          if (Borland.Delphi.Units.System.ciw(fld, "LS_DEPOT_NR") == 0)
          {
            this.dt.Columns[i].Caption = "Depot";
          }
          i = i + 1;
        }
      }
    }
    
    /// <summary>
    /// Returns a header width in pixels. It starts from the column's MaxLength, falling back to 60
    /// when that is zero or negative. Decimal columns then get 60 and string columns 200, the
    /// result is capped at 400, and values below 5 become 120. Finally, known column names override
    /// everything. For example, an Int32 column with MaxLength -1 gives Abs 1, which is below 5, so
    /// 120; LS_STATUS gives 40 whatever its type.
    /// </summary>
    internal int get_column_width(System.Data.DataColumn col)
    {
      int wi, colwidth;
      string fld;
      // Abs turns the -1 that DataColumn uses for no limit into 1, which the below-5 rule later
      // raises to 120.
      wi = (int) System.Math.Abs(col.MaxLength);
      if (wi <= 0)
      {
        wi = 60;
      }
      // The check uses the short CLR type name, so System.String compares as STRING and
      // System.Decimal as DECIMAL.
      fld = ((System.Reflection.MemberInfo) col.DataType).Name;
      if (Borland.Delphi.Units.System.ciw(fld, "") != 0)
      {
        fld = fld.ToUpper();
      }
      if (Borland.Delphi.Units.System.ciw(fld, "DECIMAL") == 0)
      {
        wi = 60;
      }

      {
        if (Borland.Delphi.Units.System.ciw(fld, "STRING") == 0)
        {
          wi = 200;
        }
      }
      if (wi > 400)
      {
        wi = 400;
      }
      else if (wi < 5)
      {
        wi = 120;
      }
      colwidth = wi;


      fld = col.ColumnName;
      if (Borland.Delphi.Units.System.ciw(fld, "") != 0)
      {
        fld = fld.ToUpper();
      }
      if (Borland.Delphi.Units.System.ciw(fld, "LS_PAKET_NR") == 0)
      {
        colwidth = 70;
      }
      if (Borland.Delphi.Units.System.ciw(fld, "LS_SORT") == 0)
      {
        colwidth = 200;
      }
      if (Borland.Delphi.Units.System.ciw(fld, "LS_REMARK") == 0)
      {
        colwidth = 75;
      }
      if (Borland.Delphi.Units.System.ciw(fld, "FF_ETIKETT") == 0)
      {
        colwidth = 75;
      }
      if (Borland.Delphi.Units.System.ciw(fld, "LS_STATUS") == 0)
      {
        colwidth = 40;
      }
      if (Borland.Delphi.Units.System.ciw(fld, "LS_TOUR_NR") == 0)
      {
        colwidth = 75;
      }
      if (Borland.Delphi.Units.System.ciw(fld, "LS_DEPOT_NR") == 0)
      {
        colwidth = 50;
      }
      return colwidth;
    }
    
    /// <summary>
    /// Rebuilds the header strip. For each column, from last to first, it adds a 3 pixel splitter
    /// and, unless the caption starts with @, a left-docked title panel sized by get_column_width
    /// and recorded in title_columns. The marker checkbox and the mode 19 buttons come last. Title
    /// panels call column_resize when their size changes.
    /// </summary>
    internal void create_topline()
    {
      this.top_panel.Controls.Clear();
      DevComponents.DotNetBar.ExpandableSplitter spl;
      DevComponents.DotNetBar.PanelEx pn;
      int width,
          i,
          collum,
          px = 0;
      collum = 0;
      // The loop runs from the last column down to the first. Every title panel is docked Left, so
      // the order of Controls.Add decides their left-to-right order on screen.
      for (i = dt.Columns.Count - 1; i >= 0; i--)
      {
        {
          // Each splitter sits at collum, which advances by 3 per column and by another 60 for
          // each visible column, independent of the panel's real width.
          spl = new DevComponents.DotNetBar.ExpandableSplitter();
          spl.BackColor2 = System.Drawing.Color.FromArgb(0, 45, 150);
          spl.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
          spl.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
          spl.ExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
          spl.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
          spl.ExpandLineColor = System.Drawing.SystemColors.ControlText;
          spl.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
          spl.GripDarkColor = System.Drawing.SystemColors.ControlText;
          spl.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
          spl.GripLightColor = System.Drawing.Color.FromArgb(216, 236, 248);
          spl.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
          spl.HotBackColor = System.Drawing.Color.FromArgb(248, 140, 72);
          spl.HotBackColor2 = System.Drawing.Color.FromArgb(248, 204, 136);
          spl.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
          spl.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
          spl.HotExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
          spl.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
          spl.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
          spl.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
          spl.HotGripDarkColor = System.Drawing.Color.FromArgb(0, 45, 150);
          spl.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
          spl.HotGripLightColor = System.Drawing.Color.FromArgb(216, 236, 248);
          spl.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
          spl.Location = new System.Drawing.Point(collum, 0);
          collum = collum + 3;
          spl.Name = "TableColumnSplitter" + i.ToString();
          spl.Size = new System.Drawing.Size(3, 20);
          spl.TabIndex = i;
          spl.TabStop = false;
          this.top_panel.Controls.Add(spl);
          width = 60;
          pn = new DevComponents.DotNetBar.PanelEx();
          pn.CanvasColor = System.Drawing.SystemColors.ActiveBorder;
          pn.Dock = System.Windows.Forms.DockStyle.Left;
          pn.Location = new System.Drawing.Point(px, 0);
          pn.Size = new System.Drawing.Size(width, 20);
          pn.Style.Alignment = System.Drawing.StringAlignment.Center;
          pn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
          pn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
          pn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
          pn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
          pn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
          pn.Style.GradientAngle = 90;
          pn.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
          pn.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
          pn.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
          pn.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
          pn.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
          pn.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
          pn.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
          pn.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
          pn.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
          pn.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
          pn.TabIndex = i;
          pn.Name = "TITLE_PANEL_" + dt.Columns[i].ToString();
          // The Tag holds the column index as text; column_resize turns it back into the index of
          // the objar slot to resize.
          pn.Tag = i.ToString();
          // Hidden @ columns get neither a header panel nor a title_columns entry; create_lines
          // applies the same test, so it never reads a null entry.
          if (dt.Columns[i].Caption[0] != '@')
          {
            title_columns[i] = pn;
            pn.Text = dt.Columns[i].Caption;
            pn.Width = this.get_column_width(dt.Columns[i]);
            pn.MouseLeave += new System.EventHandler(dbg_mouseLeave);
            pn.MouseEnter += new System.EventHandler(dbg_mouseEnter);
            pn.Resize += new System.EventHandler(column_resize);
            this.top_panel.Controls.Add(pn);
            collum = collum + width;
          }
        }
      }
      // Zeile 0 gives the header checkbox the name CBTOP_0, and collum is passed by ref so the x
      // offset keeps advancing past the buttons.
      add_line_buttons((System.Object) this.top_panel, 0, true, ref collum);
    }
    
    /// <summary>
    /// Builds one ItemContainer per row in dt.Rows and adds it to lines_panel. The container's name
    /// and tag are LINE_ plus the row index. It starts with the items from add_line_buttons and
    /// then gets one cell per visible column, each recorded in objar[column][row]. title_columns
    /// must already be filled, since every cell takes its width from the header panel.
    /// </summary>
    internal void create_lines()
    {
      string buf, stl = null;
      DevComponents.DotNetBar.LabelItem
                  lbl = null;
      DevComponents.DotNetBar.ItemContainer cnt, icnt;
      int i,
          j,
          width,
          px;
      DevComponents.DotNetBar.TextBoxItem edt;
      int ft;
      System.Data.DataRow rw;
      for (i = 0; i <= dt.Rows.Count - 1; i++)
      {
        rw = dt.Rows[i];
        cnt = new DevComponents.DotNetBar.ItemContainer();
        cnt.Name = "LINE_" + i.ToString();
        // The tag is what Lines_MouseMove and lines_doubleclick parse to get back the row index;
        // the name serves only as an identifier.
        cnt.Tag = "LINE_" + i.ToString();
        cnt.BackgroundStyle.BackColor = System.Drawing.Color.LightBlue;
        cnt.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        cnt.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        cnt.BackgroundStyle.BackColorGradientAngle = 90;
        cnt.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        cnt.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        cnt.BackgroundStyle.BorderBottomWidth = 1;
        cnt.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        cnt.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        cnt.BackgroundStyle.BorderLeftWidth = 1;
        cnt.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        cnt.BackgroundStyle.BorderRightWidth = 1;
        cnt.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        cnt.BackgroundStyle.BorderTopWidth = 1;
        cnt.MouseLeave += new System.EventHandler(dbg_mouseLeave);
        cnt.MouseEnter += new System.EventHandler(dbg_mouseEnter);
        cnt.DoubleClick += new System.EventHandler(lines_doubleclick);
        cnt.ResizeItemsToFit = false;
        cnt.MouseMove += new System.Windows.Forms.MouseEventHandler(Lines_MouseMove);
        px = 0;
        // The marker and the mode 19 row buttons come first in every row, so the data cells follow
        // them from left to right.
        add_line_buttons((System.Object) cnt, i, false, ref px);
        // ft picks the kind of cell: 2 builds a plain label, and it switches to 194 when the
        // LS_SORT column is reached.
        ft = 2;
        for (j = 0; j <= dt.Columns.Count - 1; j++)
        {
          if (dt.Columns[j].Caption[0] != '@')
          {
            if (Borland.Delphi.Units.System.ciw(dt.Columns[j].ToString(), "LS_SORT") == 0)
            {
              ft = 194;
            }
            switch (ft)
            {
              case 2:
                lbl = new DevComponents.DotNetBar.LabelItem();
                lbl.Name = "LBL_" + dt.Columns[j].ToString() + "_" + j.ToString() + "_" + i.ToString();
                lbl.Font = this.boldfont1;
                if (Borland.Delphi.Units.System.ciw(dt.Columns[j].ToString(), "LS_TOUR_NR") == 0)
                {
                  lbl.Font = this.boldfont2;
                }
                // DBNull prints as an empty string through ToString, so null fields give empty
                // labels rather than errors.
                lbl.Text = rw[j].ToString();
                // A cell is 3 pixels wider than its header panel. Later resizes from column_resize
                // use the header width plus 2.
                lbl.Width = this.title_columns[j].Width + 3;
                lbl.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
                lbl.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
                lbl.SingleLineColor = System.Drawing.Color.DarkBlue;
                lbl.TextAlignment = System.Drawing.StringAlignment.Near;
                // Copies whatever SuperTooltip the row container has onto the label, so hovering a
                // cell shows the same tooltip as the row.
                SuperTooltip1.SetSuperTooltip(lbl, SuperTooltip1.GetSuperTooltip(cnt));
                lbl.MouseMove += new System.Windows.Forms.MouseEventHandler(Lines_MouseMove);
                lbl.MouseLeave += new System.EventHandler(dbg_mouseLeave);
                lbl.MouseEnter += new System.EventHandler(dbg_mouseEnter);
                cnt.SubItems.Add(lbl);
                this.Components.Add(lbl);
                // Keeping the label in objar is what lets resize_column change the width of every
                // cell in a column when its header is resized.
                px = px + lbl.Width;
                //eigene global definierte labels!!!
                this.objar[j][i] = lbl;
                break;

              case 194:
                try
                {
                  // LS_SORT holds '|'-separated text. Its fields become up to five stacked labels
                  // in this order: field 9, field 4, field 5, field 3 in bold, and fields 1 and 2
                  // joined with a space in bold. Empty results are left out.
                  stl = rw["LS_SORT"].ToString();
                  icnt = new DevComponents.DotNetBar.ItemContainer();
                  icnt.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                  icnt.MinimumSize = new System.Drawing.Size(0, 0);
                  icnt.Name = "LS_SORT_CONTAINER_" + i.ToString() + "_" + j.ToString();
                  // The ICO2 part of the tag lets the mouse and double-click handlers tell this
                  // inner container from a row and step up one more parent.
                  icnt.Tag = "LINE_ICO2_" + i.ToString();
                  icnt.BackgroundStyle.BorderWidth = 2;
                  icnt.DoubleClick += new System.EventHandler(lines_doubleclick);
                  icnt.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
                  icnt.BackgroundStyle.BackColorGradientAngle = 90;
                  icnt.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                  icnt.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                  icnt.BackgroundStyle.BorderBottomWidth = 1;
                  icnt.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                  icnt.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                  icnt.BackgroundStyle.BorderLeftWidth = 1;
                  icnt.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                  icnt.BackgroundStyle.BorderRightWidth = 1;
                  icnt.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                  icnt.BackgroundStyle.BorderTopWidth = 1;
                  for (int lin = 1; lin <= 5; lin++)
                  {
                    lbl = new DevComponents.DotNetBar.LabelItem();
                    lbl.Name = "LBL_LS_SORT_" + dt.Columns[j].ToString() + "_" + j.ToString() + "_" + i.ToString() + "_" + lin.ToString();
                    switch (lin)
                    {
                      case 1:
                        lbl.Text = netfunc.Units.netfunc.glnetfunc.str_getfield(stl, '|', 9);
                        break;

                      case 2:
                        lbl.Text = netfunc.Units.netfunc.glnetfunc.str_getfield(stl, '|', 4);
                        break;

                      case 3:
                        lbl.Text = netfunc.Units.netfunc.glnetfunc.str_getfield(stl, '|', 5);
                        break;

                      case 4:
                        lbl.Font = boldfont1;
                        lbl.Text = netfunc.Units.netfunc.glnetfunc.str_getfield(stl, '|', 3);
                        break;

                      case 5:
                        lbl.Font = boldfont1;
                        lbl.Text = netfunc.Units.netfunc.glnetfunc.str_getfield(stl, '|', 1) + " " + netfunc.Units.netfunc.glnetfunc.str_getfield(stl, '|', 2);
                        break;
                    }

                    lbl.Width = this.title_columns[j].Width + 3;
                    lbl.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
                    lbl.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
                    lbl.SingleLineColor = System.Drawing.Color.DarkBlue;
                    lbl.TextAlignment = System.Drawing.StringAlignment.Near;
                    SuperTooltip1.SetSuperTooltip(lbl, this.SuperTooltip1.GetSuperTooltip(cnt));
                    lbl.MouseMove += new System.Windows.Forms.MouseEventHandler(Lines_MouseMove);
                    lbl.MouseLeave += new System.EventHandler(dbg_mouseLeave);
                    lbl.MouseEnter += new System.EventHandler(dbg_mouseEnter);
                    lbl.DoubleClick += new System.EventHandler(lines_doubleclick);
                    // Only non-empty lines are added, so a short LS_SORT value gives a shorter
                    // stack. The last label is still created and sets the width added to px.
                    if (Borland.Delphi.Units.System.ciw(lbl.Text, "") != 0)
                    {
                      icnt.SubItems.Add(lbl);
                    }
                  }

                  cnt.SubItems.Add(icnt);
                  this.Components.Add(icnt);
                  px = px + lbl.Width;
                  //eigene global definierte labels!!!
                  this.objar[j][i] = icnt;
                }
                catch (System.Exception err)
                {
                  // Any failure while building the LS_SORT cell shows a message with the raw
                  // LS_SORT text and the error. That row then has no cell or objar entry for this
                  // column.
                  Borland.Delphi.Units.System.chf = err;
                  System.Windows.Forms.MessageBox.Show(stl + "\r" + err.Message);
                  Borland.Delphi.Units.System.chf = null;
                }
                break;

              default:
                edt = new DevComponents.DotNetBar.TextBoxItem();
                edt.Name = "TBX_" + dt.Columns[j].ToString() + "_" + j.ToString() + "_" + i.ToString();
                edt.Text = rw[j].ToString();
                edt.WidthInternal = this.title_columns[j].Width + 3;
                edt.MouseLeave += new System.EventHandler(netfunc.Units.netfunc.glnetfunc.gl_mouseLeave);
                edt.MouseEnter += new System.EventHandler(netfunc.Units.netfunc.glnetfunc.gl_mouseEnter);
                cnt.SubItems.Add(edt);
                this.Components.Add(edt);
                px = px + edt.WidthInternal;
                this.objar[j][i] = edt;
                break;
            }
          }
        }
        cnt.Name = "LINE_" + i.ToString();
        lines_panel.Items.Add(cnt);
        this.Components.Add(cnt);
      }
      // One refresh after all rows are in avoids redrawing the panel once per added row.
      this.lines_panel.Refresh();
    }
    
    /// <summary>
    /// Sets the width of every cell in column spalte to breite. LabelItems get Width, TextBoxItems
    /// get WidthInternal, and other entries such as the LS_SORT container keep their size. Any
    /// error is swallowed through chf.
    /// </summary>
    internal void resize_column(System.Object sender, int spalte, int breite)
    {
      int row;
      System.Object bt;
      try
      {
        // Returns during construction so header layout changes cannot reach objar before
        // create_lines has filled it.
        if (this.preparing)
        {
          Borland.Delphi.Units.System.chf = null;
          return;
        }
        for (row = 0; row <= dt.Rows.Count - 1; row++)
        {
          bt = this.objar[spalte][row];
          if (bt is DevComponents.DotNetBar.LabelItem)
          {
            ((DevComponents.DotNetBar.LabelItem) this.objar[spalte][row]).Width = breite;
          }
          if (bt is DevComponents.DotNetBar.TextBoxItem)
          {
            ((DevComponents.DotNetBar.TextBoxItem) this.objar[spalte][row]).WidthInternal = breite;
          }
        }
      }
      catch (System.Exception ex)
      {
        object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
        Borland.Delphi.Units.System.chf = E;
        Borland.Delphi.Units.System.chf = null;
      }
    }
    
    /// <summary>
    /// Resize handler for header panels. A TITLE_PANEL sender resizes its column's cells to the
    /// panel width plus 2, taking the column index from the panel's Tag. A COLUMN_PANEL sender
    /// instead copies that width onto the matching header panel. For example, a header resized to
    /// 90 gives cells 92 wide.
    /// </summary>
    internal void column_resize(System.Object sender, System.EventArgs e)
    {
      int id;
      int wid;
      DevComponents.DotNetBar.PanelEx lbl;
      string buf,
            nam;
      System.Drawing.Size sp;
      try
      {
        sp = ((DevComponents.DotNetBar.PanelEx) sender).Size;
        wid = sp.Width + 2;
        nam = ((DevComponents.DotNetBar.PanelEx) sender).Name;
        {
          if (Borland.Delphi.Units.System.Pos("TITLE_PANEL", nam.ToUpper()) > 0)
          {
            buf = nam;
            buf = buf.Replace("TITLE_PANEL_", "");
            // The column index comes from the Tag set in create_topline, not from the name,
            // because the name carries the column name rather than its index.
            id = (int) netfunc.Units.netfunc.glnetfunc.stringtoint(((DevComponents.DotNetBar.PanelEx) sender).Tag.ToString());
            resize_column(sender, id, wid);
            this.lines_panel.Refresh();
          }
        }

        {
          if (Borland.Delphi.Units.System.Pos("COLUMN_PANEL", nam.ToUpper()) > 0)
          {
            buf = nam;
            buf = buf.Replace("COLUMN_PANEL_", "");
            id = (int) netfunc.Units.netfunc.glnetfunc.stringtoint(((DevComponents.DotNetBar.PanelEx) sender).Tag.ToString());
            // title_columns entries are null for hidden columns, hence the null check before the
            // width is copied.
            lbl = this.title_columns[id];
            if (lbl != null)
            {
              lbl.Width = wid;
            }
          }
        }
      }
      catch (System.Exception ex)
      {
        object E = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) ex).WrappedException : ex;
        Borland.Delphi.Units.System.chf = E;
        Borland.Delphi.Units.System.chf = null;
      }
    }
    
    /// <summary>
    /// Builds the whole grid inside pn from tb, with kkind as both kind and dlgfunc. The order
    /// matters. Components and preparing come first, then the arrays sized from the table, then the
    /// panel tree. Only after that come prepare_columns, create_topline and create_lines, and
    /// preparing is cleared last.
    /// </summary>
    public TDBGRID(DevComponents.DotNetBar.ItemPanel pn, System.Data.DataTable tb, int kkind) : 
        base()
    {
      // Lets TPersistentHelper set up this instance before anything else touches it.
      Borland.Vcl.TPersistentHelper.Create(this);
      InitializeComponent();
      // Set before any panel exists, so a resize raised during construction finds resize_column
      // inactive.
      preparing = true;
      boldfont1 = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      boldfont2 = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      dt = tb;
      // tb must belong to a DataSet, because the view is made by tb.DataSet's DefaultViewManager;
      // for a table with no DataSet this line throws.
      dv = tb.DataSet.DefaultViewManager.CreateDataView(dt);
      // globallabel exists from the start, so the double-click and info bar code normally find it
      // set.
      globallabel = new FFEtikett.TFF_Etikett(this);
      kind = kkind;
      dlgfunc = kkind;
      // objar, title_columns and marker_array are sized from the column and row counts here, once;
      // the row and column indexes used everywhere else must stay within these bounds.
      objar = new object[dt.Columns.Count][];
      for (int col = 0; col < dt.Columns.Count; col++)
      {
        objar[col] = new object[dt.Rows.Count];
      }
      title_columns = new DevComponents.DotNetBar.PanelEx[dt.Columns.Count];
      marker_array = new object[dt.Rows.Count];
      ((System.Windows.Forms.ScrollableControl) pn).AutoScroll = false;
      // The host panel does no scrolling of its own (AutoScroll off); the grid scrolls by moving
      // its inner panels with its own bars.
      mainpanel = new DevComponents.DotNetBar.ItemPanel();
      this.Components.Add(mainpanel);
      // The tooltip component is created here, before create_lines attaches tooltips through it.
      SuperTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
      ((System.Windows.Forms.ScrollableControl) mainpanel).AutoScroll = false;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).AutoSize = false;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.BackColor = System.Drawing.Color.Blue;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.BorderBottomWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.BorderLeftWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.BorderRightWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.BorderTopWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.PaddingBottom = 1;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.PaddingLeft = 1;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.PaddingRight = 1;
      ((DevComponents.DotNetBar.ItemControl) mainpanel).BackgroundStyle.PaddingTop = 1;
      mainpanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
      mainpanel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
      mainpanel.Location = new System.Drawing.Point(0, 0);
      mainpanel.Name = "mainpanel";
      mainpanel.TabIndex = 1;
      mainpanel.Text = "";
      mainpanel.Dock = System.Windows.Forms.DockStyle.Fill;
      mainpanel.ResizeItemsToFit = false;
      // Resize keeps the row frame height in step with mainpanel; the wheel handler is wired here
      // and on both row panels, so a wheel turn is handled wherever the pointer is.
      mainpanel.Resize += new System.EventHandler(mainpanel_Resize);
      mainpanel.MouseWheel += new System.Windows.Forms.MouseEventHandler(lines_MouseWheel);
      //hochscroll
      vscroll = new DevComponents.DotNetBar.VScrollBarAdv();
      // The vertical bar is docked right inside mainpanel; its 0 to 100 value is mapped onto
      // lines_panel.Top.
      vscroll.Dock = System.Windows.Forms.DockStyle.Right;
      vscroll.Location = new System.Drawing.Point(0, 306);
      vscroll.Name = "vscroll";
      vscroll.Size = new System.Drawing.Size(16, 16);
      vscroll.TabIndex = 0;
      mainpanel.Controls.Add(vscroll);
      vscroll.Scroll += new System.Windows.Forms.ScrollEventHandler(lines_hoch_scroll);
      pn.Controls.Add(mainpanel);
      // The header is not docked, so lines_quer_scroll can move it sideways together with the
      // rows.
      top_panel = new DevComponents.DotNetBar.ItemPanel();
      this.Components.Add(top_panel);
      ((DevComponents.DotNetBar.ItemControl) top_panel).AutoSize = true;
      ((System.Windows.Forms.ScrollableControl) top_panel).AutoScroll = false;
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.BackColor = System.Drawing.Color.White;
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.BorderBottomWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.BorderLeftWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.BorderRightWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.BorderTopWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.PaddingBottom = 1;
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.PaddingLeft = 1;
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.PaddingRight = 1;
      ((DevComponents.DotNetBar.ItemControl) top_panel).BackgroundStyle.PaddingTop = 1;
      top_panel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
      top_panel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
      top_panel.Location = new System.Drawing.Point(4, 10);
      top_panel.Name = "top_panel";
      top_panel.TabIndex = 1;
      top_panel.Text = "top_panel";
      top_panel.Dock = System.Windows.Forms.DockStyle.None;
      // The header starts 20 high, the figure the row-frame height formula subtracts.
      top_panel.Height = 20;
      mainpanel.Controls.Add(top_panel);
      // lines_env_panel is the undocked frame at y 40 that clips lines_panel, whose Top and Left
      // are moved to scroll the rows.
      lines_env_panel = new DevComponents.DotNetBar.ItemPanel();
      this.Components.Add(lines_env_panel);
      ((System.Windows.Forms.ScrollableControl) lines_env_panel).AutoScroll = false;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).AutoSize = false;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.BackColor = System.Drawing.Color.White;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.BorderBottomWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.BorderLeftWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.BorderRightWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.BorderTopWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.PaddingBottom = 1;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.PaddingLeft = 1;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.PaddingRight = 1;
      ((DevComponents.DotNetBar.ItemControl) lines_env_panel).BackgroundStyle.PaddingTop = 1;
      ((System.Windows.Forms.Control) lines_env_panel).Dock = System.Windows.Forms.DockStyle.None;
      lines_env_panel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
      lines_env_panel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
      lines_env_panel.Location = new System.Drawing.Point(0, 40);
      lines_env_panel.Name = "lines_env_panel";
      lines_env_panel.TabIndex = 1;
      lines_env_panel.Text = "lines_env_panel";
      lines_env_panel.MouseWheel += new System.Windows.Forms.MouseEventHandler(lines_MouseWheel);
      // lines_panel holds the row containers and grows with them (AutoSize); its own MouseMove
      // handler keeps the hover logic running between row items.
      lines_panel = new DevComponents.DotNetBar.ItemPanel();
      ((System.Windows.Forms.ScrollableControl) lines_panel).AutoScroll = true;
      ((DevComponents.DotNetBar.ItemControl) lines_panel).AutoSize = true;
      ((DevComponents.DotNetBar.ItemControl) lines_panel).BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      ((DevComponents.DotNetBar.ItemControl) lines_panel).BackgroundStyle.BackColorGradientAngle = 90;
      ((DevComponents.DotNetBar.ItemControl) lines_panel).BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      ((DevComponents.DotNetBar.ItemControl) lines_panel).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) lines_panel).BackgroundStyle.BorderBottomWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) lines_panel).BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      ((DevComponents.DotNetBar.ItemControl) lines_panel).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) lines_panel).BackgroundStyle.BorderLeftWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) lines_panel).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) lines_panel).BackgroundStyle.BorderRightWidth = 1;
      ((DevComponents.DotNetBar.ItemControl) lines_panel).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      ((DevComponents.DotNetBar.ItemControl) lines_panel).BackgroundStyle.BorderTopWidth = 1;
      ((System.Windows.Forms.Control) lines_panel).Dock = System.Windows.Forms.DockStyle.None;
      lines_panel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
      lines_panel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
      lines_panel.Location = new System.Drawing.Point(0, 0);
      lines_panel.Name = "lines_panel";
      lines_panel.TabIndex = 1;
      lines_panel.Text = "lines_panel";
      lines_panel.MouseWheel += new System.Windows.Forms.MouseEventHandler(lines_MouseWheel);
      lines_panel.MouseMove += new System.Windows.Forms.MouseEventHandler(Lines_MouseMove);
      lines_env_panel.Controls.Add(lines_panel);
      mainpanel.Controls.Add(lines_env_panel);
      // The horizontal bar is docked at the bottom of mainpanel; its height is part of the
      // row-frame height formula.
      hscroll = new DevComponents.DotNetBar.ScrollBar.HScrollBarAdv();
      hscroll.Dock = System.Windows.Forms.DockStyle.Bottom;
      hscroll.Location = new System.Drawing.Point(0, 306);
      hscroll.Name = "hscroll";
      hscroll.Size = new System.Drawing.Size(509, 16);
      hscroll.TabIndex = 0;
      mainpanel.Controls.Add(hscroll);
      hscroll.Scroll += new System.Windows.Forms.ScrollEventHandler(lines_quer_scroll);
      //create top_panel
      prepare_columns();
      // Builds the header, which fills title_columns; create_lines reads those widths, so this
      // must run first.
      create_topline();
      // A fixed 2000 pixel width is shared by the header, the row panel and its frame, and
      // horizontal scrolling is computed as a percentage of lines_panel.Width.
      this.top_panel.Width = 2000;
      this.lines_panel.Width = this.top_panel.Width;
      this.lines_env_panel.Width = this.top_panel.Width;
      // Same height formula as mainpanel_Resize, applied once before the first resize event.
      this.lines_env_panel.Height = this.mainpanel.Height - this.top_panel.Height - this.hscroll.Height - 24;
      create_lines();
      this.Components.Add(this.mainpanel);
      this.Components.Add(this.top_panel);
      this.Components.Add(this.lines_panel);
      this.Components.Add(this.lines_env_panel);
      // From here on, header resizes reach resize_column and change the row cells.
      preparing = false;
    }
  }
}
