/*
 * Holds one shipment's values as published properties and moves them to and from a pipe-separated
 * text line by reflection. The constructor captures the property list and a property count.
 * setdefaults, get_string, Insertstr and getvalue each walk that list by index, picking a getter
 * or setter from each property's type kind. get_string writes one field per string, integer or
 * float property. Insertstr resets the values and reads fields back in list order from a line
 * containing FF_02. savetofile appends the get_string line to a file, and loadshipment finds a
 * matching line in a file and copies the total weight into a label string.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using netfunc.Units;
using DelphiSystem = Borland.Delphi.Units.System;

namespace ffshipment
{
	[TUnitName("ffshipment")]
	public class TFF_shipment : MarshalByRefObject, IPersistentObject
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class ShipmentClass : ClassRef
		{
			/// <summary>
			/// Single shared class reference, created in the static constructor before
			/// TFF_shipment's own static constructor is forced to run.
			/// </summary>
			public static TFF_shipment.ShipmentClass Instance;

			static ShipmentClass()
			{
				TFF_shipment.ShipmentClass.Instance = new TFF_shipment.ShipmentClass();
				RuntimeHelpers.RunClassConstructor(typeof(TFF_shipment).TypeHandle);
			}

			public ShipmentClass()
			{
				this.FInstanceTypeHandle = typeof(TFF_shipment).TypeHandle;
			}

			/// <summary>
			/// Passes the owner to the constructor, which neither stores nor reads it, so the new
			/// object keeps no owner link.
			/// </summary>
			public virtual object CreateShipment(Component Aowner)
			{
				TFF_shipment tFF_shipment = new TFF_shipment(Aowner);
				return tFF_shipment;
			}
		}

		/// <summary>
		/// Backing fields for the published properties below; the reflective methods reach them
		/// only through those properties.
		/// </summary>
		internal string PR_sp_spmt_date;

		internal string PR_sp_spmt_shipmentno;

		internal string PR_sp_spmt_reference;

		internal int PR_sp_spmt_colli_count;

		internal float PR_sp_spmt_totalweight;

		internal string PR_sp_spmt_instructions;

		internal string PR_sp_spmt_dimension;

		internal float PR_sp_spmt_totalpostage;

		internal float PR_sp_spmt_cashservice_amount;

		internal string PR_sp_spmt_identcode_master;

		internal TStrings PR_sp_spmt_lines;

		internal string PR_sp_spmt_info1;

		internal float PR_sp_spmt_insurance_amount;

		internal float PR_sp_spmt_duty_amount;

		/// <summary>
		/// Property descriptors in the order GetPropList returns them; that order fixes the
		/// position of each value in the pipe-separated line.
		/// </summary>
		public MemberInfo[] glproplist;

		/// <summary>
		/// Property count from TypeDescriptor; every loop indexes glproplist from 0 to glcount-1,
		/// so the loops rely on this count not exceeding the list's length.
		/// </summary>
		public int glcount;

		static TFF_shipment()
		{
			// Forces the ffshipment unit's class constructor to run before any instance is built.
			RuntimeHelpers.RunClassConstructor(typeof(ffshipment.Units.ffshipment).TypeHandle);
		}

		public TFF_shipment(Component Aowner)
		{
			TPersistentHelper.Create(this);
			// The lines list is created here because setdefaults resets only string, integer and
			// float properties and leaves class-typed ones as they are.
			this.PR_sp_spmt_lines = new TStringList();
			this.glcount = TypeDescriptor.GetProperties(this).Count;
			// Every listed type kind is requested, so class-typed properties are listed too, not
			// only the scalar ones.
			this.glproplist = TypInfo.GetPropList(base.GetType(), TTypeKinds.tkUnknown | TTypeKinds.tkInteger | TTypeKinds.tkChar | TTypeKinds.tkEnumeration | TTypeKinds.tkFloat | TTypeKinds.tkString | TTypeKinds.tkSet | TTypeKinds.tkClass | TTypeKinds.tkMethod | TTypeKinds.tkWChar | TTypeKinds.tkLString | TTypeKinds.tkWString | TTypeKinds.tkVariant | TTypeKinds.tkArray | TTypeKinds.tkRecord | TTypeKinds.tkInterface | TTypeKinds.tkInt64 | TTypeKinds.tkDynArray, false);
			// Runs last, because it needs both glcount and glproplist.
			this.setdefaults();
		}

		/// <summary>
		/// Sets each string-kind property (long, short or wide) to an empty string, each integer
		/// property to 0 and each float property to 0.0; properties of any other kind keep their
		/// value.
		/// </summary>
		public void setdefaults()
		{
			int num = 0;
			int num2 = this.glcount - 1;
			int num3;
			// The do-while visits indexes 0 through glcount-1 inclusive and is skipped when
			// glcount is 0 or less; the same pattern recurs in the other loops.
			if (num2 >= num)
			{
				do
				{
					MemberInfo memberInfo = this.glproplist[num];
					if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkLString)
					{
						TypInfo.SetStrProp(this, this.glproplist[num], "");
					}
					if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkString)
					{
						TypInfo.SetStrProp(this, this.glproplist[num], "");
					}
					if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkWString)
					{
						TypInfo.SetStrProp(this, this.glproplist[num], "");
					}
					if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkInteger)
					{
						TypInfo.SetOrdProp(this, this.glproplist[num], 0);
					}
					if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkFloat)
					{
						TypInfo.SetFloatProp(this, this.glproplist[num], 0.0);
					}
					num3 = num;
					num++;
				}
				while (num3 != num2);
			}
		}

		/// <summary>
		/// Builds one field per string, integer or float property, each followed by '|', in list
		/// order; properties of other kinds add nothing. For example, a string property holding 123
		/// followed by an integer property holding 2 gives '123|2|'. Floats are formatted by
		/// floattostring.
		/// </summary>
		public string get_string()
		{
			string text = null;
			try
			{
				text = "";
				int num = 0;
				int num2 = this.glcount - 1;
				int num3;
				if (num2 >= num)
				{
					do
					{
						MemberInfo memberInfo = this.glproplist[num];
						if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkLString)
						{
							text = text + TypInfo.GetStrProp(this, this.glproplist[num]) + "|";
						}
						if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkString)
						{
							text = text + TypInfo.GetStrProp(this, this.glproplist[num]) + "|";
						}
						if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkWString)
						{
							text = text + TypInfo.GetStrProp(this, this.glproplist[num]) + "|";
						}
						if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkInteger)
						{
							text = text + TypInfo.GetOrdProp(this, this.glproplist[num]).ToString() + "|";
						}
						if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkFloat)
						{
							text = text + netfunc.Units.netfunc.glnetfunc.floattostring(TypInfo.GetFloatProp(this, this.glproplist[num])) + "|";
						}
						num3 = num;
						num++;
					}
					while (num3 != num2);
				}
			}
			catch (Exception exception)
			{
				// On any exception the text built so far is kept and '*exc:' plus the exception
				// message is appended, so the caller gets a string instead of an exception.
				DelphiSystem.lastChanceToCatch = exception;
				text += "*exc:";
				text += exception.Message;
				DelphiSystem.lastChanceToCatch = null;
			}
			return text;
		}

		/// <summary>
		/// Reads pipe-separated fields into the properties, taking the next field for each listed
		/// property in list order, whatever its kind.
		/// </summary>
		public void Insertstr(string sstr)
		{
			// Resetting first means a property left without a field, or whose conversion fails,
			// ends up at its default.
			this.setdefaults();
			// A line without FF_02 anywhere leaves the object at its defaults; every 'FF_02|' in
			// it is removed before parsing.
			if (DelphiSystem.Pos("FF_02", sstr) != 0)
			{
				sstr = sstr.Replace("FF_02|", "");
				try
				{
					int num = 0;
					int num2 = this.glcount - 1;
					int num3;
					if (num2 >= num)
					{
						do
						{
							MemberInfo memberInfo = this.glproplist[num];
							string text = "";
							// Once the remaining text is empty, or no '|' remains, text stays
							// empty and sstr is unchanged, so that property and all later ones
							// receive an empty field; anything after the last '|' is never read.
							if (DelphiSystem.Compare(sstr, "") != 0)
							{
								int num4 = DelphiSystem.Pos("|", sstr);
								if (num4 > 0)
								{
									if (num4 == 1)
									{
										text = "";
									}
									else
									{
										text = DelphiSystem.Copy(sstr, 1, num4 - 1);
									}
									// Drops the field and its separator: for 'abc|5|', Pos gives
									// 4, text becomes 'abc', and Copy from position 5 for 2
									// characters leaves '5|'.
									sstr = DelphiSystem.Copy(sstr, num4 + 1, sstr.Length - num4);
								}
							}
							// A failing string or integer setter is swallowed here, leaving that
							// property at its default while the loop continues.
							try
							{
								if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkLString)
								{
									TypInfo.SetStrProp(this, this.glproplist[num], text);
								}
								if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkString)
								{
									TypInfo.SetStrProp(this, this.glproplist[num], text);
								}
								if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkWString)
								{
									TypInfo.SetStrProp(this, this.glproplist[num], text);
								}
								if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkInteger)
								{
									// Integers come from stringtoint, whose result is cast to int.
									TypInfo.SetOrdProp(this, this.glproplist[num], (int)netfunc.Units.netfunc.glnetfunc.stringtoint(text));
								}
							}
							catch (Exception ex)
							{
								object obj = ex is RuntimeWrappedException ? ((RuntimeWrappedException)ex).WrappedException : ex;
								DelphiSystem.lastChanceToCatch = obj;
								DelphiSystem.lastChanceToCatch = null;
							}
							try
							{
								if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num])) == TTypeKind.tkFloat)
								{
									TypInfo.SetFloatProp(this, this.glproplist[num], global::Cs5func.Units.Cs5func.stringtofloat(text));
								}
							}
							catch (Exception ex2)
							{
								object obj = ex2 is RuntimeWrappedException ? ((RuntimeWrappedException)ex2).WrappedException : ex2;
								DelphiSystem.lastChanceToCatch = obj;
								// A float that fails to parse or set is forced back to 0.0; if
								// this setter throws as well, the exception leaves Insertstr.
								TypInfo.SetFloatProp(this, this.glproplist[num], 0.0);
								DelphiSystem.lastChanceToCatch = null;
							}
							num3 = num;
							num++;
						}
						while (num3 != num2);
					}
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Appends one get_string line to the file, creating the file when absent, and returns the
		/// IOResult code of the Delphi-style text I/O.
		/// </summary>
		public int savetofile(string fname)
		{
			int result;
			Text text = default(Text);
			ShortString shortString;
			shortString.Data = new byte[256];
			if (DelphiSystem.Compare(fname, "") == 0)
			{
				// An empty name falls back to a fixed default path.
				fname = "c:\\t.txt";
			}
			DelphiSystem.AssignFile(ref text, fname);
			if (System.IO.File.Exists(fname))
			{
				DelphiSystem.Append(text);
				DelphiSystem.TryToFixPendingException();
			}
			else
			{
				DelphiSystem.Rewrite(text);
				DelphiSystem.TryToFixPendingException();
			}
			try
			{
				// get_string reports its own errors inside the text, so a failure here comes from
				// the write itself.
				text.WriteWideString(this.get_string(), 0).WriteLn();
				DelphiSystem.TryToFixPendingException();
			}
			finally
			{
				// Closing in finally releases the file even when the write fails.
				DelphiSystem.CloseFile(text);
				DelphiSystem.TryToFixPendingException();
			}
			result = DelphiSystem.IOResult();
			return result;
		}

		/// <summary>
		/// Returns one property's value as trimmed text, matched by case-insensitive name, or an
		/// empty string when the name is empty, matches nothing or reading fails.
		/// </summary>
		public string getvalue(string feldname)
		{
			bool flag2 = false;
			string result;
			try
			{
				result = "";
				if (DelphiSystem.Compare(feldname, "") == 0)
				{
					DelphiSystem.lastChanceToCatch = null;
				}
				else
				{
					result = "";
					int num = DelphiSystem.Pos(" ", feldname);
					// Only the part before the first space is used as the name: 'sp_spmt_date xyz'
					// looks up 'sp_spmt_date'. A name that starts with a space is used unchanged.
					if (num > 1)
					{
						feldname = DelphiSystem.Copy(feldname, 1, num - 1);
					}
					int num2 = 0;
					int num3 = this.glcount - 1;
					int num4;
					if (num3 >= num2)
					{
						do
						{
							string text = this.glproplist[num2].Name.ToUpper();
							// The loop does not stop at a match; with unique property names only
							// one index can match.
							if (DelphiSystem.Compare(this.glproplist[num2].Name.ToUpper(), feldname.ToUpper()) == 0)
							{
								MemberInfo memberInfo = this.glproplist[num2];
								if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num2])) == TTypeKind.tkLString)
								{
									result = TypInfo.GetStrProp(this, this.glproplist[num2]);
								}
								if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num2])) == TTypeKind.tkString)
								{
									result = TypInfo.GetStrProp(this, this.glproplist[num2]);
								}
								if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num2])) == TTypeKind.tkWString)
								{
									result = TypInfo.GetStrProp(this, this.glproplist[num2]);
								}
								if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num2])) == TTypeKind.tkInteger)
								{
									result = TypInfo.GetOrdProp(this, this.glproplist[num2]).ToString();
								}
								// Floats are first formatted by floattostrf with 9 and 2; flag2
								// becomes true only if that succeeds, or for non-float properties.
								try
								{
									if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num2])) == TTypeKind.tkFloat)
									{
										flag2 = false;
										result = netfunc.Units.netfunc.glnetfunc.floattostrf(TypInfo.GetFloatProp(this, this.glproplist[num2]), 9, 2);
									}
									flag2 = true;
								}
								catch (Exception ex)
								{
									DelphiSystem.lastChanceToCatch = ex;
									result = "";
									DelphiSystem.lastChanceToCatch = null;
								}
								try
								{
									// If floattostrf threw, flag2 is still false and the value is
									// formatted again with floattostring as a fallback.
									if (!flag2)
									{
										if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(this.glproplist[num2])) == TTypeKind.tkFloat)
										{
											result = netfunc.Units.netfunc.glnetfunc.floattostring(TypInfo.GetFloatProp(this, this.glproplist[num2]));
										}
									}
								}
								catch (Exception ex2)
								{
									DelphiSystem.lastChanceToCatch = ex2;
									result = "";
									DelphiSystem.lastChanceToCatch = null;
								}
							}
							num4 = num2;
							num2++;
						}
						while (num4 != num3);
					}
				}
			}
			catch (Exception ex3)
			{
				DelphiSystem.lastChanceToCatch = ex3;
				// Any other exception turns the result into an empty string.
				result = "";
				DelphiSystem.lastChanceToCatch = null;
			}
			// Trimming removes any leading or trailing spaces the formatting produced.
			result = result.Trim();
			return result;
		}

		/// <summary>
		/// Takes the key from field 116 of labelstr, or from field 144 when that is empty. Each
		/// line of fname that contains both FF_02 and that key is then loaded through Insertstr.
		/// </summary>
		public void loadshipment(string fname, ref string labelstr)
		{
			string text = netfunc.Units.netfunc.glnetfunc.str_getfield(labelstr, '|', 116);
			if (DelphiSystem.Compare(text, "") == 0)
			{
				text = netfunc.Units.netfunc.glnetfunc.str_getfield(labelstr, '|', 144);
			}
			// Nothing happens without a key or when the file does not exist; labelstr is then left
			// unchanged.
			if (DelphiSystem.Compare(text, "") != 0 && System.IO.File.Exists(fname))
			{
				TStrings tStrings = new TStringList();
				tStrings.LoadFromFile(fname);
				int num = 0;
				int num2 = tStrings.Count - 1;
				int num3;
				if (num2 >= num)
				{
					do
					{
						string text2 = tStrings.get_Strings(num);
						// The key is matched anywhere in the line, not against a particular field,
						// and when several lines match, the last one loaded wins.
						if (DelphiSystem.Pos("FF_02", text2) > 0 && DelphiSystem.Pos(text, text2) > 0)
						{
							this.Insertstr(text2);
							// After each load, field 119 of labelstr receives the loaded total
							// weight, formatted by sqlfloattostring.
							netfunc.Units.netfunc.glnetfunc.str_setfield(ref labelstr, '|', 119, netfunc.Units.netfunc.glnetfunc.sqlfloattostring(this.PR_sp_spmt_totalweight));
						}
						num3 = num;
						num++;
					}
					while (num3 != num2);
				}
			}
		}

		/// <summary>
		/// Lists the upper-cased property names in list order, the same order get_string and
		/// Insertstr use for fields; pl is cleared first unless append is true.
		/// </summary>
		public void get_properties(ref TStrings pl, bool append)
		{
			if (!append)
			{
				pl.Clear();
			}
			int num = 0;
			int num2 = this.glcount - 1;
			int num3;
			if (num2 >= num)
			{
				do
				{
					pl.Add(this.glproplist[num].Name.ToUpper());
					num3 = num;
					num++;
				}
				while (num3 != num2);
			}
		}

		/// <summary>
		/// Browsable published properties like this one are what the reflective loops read and
		/// write; each simply wraps its backing field.
		/// </summary>
		[BrowsableAttribute(true)]
		public string sp_spmt_date
		{
			get
			{
				string pR_sp_spmt_date = this.PR_sp_spmt_date;
				return pR_sp_spmt_date;
			}
			set
			{
				this.PR_sp_spmt_date = value;
			}
		}

		[BrowsableAttribute(true)]
		public string sp_spmt_shipmentno
		{
			get
			{
				string pR_sp_spmt_shipmentno = this.PR_sp_spmt_shipmentno;
				return pR_sp_spmt_shipmentno;
			}
			set
			{
				this.PR_sp_spmt_shipmentno = value;
			}
		}

		[BrowsableAttribute(true)]
		public string sp_spmt_reference
		{
			get
			{
				string pR_sp_spmt_reference = this.PR_sp_spmt_reference;
				return pR_sp_spmt_reference;
			}
			set
			{
				this.PR_sp_spmt_reference = value;
			}
		}

		[BrowsableAttribute(true)]
		public int sp_spmt_colli_count
		{
			get
			{
				int pR_sp_spmt_colli_count = this.PR_sp_spmt_colli_count;
				return pR_sp_spmt_colli_count;
			}
			set
			{
				this.PR_sp_spmt_colli_count = value;
			}
		}

		[BrowsableAttribute(true)]
		public float sp_spmt_totalweight
		{
			get
			{
				float pR_sp_spmt_totalweight = this.PR_sp_spmt_totalweight;
				return pR_sp_spmt_totalweight;
			}
			set
			{
				this.PR_sp_spmt_totalweight = value;
			}
		}

		[BrowsableAttribute(true)]
		public string sp_spmt_instructions
		{
			get
			{
				string pR_sp_spmt_instructions = this.PR_sp_spmt_instructions;
				return pR_sp_spmt_instructions;
			}
			set
			{
				this.PR_sp_spmt_instructions = value;
			}
		}

		[BrowsableAttribute(true)]
		public string sp_spmt_dimension
		{
			get
			{
				string pR_sp_spmt_dimension = this.PR_sp_spmt_dimension;
				return pR_sp_spmt_dimension;
			}
			set
			{
				this.PR_sp_spmt_dimension = value;
			}
		}

		[BrowsableAttribute(true)]
		public float sp_spmt_totalpostage
		{
			get
			{
				float pR_sp_spmt_totalpostage = this.PR_sp_spmt_totalpostage;
				return pR_sp_spmt_totalpostage;
			}
			set
			{
				this.PR_sp_spmt_totalpostage = value;
			}
		}

		[BrowsableAttribute(true)]
		public float sp_spmt_cashservice_amount
		{
			get
			{
				float pR_sp_spmt_cashservice_amount = this.PR_sp_spmt_cashservice_amount;
				return pR_sp_spmt_cashservice_amount;
			}
			set
			{
				this.PR_sp_spmt_cashservice_amount = value;
			}
		}

		[BrowsableAttribute(true)]
		public string sp_spmt_identcode_master
		{
			get
			{
				string pR_sp_spmt_identcode_master = this.PR_sp_spmt_identcode_master;
				return pR_sp_spmt_identcode_master;
			}
			set
			{
				this.PR_sp_spmt_identcode_master = value;
			}
		}

		[BrowsableAttribute(true)]
		public TStrings sp_spmt_lines
		{
			get
			{
				TStrings pR_sp_spmt_lines = this.PR_sp_spmt_lines;
				return pR_sp_spmt_lines;
			}
			set
			{
				this.PR_sp_spmt_lines = value;
			}
		}

		[BrowsableAttribute(true)]
		public string sp_spmt_info1
		{
			get
			{
				string pR_sp_spmt_info = this.PR_sp_spmt_info1;
				return pR_sp_spmt_info;
			}
			set
			{
				this.PR_sp_spmt_info1 = value;
			}
		}

		[BrowsableAttribute(true)]
		public float sp_spmt_insurance_amount
		{
			get
			{
				float pR_sp_spmt_insurance_amount = this.PR_sp_spmt_insurance_amount;
				return pR_sp_spmt_insurance_amount;
			}
			set
			{
				this.PR_sp_spmt_insurance_amount = value;
			}
		}

		[BrowsableAttribute(true)]
		public float sp_spmt_duty_amount
		{
			get
			{
				float pR_sp_spmt_duty_amount = this.PR_sp_spmt_duty_amount;
				return pR_sp_spmt_duty_amount;
			}
			set
			{
				this.PR_sp_spmt_duty_amount = value;
			}
		}

		/// <summary>
		/// The protected virtual members delegate to TPersistentHelper, and the explicit
		/// IPersistentObject members forward to them, so an override also takes effect for callers
		/// using the interface.
		/// </summary>
		protected internal virtual void AssignTo(MarshalByRefObject Dest)
		{
			TPersistentHelper.AssignTo(this, Dest);
		}

		void IPersistentObject.AssignTo(MarshalByRefObject Dest)
		{
			this.AssignTo(Dest);
		}

		protected internal virtual void DefineProperties(TFiler Filer)
		{
			TPersistentHelper.DefineProperties(this, Filer);
		}

		void IPersistentObject.DefineProperties(TFiler Filer)
		{
			this.DefineProperties(Filer);
		}

		protected internal virtual MarshalByRefObject GetOwner()
		{
			return TPersistentHelper.GetOwner(this);
		}

		MarshalByRefObject IPersistentObject.GetOwner()
		{
			return this.GetOwner();
		}

		public virtual void Assign(MarshalByRefObject Source)
		{
			TPersistentHelper.Assign(this, Source);
		}

		public virtual string GetNamePath()
		{
			return TPersistentHelper.GetNamePath(this);
		}

		public virtual IDesignerNotify GetRootDesigner()
		{
			return TPersistentHelper.GetRootDesigner(this);
		}

		/// <summary>
		/// Free, ClassType, FieldAddress and Dispatch forward this instance to TObjectHelper.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassRef))]
		public ClassRef ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>
		/// The static class methods take the ShipmentClass reference as Self and forward it to
		/// TObjectHelper.
		/// </summary>
		[TMethodAttribute(4u)]
		public static string ClassName(TFF_shipment.ShipmentClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethodAttribute(4u)]
		public static bool ClassNameIs(TFF_shipment.ShipmentClass Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethodAttribute(4u)]
		[return: TAliasType(typeof(ClassRef))]
		public static ClassRef ClassParent(TFF_shipment.ShipmentClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethodAttribute(4u)]
		public static Type ClassInfo(TFF_shipment.ShipmentClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethodAttribute(4u)]
		public static bool InheritsFrom(TFF_shipment.ShipmentClass Self, ClassRef AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethodAttribute(4u)]
		public static MemberInfo MethodAddress(TFF_shipment.ShipmentClass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethodAttribute(4u)]
		public static string MethodName(TFF_shipment.ShipmentClass Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
	}
}
