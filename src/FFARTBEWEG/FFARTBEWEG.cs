/*
 * Holds one record of article fields as properties and moves them between the object and text by
 * reflecting over its own property list. The constructor captures glcount and glproplist once, and
 * setdefaults, getvalue, get_string and Insertstr all walk that list by index. get_string joins
 * the string, integer and float values, each followed by "|". Insertstr resets the defaults and
 * then reads such a line back in the same order. getvalue looks up one property by name, ignoring
 * case, and returns its text, while the remaining members forward persistence and class-reference
 * calls to the shared helper types.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using Borland.Vcl;
using Borland.Delphi;

namespace FFARTBEWEG
{
	/// <summary>
	/// Implements IPersistentObject by forwarding each member to TPersistentHelper or
	/// TObjectHelper, and keeps no state beyond the fields below.
	/// </summary>
	[Borland.Delphi.TUnitName("FFARTBEWEG")]
	public class TFF_ARTBEWEG : MarshalByRefObject, IPersistentObject
	{


	/// <summary>
	/// Backing fields for the properties further down; the text methods reach them only through
	/// those properties, found by reflection.
	/// </summary>
	internal int PR_FF_artbw_id;


	internal int PR_FF_artbw_paket_nr;


	internal string PR_ff_artbw_mandant;


	internal string PR_ff_artbw_ppcustno;


	internal int PR_FF_artbw_art_id;


	internal string PR_FF_artbw_art_no;


	internal float PR_FF_artbw_menge;


	/// <summary>
	/// Held as a string, so the text methods copy it through unchanged rather than parsing a date.
	/// </summary>
	internal string PR_ff_artbw_datum;


	internal string PR_ff_artbw_descr;


	internal string PR_ff_artbw_Chargennummer;


	internal string PR_ff_artbw_Seriennummer;


	internal int PR_ff_artbw_rgpos_id;


	internal int PR_ff_artbw_status;


	internal string PR_ff_artbw_uom;


	internal float PR_ff_artbw_weight;


	internal float PR_ff_artbw_epreis;


	internal float PR_ff_artbw_gpreis;


	internal float PR_ff_artbw_dang_weight;


	/// <summary>
	/// Filled once in the constructor; because every text method indexes it, its order decides the
	/// field order in get_string and Insertstr.
	/// </summary>
	public System.Reflection.MemberInfo[] glproplist;


	/// <summary>
	/// Counted through TypeDescriptor rather than taken from glproplist; each loop indexes
	/// glproplist from 0 to glcount - 1, so this count must not exceed the list's length.
	/// </summary>
	public int glcount;

	public TFF_ARTBEWEG(System.ComponentModel.Component Aowner)
	{
	TPersistentHelper.Create(this);
	this.glcount = System.ComponentModel.TypeDescriptor.GetProperties(this).Count;
	// The kind mask names every type kind, but the methods below only act on the string, integer
	// and float kinds they test for.
	this.glproplist = TypInfo.GetPropList(this.GetType(), TTypeKinds.tkUnknown | TTypeKinds.tkInteger | TTypeKinds.tkChar | TTypeKinds.tkEnumeration | TTypeKinds.tkFloat | TTypeKinds.tkString | TTypeKinds.tkSet | TTypeKinds.tkClass | TTypeKinds.tkMethod | TTypeKinds.tkWChar | TTypeKinds.tkLString | TTypeKinds.tkWString | TTypeKinds.tkVariant | TTypeKinds.tkArray | TTypeKinds.tkRecord | TTypeKinds.tkInterface | TTypeKinds.tkInt64 | TTypeKinds.tkDynArray, false);
	}

	/// <summary>
	/// Sets each string-kind property to empty, each integer to 0 and each float to 0.0, and leaves
	/// other kinds untouched. It assigns ff_artbw_uom "st" after the loop so that the reset does
	/// not clear it.
	/// </summary>
	public void setdefaults() {
	int i;
	int tmp2;
	tmp2 = this.glcount - 1;
	i = 0;
	// Skips the do-while when glcount is 0, since the body would otherwise run once with index 0.
	if (this.glcount - 1 >= i) {
	  do {
	    MemberInfo glpropInfo = this.glproplist[i];
	    if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkLString)
	      TypInfo.SetStrProp(this, this.glproplist[i], "");
	    if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkString)
	      TypInfo.SetStrProp(this, this.glproplist[i], "");
	    if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkWString)
	      TypInfo.SetStrProp(this, this.glproplist[i], "");
	    if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkInteger)
	      TypInfo.SetOrdProp(this, this.glproplist[i], 0);
	    if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkFloat)
	      TypInfo.SetFloatProp(this, this.glproplist[i], 0.000000);
	    ++i;
	  } while (i != 1 + tmp2);
	}
	this.ff_artbw_uom = "st";
	}

	/// <summary>
	/// An empty name, a name that matches no property, or any exception gives an empty string.
	/// </summary>
	public string getvalue(string feldname) {
	string Result = default(string);
	bool done = false;
	int p;
	bool exitinnerproc;
	try {
	  Result = "";
	  if (string.IsNullOrEmpty(feldname)) {
	    return Result;
	  }
	  Result = "";
	  // Pos is 1-based: for "FF_artbw_menge DESC" it returns 15, and the substring keeps the first
	  // 14 characters, "FF_artbw_menge". A space in the first position gives 1 and leaves the name
	  // as passed.
	  p = Borland.Delphi.Units.System.Pos(" ", feldname);
	  if (p > 1)
	    feldname = feldname.Substring(1 - 1, p - 1);
	  exitinnerproc = false;
	  if (!exitinnerproc) {
	    int i;
	    int tmp3;
	    tmp3 = this.glcount - 1;
	    i = 0;
	    if (this.glcount - 1 >= i) {
	      do {
	        string propName = this.glproplist[i].Name.ToUpper();
	        // Both sides are upper-cased and compared ordinally. The loop does not stop at a
	        // match, so a later match would overwrite Result.
	        if (System.String.CompareOrdinal(this.glproplist[i].Name.ToUpper(), feldname.ToUpper()) == 0) {
	          MemberInfo glpropInfo = this.glproplist[i];
	          if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkLString)
	            Result = TypInfo.GetStrProp(this, this.glproplist[i]);
	          if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkString)
	            Result = TypInfo.GetStrProp(this, this.glproplist[i]);
	          if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkWString)
	            Result = TypInfo.GetStrProp(this, this.glproplist[i]);
	          if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkInteger)
	            Result = TypInfo.GetOrdProp(this, this.glproplist[i]).ToString();
	          // For a float, done stays false only when floattostrf throws; the catch then clears
	          // Result and the next block retries with floattostring.
	          try {
	            if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkFloat) {
	              done = false;
	              Result = netfunc.Units.netfunc.glnetfunc.floattostrf(TypInfo.GetFloatProp(this, this.glproplist[i]), 9, 2);
	            }
	            done = true;
	          }
	          catch ( Exception c ){
	            Exception E = c;
	            Result = "";
	          }
	          // Does nothing for non-float kinds, or when the first formatting succeeded.
	          try {
	            if (!done && TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkFloat)
	              Result = netfunc.Units.netfunc.glnetfunc.floattostring(TypInfo.GetFloatProp(this, this.glproplist[i]));
	          }
	          catch ( Exception c ){
	            Exception E = c;
	            Result = "";
	          }
	        }
	        ++i;
	      } while (i != 1 + tmp3);
	    }
	  }
	}
	catch ( Exception c ){
	  Exception E = c;
	  Result = "";
	}
	// Trims surrounding whitespace from the text of every kind, including formatted floats.
	if (!string.IsNullOrEmpty(Result))
	  Result = Result.Trim();
	return Result;
	}

	/// <summary>
	/// Produces one line of values, each followed by "|", in glproplist order; for example, a
	/// string "A" followed by an integer 5 gives "A|5|". A value containing "|" would shift every
	/// later field when Insertstr reads the line back.
	/// </summary>
	public string get_string() {
	MemberInfo glpropInfo = default(MemberInfo);
	string Result = default(string);
	int i;
	try {
	  Result = "";
	  int tmp3;
	  tmp3 = this.glcount - 1;
	  i = 0;
	  if (this.glcount - 1 >= i) {
	    do {
	      glpropInfo = this.glproplist[i];
	      if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkLString)
	        Result = string.Concat(Result, TypInfo.GetStrProp(this, this.glproplist[i]), "|");
	      if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkString)
	        Result = string.Concat(Result, TypInfo.GetStrProp(this, this.glproplist[i]), "|");
	      if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkWString)
	        Result = string.Concat(Result, TypInfo.GetStrProp(this, this.glproplist[i]), "|");
	      if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkInteger)
	        Result = string.Concat(Result, TypInfo.GetOrdProp(this, this.glproplist[i]).ToString(), "|");
	      if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkFloat)
	        Result = string.Concat(Result, netfunc.Units.netfunc.glnetfunc.floattostring(TypInfo.GetFloatProp(this, this.glproplist[i])), "|");
	      ++i;
	    } while (i != 1 + tmp3);
	  }
	  // Round-tripping through Encoding.Default replaces any character that encoding cannot
	  // represent, matching what Insertstr does to each field.
	  Result = System.Text.Encoding.Default.GetString(System.Text.Encoding.Default.GetBytes(Result));
	}
	catch ( Exception c ){
	  Exception E = c;
	  // On an exception the partial line is kept and the message is appended after "*exc:".
	  Result = string.Concat(Result, "*exc:", E.Message);
	}
	return Result;
	}

	/// <summary>
	/// Reverses get_string. It first calls setdefaults, then gives each property in glproplist
	/// order the next "|"-terminated field, converted to that property's kind.
	/// </summary>
	public void Insertstr(string sstr) {
	setdefaults();
	try {
	  int i;
	  int tmp4;
	  tmp4 = this.glcount - 1;
	  i = 0;
	  if (this.glcount - 1 >= i) {
	    do {
	      int p;
	      MemberInfo glpropInfo = this.glproplist[i];
	      string z = "";
	      if (!string.IsNullOrEmpty(sstr)) {
	        // For "12|abc|" the first pass finds p = 3 and takes "12"; the second pass finds p = 4
	        // in "abc|" and takes "abc".
	        p = Borland.Delphi.Units.System.Pos("|", sstr);
	        // When no "|" remains, z stays empty and sstr is not shortened. Text after the last
	        // "|" is therefore never assigned, and each remaining property receives an empty
	        // value, so the line must end with "|" as get_string writes it.
	        if (p > 0) {
	          if (p == 1)
	            z = "";
	          else
	            z = System.Text.Encoding.Default.GetString(System.Text.Encoding.Default.GetBytes(sstr.Substring(0, p - 1)));
	          // Drops the field together with its "|": for "12|abc|" with p = 3, Substring(3, 4)
	          // leaves "abc|".
	          sstr = sstr.Substring(p + 1 - 1, sstr.Length - p);
	        }
	      }
	      try {
	        if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkLString)
	          TypInfo.SetStrProp(this, this.glproplist[i], z);
	        if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkString)
	          TypInfo.SetStrProp(this, this.glproplist[i], z);
	        if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkWString)
	          TypInfo.SetStrProp(this, this.glproplist[i], z);
	        // Integer fields go through stringtoint and float fields through stringtofloat, so an
	        // empty field reaches the property as whatever those helpers return for "".
	        if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkInteger)
	          TypInfo.SetOrdProp(this, this.glproplist[i], (int)netfunc.Units.netfunc.glnetfunc.stringtoint(z));
	        if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[i])) == TTypeKind.tkFloat)
	          TypInfo.SetFloatProp(this, this.glproplist[i], global::Cs5func.Units.Cs5func.stringtofloat(z));
	      }
	      catch ( Exception excpt00 ){
	        // When setting a property throws, the handler writes 0.0 through SetFloatProp, and the
	        // loop then moves on to the next property.
	        object E = excpt00 is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) excpt00).WrappedException : excpt00;
	        TypInfo.SetFloatProp(this, this.glproplist[i], 0.000000);
	      }
	      ++i;
	    } while (i != 1 + tmp4);
	  }
	} finally {}
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public int FF_artbw_id
	{
	  get
	  {
	    int Result = default(int);
	    Result = PR_FF_artbw_id;
	    return Result;
	  }
	  set
	  {
	    PR_FF_artbw_id = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public int FF_artbw_paket_nr
	{
	  get
	  {
	    int Result = default(int);
	    Result = PR_FF_artbw_paket_nr;
	    return Result;
	  }
	  set
	  {
	    PR_FF_artbw_paket_nr = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public string FF_artbw_mandant
	{
	  get
	  {
	    string Result = default(string);
	    Result = PR_ff_artbw_mandant;
	    return Result;
	  }
	  set
	  {
	    PR_ff_artbw_mandant = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public string FF_artbw_ppcustno
	{
	  get
	  {
	    string Result = default(string);
	    Result = PR_ff_artbw_ppcustno;
	    return Result;
	  }
	  set
	  {
	    PR_ff_artbw_ppcustno = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public int FF_artbw_art_id
	{
	  get
	  {
	    int Result = default(int);
	    Result = PR_FF_artbw_art_id;
	    return Result;
	  }
	  set
	  {
	    PR_FF_artbw_art_id = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public string FF_artbw_art_no
	{
	  get
	  {
	    string Result = default(string);
	    Result = PR_FF_artbw_art_no;
	    return Result;
	  }
	  set
	  {
	    PR_FF_artbw_art_no = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public float FF_artbw_menge
	{
	  get
	  {
	    float Result = default(float);
	    Result = PR_FF_artbw_menge;
	    return Result;
	  }
	  set
	  {
	    PR_FF_artbw_menge = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public string FF_artbw_datum
	{
	  get
	  {
	    string Result = default(string);
	    Result = PR_ff_artbw_datum;
	    return Result;
	  }
	  set
	  {
	    PR_ff_artbw_datum = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public string FF_artbw_descr
	{
	  get
	  {
	    string Result = default(string);
	    Result = PR_ff_artbw_descr;
	    return Result;
	  }
	  set
	  {
	    PR_ff_artbw_descr = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public string FF_artbw_Chargennummer
	{
	  get
	  {
	    string Result = default(string);
	    Result = PR_ff_artbw_Chargennummer;
	    return Result;
	  }
	  set
	  {
	    PR_ff_artbw_Chargennummer = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public string FF_artbw_Seriennummer
	{
	  get
	  {
	    string Result = default(string);
	    Result = PR_ff_artbw_Seriennummer;
	    return Result;
	  }
	  set
	  {
	    PR_ff_artbw_Seriennummer = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public int FF_artbw_rgpos_id
	{
	  get
	  {
	    int Result = default(int);
	    Result = PR_ff_artbw_rgpos_id;
	    return Result;
	  }
	  set
	  {
	    PR_ff_artbw_rgpos_id = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public int FF_artbw_status
	{
	  get
	  {
	    int Result = default(int);
	    Result = PR_ff_artbw_status;
	    return Result;
	  }
	  set
	  {
	    PR_ff_artbw_status = value;
	  }
	}


	/// <summary>
	/// setdefaults gives this property "st", and because getvalue ignores case, any spelling of the
	/// name finds it.
	/// </summary>
	[System.ComponentModel.BrowsableAttribute(true)]
	public string ff_artbw_uom
	{
	  get
	  {
	    string Result = default(string);
	    Result = PR_ff_artbw_uom;
	    return Result;
	  }
	  set
	  {
	    PR_ff_artbw_uom = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public float ff_artbw_weight
	{
	  get
	  {
	    float Result = default(float);
	    Result = PR_ff_artbw_weight;
	    return Result;
	  }
	  set
	  {
	    PR_ff_artbw_weight = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public float ff_artbw_epreis
	{
	  get
	  {
	    float Result = default(float);
	    Result = PR_ff_artbw_epreis;
	    return Result;
	  }
	  set
	  {
	    PR_ff_artbw_epreis = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public float ff_artbw_gpreis
	{
	  get
	  {
	    float Result = default(float);
	    Result = PR_ff_artbw_gpreis;
	    return Result;
	  }
	  set
	  {
	    PR_ff_artbw_gpreis = value;
	  }
	}


	[System.ComponentModel.BrowsableAttribute(true)]
	public float ff_artbw_dang_weight
	{
	  get
	  {
	    float Result = default(float);
	    Result = PR_ff_artbw_dang_weight;
	    return Result;
	  }
	  set
	  {
	    PR_ff_artbw_dang_weight = value;
	  }
	}

	/// <summary>
	/// Each protected virtual persistence method delegates to TPersistentHelper. The explicit
	/// IPersistentObject member forwards to it, so an override in a subclass also takes effect
	/// through the interface.
	/// </summary>
	protected internal virtual void AssignTo(MarshalByRefObject Dest) {
	TPersistentHelper.AssignTo(this, Dest);
	}

	void IPersistentObject.AssignTo(MarshalByRefObject Dest) {
	this.AssignTo(Dest);
	}

	protected internal virtual void DefineProperties(TFiler Filer) {
	TPersistentHelper.DefineProperties(this, Filer);
	}

	void IPersistentObject.DefineProperties(TFiler Filer) {
	this.DefineProperties(Filer);
	}

	protected internal virtual MarshalByRefObject GetOwner() {
	return TPersistentHelper.GetOwner(this);
	}

	MarshalByRefObject IPersistentObject.GetOwner() {
	return this.GetOwner();
	}

	/// <summary>
	/// Copying from Source is left entirely to TPersistentHelper.Assign.
	/// </summary>
	public virtual void Assign(MarshalByRefObject Source) {
	TPersistentHelper.Assign(this, Source);
	}

	public virtual string GetNamePath() {
	return TPersistentHelper.GetNamePath(this);
	}

	public virtual IDesignerNotify GetRootDesigner() {
	return TPersistentHelper.GetRootDesigner(this);
	}

	/// <summary>
	/// Releasing the object is left to TObjectHelper.Free.
	/// </summary>
	public void Free() {
	TObjectHelper.Free(this);
	}

	[return: TAliasType(typeof(Borland.Delphi.ClassRef))]
	public Borland.Delphi.ClassRef ClassType() {
	return TObjectHelper.ClassType(this);
	}

	/// <summary>
	/// The static class-reference members take the ClassRef to act on as Self and pass it unchanged
	/// to TObjectHelper.
	/// </summary>
	[TMethod(4u)]
	public static string ClassName(ClassRef Self) {
	return TObjectHelper.ClassName(Self);
	}

	[TMethod(4u)]
	public static bool ClassNameIs(ClassRef Self, [In] string Name) {
	return TObjectHelper.ClassNameIs(Self, Name);
	}

	[TMethod(4u)]
	[return: TAliasType(typeof(Borland.Delphi.ClassRef))]
	public static Borland.Delphi.ClassRef ClassParent(ClassRef Self) {
	return TObjectHelper.ClassParent(Self);
	}

	[TMethod(4u)]
	public static Type ClassInfo(ClassRef Self) {
	return TObjectHelper.ClassInfo(Self);
	}

	[TMethod(4u)]
	public static bool InheritsFrom(ClassRef Self, Borland.Delphi.ClassRef AClass) {
	return TObjectHelper.InheritsFrom(Self, AClass);
	}

	[TMethod(4u)]
	public static MemberInfo MethodAddress(ClassRef Self, [In] string AName) {
	return TObjectHelper.MethodAddress(Self, AName);
	}

	[TMethod(4u)]
	public static string MethodName(ClassRef Self, MemberInfo ACode) {
	return TObjectHelper.MethodName(Self, ACode);
	}

	/// <summary>
	/// Looks up a field by name through TObjectHelper on this instance.
	/// </summary>
	public object FieldAddress([In] string AName) {
	return TObjectHelper.FieldAddress(this, AName);
	}

	public void Dispatch(ref object Message) {
	TObjectHelper.Dispatch(this, ref Message);
	}

	/// <summary>
	/// Forces the class constructor of FFARTBEWEG.Units.FFARTBEWEG to run before this type is first
	/// used.
	/// </summary>
	static TFF_ARTBEWEG() {
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FFARTBEWEG.Units.FFARTBEWEG).TypeHandle);
	}


	/// <summary>Instance-Typ der Klasse.</summary>
	[ComVisible(false)]
	[System.CLSCompliant(false)]
	public class ClassRef : Borland.Delphi.ClassRef
	{

		/// <summary>
		/// Created once by the static constructor below, so every caller shares the same class
		/// reference.
		/// </summary>
		public static ClassRef Instance;

		/// <summary>
		/// Binds this reference to TFF_ARTBEWEG through its type handle, which the base ClassRef
		/// keeps in FInstanceTypeHandle.
		/// </summary>
		public ClassRef() {
		this.FInstanceTypeHandle = typeof(TFF_ARTBEWEG).TypeHandle;
		}

		/// <summary>
		/// Creates Instance first, then runs TFF_ARTBEWEG's own static constructor, so the unit
		/// constructor has run before any instance exists.
		/// </summary>
		static ClassRef() {
			TFF_ARTBEWEG.ClassRef.Instance = new ClassRef();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFF_ARTBEWEG).TypeHandle);
		}

		/// <summary>
		/// Passes the owner on to the TFF_ARTBEWEG constructor and returns the new object typed as
		/// object.
		/// </summary>
		public virtual object CreateInstance(System.ComponentModel.Component Aowner) {
			object Result = new TFF_ARTBEWEG(Aowner);
			return Result;
		}

	}
}
}
