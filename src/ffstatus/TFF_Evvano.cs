/*
 * Holds one EVVANO record as public fields and converts it between three forms: a pipe-separated
 * line, a default state and an SQL INSERT statement. get_string writes eighteen fields in a fixed
 * order, and insertstr reads them back by the same 1-based positions, so the two methods must
 * change together. set_defaults, insertstr and get_insert_sql all call through the netfunc field,
 * which the constructor leaves unset, so a caller must assign it before using them. The nested
 * MetaClass and the static helpers at the end give the type Delphi-style class-reference and
 * object services through TObjectHelper.
 */
namespace ffstatus
{
	using Borland.Delphi;
	using System;
	using System.Runtime.InteropServices;
	using netfunc;

	[Borland.Delphi.TUnitName("ffstatus")]
	public class TFF_Evvano
	: System.Object
	{
		public int PS_Paket_nr;
		public int Id;
		public int CaId;
		public string CountryCode;
		public string PS_Depot_nr;
		public string PS_Tour_nr;
		public string PS_Identcode;
		public string PS_Timestamp;
		public int PS_Status;
		public string PS_Sort;
		public string PS_Remark;
		public string PS_command;
		public string PS_param;
		public int PS_errcode;
		public string PS_errmsg;
		public string PS_ff_etikett;
		public int PS_lastscan;
		public string PS_str3;
		/// <summary>
		/// Helper used for parsing, quoting and the default CaId. It stays null until a caller
		/// assigns it.
		/// </summary>
		public netfunc.Tnetfunc netfunc;
		public TFF_Evvano() : base()
		{
		}

		/// <summary>
		/// Forces the class constructor of the ffstatus unit to run first, so unit-level
		/// initialization is finished before any instance is used.
		/// </summary>
		static TFF_Evvano()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ffstatus.Units.ffstatus).TypeHandle);
		}

		[System.Runtime.InteropServices.ComVisibleAttribute(false), System.CLSCompliantAttribute(false)]
		public class MetaClass
		: Borland.Delphi.ClassRef
		{
			public static TFF_Evvano.MetaClass SharedInstance;

			/// <summary>
			/// SharedInstance is created first, and then TFF_Evvano's static constructor is forced.
			/// By the time the shared class reference is handed out, that constructor, and through
			/// it the unit initialization, has run.
			/// </summary>
			static MetaClass()
			{
				SharedInstance = new TFF_Evvano.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFF_Evvano).TypeHandle);
			}

			public MetaClass() : base()
			{
				FInstanceTypeHandle = typeof(TFF_Evvano).TypeHandle;
			}

			/// <summary>
			/// Builds an instance through the parameterless constructor. Its fields stay at their
			/// type defaults and netfunc stays null until set.
			/// </summary>
			public virtual object CreateInstance()
			{
				object result = default(object);
				result = new TFF_Evvano();
				return result;
			}
		}

		/// <summary>
		/// Every field, the last one included, is followed by a pipe. After set_defaults, for
		/// example, the output is 0|0|, then the CaId value, then |00049|||||0|||||0|||0||.
		/// </summary>
		public string get_string()
		{
			string result = default(string);
			result = "";
			result = result + PS_Paket_nr.ToString() + "|";
			result = result + Id.ToString() + "|";
			result = result + CaId.ToString() + "|";
			result = result + CountryCode + "|";
			result = result + PS_Depot_nr + "|";
			result = result + PS_Tour_nr + "|";
			result = result + PS_Identcode + "|";
			result = result + PS_Timestamp + "|";
			result = result + PS_Status.ToString() + "|";
			result = result + PS_Sort + "|";
			result = result + PS_Remark + "|";
			result = result + PS_command + "|";
			result = result + PS_param + "|";
			result = result + PS_errcode.ToString() + "|";
			result = result + PS_errmsg + "|";
			result = result + PS_ff_etikett + "|";
			result = result + PS_lastscan.ToString() + "|";
			result = result + PS_str3 + "|";
			return result;
		}

		/// <summary>
		/// Field numbers 1 to 18 follow the order of get_string, so get_string output fed back here
		/// restores each field. Integer fields are converted with stringtoint, and string fields
		/// are taken as they are.
		/// </summary>
		public void insertstr(string sstr)
		{
			PS_Paket_nr = (int)netfunc.stringtoint(netfunc.str_getfield(sstr, '|', 1));
			Id = (int)netfunc.stringtoint(netfunc.str_getfield(sstr, '|', 2));
			CaId = (int)netfunc.stringtoint(netfunc.str_getfield(sstr, '|', 3));
			CountryCode = netfunc.str_getfield(sstr, '|', 4);
			PS_Depot_nr = netfunc.str_getfield(sstr, '|', 5);
			PS_Tour_nr = netfunc.str_getfield(sstr, '|', 6);
			PS_Identcode = netfunc.str_getfield(sstr, '|', 7);
			PS_Timestamp = netfunc.str_getfield(sstr, '|', 8);
			PS_Status = (int)netfunc.stringtoint(netfunc.str_getfield(sstr, '|', 9));
			PS_Sort = netfunc.str_getfield(sstr, '|', 10);
			PS_Remark = netfunc.str_getfield(sstr, '|', 11);
			PS_command = netfunc.str_getfield(sstr, '|', 12);
			PS_param = netfunc.str_getfield(sstr, '|', 13);
			PS_errcode = (int)netfunc.stringtoint(netfunc.str_getfield(sstr, '|', 14));
			PS_errmsg = netfunc.str_getfield(sstr, '|', 15);
			PS_ff_etikett = netfunc.str_getfield(sstr, '|', 16);
			PS_lastscan = (int)netfunc.stringtoint(netfunc.str_getfield(sstr, '|', 17));
			PS_str3 = netfunc.str_getfield(sstr, '|', 18);
		}

		public void set_defaults()
		{
			PS_Paket_nr = 0;
			Id = 0;
			// CaId comes from netfunc.ff_base_id, so netfunc must be assigned before this call.
			CaId = netfunc.ff_base_id;
			CountryCode = "00049";
			PS_Depot_nr = "";
			PS_Tour_nr = "";
			PS_Identcode = "";
			PS_Timestamp = "";
			PS_Status = 0;
			PS_Sort = "";
			PS_Remark = "";
			PS_command = "";
			PS_param = "";
			PS_errcode = 0;
			PS_errmsg = "";
			PS_ff_etikett = "";
			PS_lastscan = 0;
			PS_str3 = "";
		}

		/// <summary>
		/// Writes only ten values, by position and with no column list, so their order must match
		/// the EVVANO table's columns. The identcode, command, error and later fields are not part
		/// of this statement. Numbers go in unquoted, and strings go through sql_value.
		/// </summary>
		public string get_insert_sql()
		{
			string result = default(string);
			result = "INSERT INTO EVVANO VALUES (";
			result = result + PS_Paket_nr.ToString() + ",";
			result = result + Id.ToString() + ",";
			result = result + CaId.ToString() + ",";
			result = result + sql_value(CountryCode.ToString()) + ",";
			result = result + sql_value(PS_Depot_nr.ToString()) + ",";
			result = result + sql_value(PS_Tour_nr.ToString()) + ",";
			// The timestamp string is converted by to_date with the mask DD.MM.YYYY HH24:MI, so it
			// must hold day.month.year followed by the hour in 24-hour form and the minute.
			result = result + "to_date(" + sql_value(PS_Timestamp) + "," + netfunc.quotedstr("DD.MM.YYYY HH24:MI") + ")" + ",";
			result = result + PS_Status.ToString() + ",";
			result = result + sql_value(PS_Sort.ToString()) + ",";
			result = result + sql_value(PS_Remark.ToString()) + ")";
			return result;
		}

		/// <summary>
		/// Quotes the value with netfunc.quotedstr. A result that is just two single quotes is
		/// replaced by the bare word NULL, so such a field is stored as NULL rather than as an
		/// empty literal.
		/// </summary>
		private string sql_value(string value)
		{
			string quoted = netfunc.quotedstr(value);
			return quoted == "''" ? "NULL" : quoted;
		}

		/// <summary>
		/// This method and those after it forward to TObjectHelper, passing this object or its
		/// MetaClass as the subject.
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

		[TMethod(TMethodImplementationFlags.Static)]
		public static string ClassName(TFF_Evvano.MetaClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(TMethodImplementationFlags.Static)]
		public static bool ClassNameIs(TFF_Evvano.MetaClass Self, [In]string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(TMethodImplementationFlags.Static)][return: TAliasType(typeof(ClassRef))]
		public static ClassRef ClassParent(TFF_Evvano.MetaClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(TMethodImplementationFlags.Static)]
		public static System.Type ClassInfo(TFF_Evvano.MetaClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(TMethodImplementationFlags.Static)]
		public static bool InheritsFrom(TFF_Evvano.MetaClass Self, ClassRef AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(TMethodImplementationFlags.Static)]
		public static System.Reflection.MemberInfo MethodAddress(TFF_Evvano.MetaClass Self, [In]string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(TMethodImplementationFlags.Static)]
		public static string MethodName(TFF_Evvano.MetaClass Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In]string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
	}
}
