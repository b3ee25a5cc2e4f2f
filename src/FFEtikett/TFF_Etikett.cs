/*
 * Holds one shipping-label record as published properties over backing fields. It converts that
 * record to and from a pipe-delimited line, XML nodes, field-name lookups and barcode payloads.
 * The constructor snapshots the property list into glproplist and glcount, and every reflective
 * method walks that snapshot, so the constructor must run first. ff_productcode is a chain of
 * two-character codes. ffincludes, ffinsert and ffdelete search and edit that chain, and the
 * pricing, status and carrier methods test it. netfunc.glnetfunc supplies user defaults, and
 * static Cs5func sums collect group and total amounts across all records through add_totals and
 * subtract_totals.
 */
using Borland.Delphi;
using System;
using Pascal = Borland.Delphi.Units.System;
namespace FFEtikett
{
	/// <summary>
	/// Ties the class to the FFEtikett unit. The IPersistentObject members at the end of the class
	/// forward to TPersistentHelper. The static constructor runs that unit's class constructor
	/// before the class is first used.
	/// </summary>
	[Borland.Delphi.TUnitName("FFEtikett")]
	public class TFF_Etikett : System.MarshalByRefObject, Borland.Vcl.IPersistentObject
	{
		/// <summary>
		/// Record marker. setdefaults puts "FF_01" here, so every line built by get_string contains
		/// that text. Insertstr, loadfromfile and fill_shipment require that text before they parse
		/// a line. Eti_Trans2ffetikett returns 2 without parsing when its input starts with
		/// "FF_02".
		/// </summary>
		internal string  PR_FF_REC_KIND;
		
		internal string  PR_FF_REC_ID;
		
		/// <summary>
		/// Carrier selector that several methods switch on. A value of 4 turns on
		/// set_UPS_spmt_instructions and ff_set_ups_indikator. A value of 0 makes ffansioem and
		/// ffoemansi also convert product_ref1 and product_ref2. Values 9 and 11 give an empty
		/// FF_Depot a default in Eti_Trans2ffetikett. setdefaults copies glnetfunc.ff_base_id in
		/// here when that value is positive.
		/// </summary>
		internal int  PR_ff_ca_id;
		
		/// <summary>
		/// Within this class, only setdefaults writes this field, and it writes "00049" after the
		/// general reset.
		/// </summary>
		internal string  PR_ff_country;
		
		/// <summary>
		/// When this is empty at the end of Eti_Trans2ffetikett, it becomes "131" for ff_ca_id 9
		/// and "0049" for ff_ca_id 11. Any other carrier leaves it empty.
		/// </summary>
		internal string  PR_FF_Depot;
		
		internal string  PR_FF_Mandant;
		
		internal string  PR_ff_ppcustno;
		
		/// <summary>
		/// Concatenated two-character codes, read at the odd 1-based positions 1, 3, 5 and so on;
		/// for example, "acfc" holds "ac" and "fc". ffinsert keeps the chain ordered when the codes
		/// already are. Insertstr turns exactly "#l" into "#L". setdefaults may seed the value from
		/// glnetfunc.webuser.ZUSATZLEISTUNG.
		/// </summary>
		internal string  PR_ff_productcode;
		
		internal string  PR_ff_productdescription;
		
		internal string  PR_ff_id_range_product;
		
		/// <summary>
		/// setdefaults sets "EUR" here, and also in FF_cse_cur and ff_pos_cashservice_cur, after
		/// the general reset has emptied all strings.
		/// </summary>
		internal string  PR_ff_default_cur;
		
		/// <summary>
		/// Published as FF_csr_ACC_NO. get_DBP_datamatrixcode packs this value numerically into
		/// five bytes and reads its characters 13–14 as a separate byte. ups_maxicode writes it
		/// through PhoneticKey(…, 3).
		/// </summary>
		internal string  PR_FF_csr_acc_no;
		
		internal string  PR_FF_csr_vat_no;
		
		internal string  PR_FF_csr_name1;
		
		internal string  PR_FF_csr_name2;
		
		internal string  PR_FF_csr_name3;
		
		internal string  PR_FF_csr_person;
		
		internal string  PR_FF_csr_street;
		
		internal string  PR_FF_csr_zip;
		
		internal string  PR_FF_csr_town;
		
		internal string  PR_FF_csr_cc;
		
		internal string  PR_FF_csr_country;
		
		internal string  PR_FF_csr_state;
		
		internal string  PR_FF_csr_phone;
		
		internal string  PR_FF_csr_fax;
		
		internal string  PR_FF_csr_email;
		
		internal string  PR_FF_csr_reference;
		
		/// <summary>
		/// Eti_Trans2ffetikett may set the sender bank fields twice: first from the third record,
		/// then from the sender record. The sender record is parsed last, so its values win.
		/// </summary>
		internal string  PR_FF_csr_bank_name;
		
		internal string  PR_FF_csr_bank_Ref;
		
		internal string  PR_FF_csr_bank_Account_No;
		
		internal string  PR_FF_csr_bank_Account_Name;
		
		internal string  PR_ff_cse_acc_no;
		
		internal string  PR_FF_cse_vat_no;
		
		internal string  PR_ff_cse_name1;
		
		internal string  PR_ff_cse_name2;
		
		internal string  PR_ff_cse_name3;
		
		internal string  PR_ff_cse_name4;
		
		internal string  PR_ff_cse_name5;
		
		internal string  PR_ff_cse_name6;
		
		internal string  PR_ff_cse_name7;
		
		internal string  PR_ff_cse_name8;
		
		internal string  PR_ff_cse_name9;
		
		internal string  PR_FF_cse_person;
		
		/// <summary>
		/// Consignee street. getvalue splits it into street and house number through
		/// Cs5func.hausnummer when glnetfunc.darfsonderfunktionen is set. ups_maxicode shortens its
		/// PhoneticKey form. Eti_Trans2ffetikett copies it into an empty name line when no name
		/// line already contains it.
		/// </summary>
		internal string  PR_ff_cse_street;
		
		/// <summary>
		/// check_cse_zip moves a country prefix such as "DE-" from this value into ff_cse_cc.
		/// get_PUG_datamatrixcode writes the zip twice: once at the very start and once in the
		/// consignee block.
		/// </summary>
		internal string  PR_ff_cse_zip;
		
		internal string  PR_ff_cse_town;
		
		internal string  PR_ff_cse_cc;
		
		internal string  PR_ff_cse_cc2;
		
		internal string  PR_ff_cse_cc3;
		
		/// <summary>
		/// Published as FF_cse_intzip. setvalue, getvalue and the XML methods match on that
		/// property name, not on this field name. ups_maxicode writes the value as a field of its
		/// own.
		/// </summary>
		internal string  PR_FF_cse_IntZip;
		
		internal string  PR_FF_cse_cc_isonum;
		
		internal string  PR_FF_cse_cur;
		
		internal string  PR_FF_cse_country;
		
		internal string  PR_FF_cse_phone;
		
		internal string  PR_FF_cse_Fax;
		
		/// <summary>
		/// Eti_Trans2ffetikett replaces 'ß' with '_' in this address and in the CC address after
		/// every field of the third record.
		/// </summary>
		internal string  PR_FF_cse_Email;
		
		internal string  PR_FF_cse_Email_cc;
		
		internal string  PR_ff_in_acc_no;
		
		internal string  PR_ff_in_vat_no;
		
		internal string  PR_ff_in_name1;
		
		internal string  PR_ff_in_name2;
		
		internal string  PR_ff_in_name3;
		
		internal string  PR_ff_in_street;
		
		internal string  PR_ff_in_zip;
		
		internal string  PR_ff_in_town;
		
		internal string  PR_ff_in_person;
		
		internal string  PR_ff_in_cc;
		
		internal string  PR_ff_in_country;
		
		internal string  PR_ff_in_phone;
		
		internal string  PR_ff_in_fax;
		
		internal string  PR_ff_in_email;
		
		internal string  PR_ff_spr_acc_no;
		
		internal string  PR_ff_spr_vat_no;
		
		internal string  PR_ff_spr_name1;
		
		internal string  PR_ff_spr_name2;
		
		internal string  PR_ff_spr_name3;
		
		internal string  PR_ff_spr_street;
		
		internal string  PR_ff_spr_zip;
		
		internal string  PR_ff_spr_town;
		
		internal string  PR_ff_spr_person;
		
		internal string  PR_ff_spr_cc;
		
		internal string  PR_ff_spr_country;
		
		internal string  PR_ff_spr_phone;
		
		internal string  PR_ff_spr_fax;
		
		internal string  PR_ff_spr_email;
		
		internal string  PR_ff_spr_ref;
		
		internal string  PR_ff_rt_acc_no;
		
		internal string  PR_ff_rt_vat_no;
		
		internal string  PR_FF_RT_Name1;
		
		internal string  PR_FF_RT_Name2;
		
		internal string  PR_FF_RT_Name3;
		
		internal string  PR_ff_rt_street;
		
		internal string  PR_ff_rt_zip;
		
		internal string  PR_ff_rt_town;
		
		internal string  PR_ff_rt_person;
		
		internal string  PR_ff_rt_cc;
		
		internal string  PR_ff_rt_country;
		
		internal string  PR_ff_rt_phone;
		
		internal string  PR_FF_RT_Fax;
		
		internal string  PR_FF_RT_Email;
		
		internal string  PR_ff_im_acc_no;
		
		internal string  PR_ff_im_vat_no;
		
		internal string  PR_FF_IM_Name1;
		
		internal string  PR_FF_IM_Name2;
		
		internal string  PR_FF_IM_Name3;
		
		internal string  PR_ff_im_street;
		
		internal string  PR_ff_im_zip;
		
		internal string  PR_ff_im_town;
		
		internal string  PR_ff_im_person;
		
		internal string  PR_ff_im_cc;
		
		internal string  PR_ff_im_country;
		
		internal string  PR_ff_im_phone;
		
		internal string  PR_FF_IM_Fax;
		
		internal string  PR_FF_IM_Email;
		
		internal string  PR_ff_spmt_date;
		
		internal string  PR_ff_spmt_shipmentno;
		
		internal string  PR_ff_spmt_reference;
		
		/// <summary>
		/// Number of parcels in the shipment. collimaster, collichild and lastcollichild compare
		/// PR_ff_pos_no against it. ups_maxicode prints it as "pos/count". Eti_Trans2ffetikett
		/// raises a parsed 0 to 1.
		/// </summary>
		internal int  PR_ff_spmt_colli_count;
		
		/// <summary>
		/// fill_shipment overwrites this with the summed weight of the matching positions found in
		/// the record file.
		/// </summary>
		internal float  PR_ff_spmt_totalweight;
		
		internal string  PR_ff_spmt_instructions;
		
		internal string  PR_ff_spmt_dimension;
		
		/// <summary>
		/// Position of this parcel within the shipment, as the colli tests read it. collimaster
		/// treats a value of 0 or 1 as the first parcel.
		/// </summary>
		internal int  PR_ff_pos_no;
		
		internal string  PR_FF_Pos_Ref;
		
		/// <summary>
		/// ups_maxicode takes characters 9–10 and 11–18 (1-based) from this value. fill_shipment
		/// collects it into sp_spmt_lines. get_PUG_datamatrixcode appends it directly after the
		/// leading consignee zip.
		/// </summary>
		internal string  PR_ff_pos_identcode;
		
		/// <summary>
		/// get_DBP_datamatrixcode packs this into three bytes through its decimal text.
		/// Eti_Trans2ffetikett sets it only from a non-empty field 16 of the third record.
		/// </summary>
		internal int  PR_ff_pos_identcode_runno;
		
		internal string  PR_ff_pos_checkdigit;
		
		internal string  PR_ff_pos_routingcode1;
		
		internal string  PR_ff_pos_routingcode2;
		
		internal string  PR_ff_pos_zip_format;
		
		internal string  PR_ff_pos_zip_from;
		
		internal string  PR_ff_pos_zip_to;
		
		internal string  PR_ff_pos_routing_ref;
		
		internal string  PR_ff_pos_frankatur;
		
		internal string  PR_ff_gate_no;
		
		internal string  PR_ff_pos_epl_no;
		
		internal string  PR_ff_pos_cc;
		
		/// <summary>
		/// Carrier indicator filled by ff_set_ups_indikator with "EDI", "KEY" or "RS". "-COD" is
		/// appended when a positive cash-service amount is present.
		/// </summary>
		internal string  PR_ff_pos_psl1;
		
		internal string  PR_ff_pos_psl2;
		
		internal string  PR_ff_pos_area;
		
		internal string  PR_ff_tourno_business;
		
		internal string  PR_ff_tourno_private;
		
		/// <summary>
		/// Parcel weight. It drives the tariff steps in get_PUG_netto, the whole-number weight in
		/// ups_maxicode, and the shared Cs5func weight sums.
		/// </summary>
		internal float  PR_ff_pos_weight;
		
		internal string  PR_ff_pos_dimension;
		
		internal string  PR_ff_pos_order_no;
		
		internal string  PR_ff_pos_cust_no;
		
		/// <summary>
		/// Eti_Trans2ffetikett stores a parsed 9999 as 0. get_DBP_datamatrixcode packs this value's
		/// digits, with separators removed, into two bytes.
		/// </summary>
		internal float  PR_ff_pos_postage;
		
		internal float  PR_ff_pos_sell_postage;
		
		/// <summary>
		/// Eti_Trans2ffetikett cuts this remark to its first 50 characters.
		/// </summary>
		internal string  PR_ff_pos_remark;
		
		/// <summary>
		/// A positive amount has four effects. It adds a surcharge in get_PUG_netto and appends
		/// "-COD" in ff_set_ups_indikator. It lets fill_shipment skip the position when excludenn
		/// is set. It makes Insertstr copy the amount into an invoice value of 0.
		/// </summary>
		internal float  PR_ff_pos_cashservice_amount;
		
		/// <summary>
		/// setdefaults sets "EUR" here. Eti_Trans2ffetikett resets it to "EUR" before parsing the
		/// third record, whose field 31 may then replace it.
		/// </summary>
		internal string  PR_ff_pos_cashservice_cur;
		
		internal string  PR_ff_pos_cashservice_reference;
		
		internal string  PR_ff_pos_cashservice_payterm;
		
		internal string  PR_ff_pos_descr1;
		
		internal string  PR_ff_pos_descr2;
		
		internal string  PR_ff_pos_descr3;
		
		internal string  PR_ff_pos_descr4;
		
		internal float  PR_ff_pos_duty_value;
		
		internal string  PR_ff_pos_origin_country;
		
		internal string  PR_ff_pos_customs_refno;
		
		/// <summary>
		/// When this is 0 after parsing and a positive cash-service amount is present, Insertstr
		/// fills it with that amount.
		/// </summary>
		internal float  PR_ff_pos_invo_value;
		
		internal float  PR_ff_pos_insurance_value;
		
		internal string  PR_ff_sw_release;
		
		internal string  PR_ff_ffl_remark;
		
		internal string  PR_ff_bookingtime;
		
		internal string  PR_ff_costcenter1;
		
		internal string  PR_ff_costcenter2;
		
		/// <summary>
		/// get_DBP_datamatrixcode reads this as a number for two bytes. ffansioem and ffoemansi
		/// convert it only when PR_ff_ca_id is 0.
		/// </summary>
		internal string  PR_ff_product_ref1;
		
		internal string  PR_ff_product_ref2;
		
		/// <summary>
		/// Only the exact text "1" selects "EDI" in ff_set_ups_indikator.
		/// </summary>
		internal string  PR_ff_cse_europe;
		
		internal string  PR_ff_cse_eurogiro;
		
		internal float  PR_ff_pos_fees;
		
		internal string  PR_ff_product_ref3;
		
		/// <summary>
		/// setdefaults starts this at 1, not 0.
		/// </summary>
		internal int  PR_ff_sub_colli_count;
		
		internal string  PR_ff_cse_birthday;
		
		internal string  PR_ff_cse_passno;
		
		internal string  PR_ff_pos_ref2;
		
		internal string  PR_ff_pos_identcode_fix1;
		
		internal string  PR_ff_csr_iln;
		
		internal string  PR_ff_pos_invo_no;
		
		/// <summary>
		/// setdefaults sets this to -1 after the general reset.
		/// </summary>
		internal int  PR_ff_src_ca_id;
		
		internal string  PR_ff_src_depot_nr;
		
		internal string  PR_ff_src_tour_nr;
		
		internal string  PR_ff_ffl_filename;
		
		internal string  PR_ff_fixed_del_date;
		
		internal string  PR_ff_del_from;
		
		internal string  PR_ff_del_to;
		
		internal float  PR_ff_loadmeters;
		
		internal int  PR_ff_dang_no;
		
		internal string  PR_ff_dang_descr;
		
		internal string  PR_ff_dang_tech_descr;
		
		internal string  PR_ff_dang_releasing_content;
		
		internal string  PR_ff_dang_character;
		
		internal string  PR_ff_dang_secondarily;
		
		internal string  PR_ff_dang_packing_grp;
		
		internal string  PR_ff_dang_packing_code;
		
		internal int  PR_ff_dang_packing_count;
		
		internal float  PR_ff_dang_weight;
		
		internal string  PR_ff_dang_class;
		
		internal string  PR_ff_dang_class_code;
		
		internal string  PR_ff_dang_BAM;
		
		internal string  PR_ff_dang_UN;
		
		internal string  PR_ff_dang_exception_a10;
		
		internal string  PR_ff_pos_identcode2;
		
		/// <summary>
		/// setdefaults fills this from glnetfunc user data inside a try block. A failure there is
		/// swallowed.
		/// </summary>
		internal string  PR_ff_user;
		
		internal string  PR_ff_pos_identcode3;
		
		internal float  PR_ff_pos_minweight;
		
		internal float  PR_ff_pos_maxweight;
		
		internal string  PR_ff_pos_rfid_info;
		
		internal int  PR_ff_printpos_x;
		
		internal int  PR_ff_printpos_y;
		
		internal float  PR_ff_pos_packingweight;
		
		/// <summary>
		/// get_DBP_datamatrixcode uses only this value modulo 1000; for example, 12345 contributes
		/// 345.
		/// </summary>
		internal int  PR_ff_ffl_list_no;
		
		internal int  PR_ff_ffl_edi_no;
		
		internal string  pr_ff_pos_routing_depot;
		
		internal int  pr_ff_nk_id;
		
		internal int  pr_ff_usbno;
		
		internal string  pr_ff_track_password;
		
		internal float  pr_ff_spmt_cashservice_amount;
		
		internal int  pr_ff_errno;
		
		internal string  pr_ff_errmsg;
		
		internal int  pr_ff_cse_cc_zone;
		
		internal string  pr_FF_pos_status;
		
		internal string  PR_ff_pos_identcode_fix2;
		
		/// <summary>
		/// setdefaults copies the glnetfunc.UserId text here when glnetfunc.acc_kind is "DEPOT".
		/// </summary>
		internal string  PR_ff_maklerno;
		
		internal string  PR_ff_cse_village;
		
		internal string  PR_ff_cse_housenumber1;
		
		internal string  PR_ff_cse_housenumber2;
		
		internal string  PR_ff_paket_nr;
		
		internal string  PR_ff_cse_state;
		
		internal string  PR_ff_cse_exw_acc_no;
		
		internal string  PR_ff_cse_pass_town;
		
		internal string  PR_ff_cse_nationality;
		
		internal string  PR_ff_cse_laengengrad;
		
		internal string  PR_ff_cse_breitengrad;
		
		internal string  pr_ff_routing_release;
		
		internal string  pr_ff_del_info_avis;
		
		internal string  pr_ff_del_info;
		
		internal string  pr_ff_del_remark1;
		
		internal string  pr_ff_del_remark2;
		
		internal string  pr_ff_del_remark3;
		
		internal string  pr_ff_pos_duty_values;
		
		internal string  pr_ff_pos_net_weights;
		
		internal float  pr_ff_pos_duty_szr;
		
		internal string  pr_ff_printerport;
		
		internal string  pr_ff_carriername;
		
		/// <summary>
		/// setdefaults reads Environment.MachineName into this field. If that call throws, the
		/// value stays empty.
		/// </summary>
		internal string  pr_ff_machine_name;
		
		internal int  pr_ff_data_mode;
		
		internal string  pr_ff_cse_firstname;
		
		internal string  pr_ff_cse_lastname;
		
		internal int  pr_ff_pos_vol;
		
		internal int  pr_ff_spmt_vol;
		
		internal string  pr_ff_csr_errmail;
		
		internal string  pr_ff_csr_bank_bic;
		
		internal string  pr_ff_csr_bank_iban;
		
		internal string  pr_ff_pos_duty_qties;
		
		internal string  pr_ff_atlas_mrn;
		
		/// <summary>
		/// Snapshot of the published properties, taken by the constructor. Its order fixes the
		/// field order of get_string lines, the field order Insertstr parses, the schema.ini column
		/// numbers and the get_properties list. Adding, removing or reordering properties therefore
		/// changes the file layout.
		/// </summary>
		public System.Reflection.MemberInfo[] glproplist;
		
		/// <summary>
		/// Count taken from TypeDescriptor.GetProperties. Every reflective loop indexes glproplist
		/// from 0 to glcount - 1, so both sources must describe the same set of properties.
		/// </summary>
		public int glcount;
		
		/// <summary>
		/// Builds a record in a fixed order: TPersistentHelper setup, then the property snapshot,
		/// then the shared glnetfunc object, then setdefaults. setdefaults needs both the snapshot
		/// and glnetfunc.
		/// </summary>
		public TFF_Etikett(System.ComponentModel.Component Aowner)
		{
			Borland.Vcl.TPersistentHelper.Create(this);
			glcount = System.ComponentModel.TypeDescriptor.GetProperties(this).Count;
			// The mask lists every type kind, so no published property is filtered out. Each
			// method then decides per property by its kind, and acts only on strings, integers and
			// floats.
			glproplist = Borland.Vcl.Units.TypInfo.GetPropList(GetType(), Borland.Vcl.TTypeKinds.tkUnknown | Borland.Vcl.TTypeKinds.tkInteger | Borland.Vcl.TTypeKinds.tkChar | Borland.Vcl.TTypeKinds.tkEnumeration | Borland.Vcl.TTypeKinds.tkFloat | Borland.Vcl.TTypeKinds.tkString | Borland.Vcl.TTypeKinds.tkSet | Borland.Vcl.TTypeKinds.tkClass | Borland.Vcl.TTypeKinds.tkMethod | Borland.Vcl.TTypeKinds.tkWChar | Borland.Vcl.TTypeKinds.tkLString | Borland.Vcl.TTypeKinds.tkWString | Borland.Vcl.TTypeKinds.tkVariant | Borland.Vcl.TTypeKinds.tkArray | Borland.Vcl.TTypeKinds.tkRecord | Borland.Vcl.TTypeKinds.tkInterface | Borland.Vcl.TTypeKinds.tkInt64 | Borland.Vcl.TTypeKinds.tkDynArray, false);
			// glnetfunc is created on first use here because setdefaults reads ff_base_id,
			// acc_kind, UserId and userprofile from it and would fail on null.
			if (netfunc.Units.netfunc.glnetfunc == null)
			{
				netfunc.Units.netfunc.glnetfunc = new netfunc.Tnetfunc();
			}
			setdefaults();
		}
		
		/// <summary>
		/// Resets every string, integer and float property, then applies fixed defaults and
		/// user-specific values from glnetfunc. Insertstr and Eti_Trans2ffetikett call this before
		/// they parse, so each parsed record starts from the same base values.
		/// </summary>
		public void  setdefaults()
		{
			int i1 = 0;
			int i2 = (int) (glcount - 1);
			for (int i = i1; i <= i2; i++)
			{
				// The five kind tests are independent ifs; a property matches at most one of them.
				// Strings become empty, integers 0 and floats 0.
				if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkLString)
				{
					Borland.Vcl.Units.TypInfo.SetStrProp(this, glproplist[i], "");
				}
				if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkString)
				{
					Borland.Vcl.Units.TypInfo.SetStrProp(this, glproplist[i], "");
				}
				if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkWString)
				{
					Borland.Vcl.Units.TypInfo.SetStrProp(this, glproplist[i], "");
				}
				if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkInteger)
				{
					Borland.Vcl.Units.TypInfo.SetOrdProp(this, glproplist[i], 0);
				}
				if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkFloat)
				{
					Borland.Vcl.Units.TypInfo.SetFloatProp(this, glproplist[i], 0.000000);
				}
			}
			// These fixed defaults come after the loop, so the reset above cannot wipe them.
			ff_default_cur = "EUR";
			ff_country = "00049";
			FF_cse_cur = "EUR";
			ff_pos_cashservice_cur = "EUR";
			// This marker makes lines produced by get_string pass the "FF_01" test in Insertstr,
			// loadfromfile and fill_shipment.
			FF_REC_KIND = "FF_01";
			ff_sub_colli_count = 1;
			// Only a positive ff_base_id overrides the reset values of ff_ca_id and
			// ff_productcode. A value of 0 or below leaves them at 0 and empty.
			if (netfunc.Units.netfunc.glnetfunc.ff_base_id > 0)
			{
				ff_ca_id = netfunc.Units.netfunc.glnetfunc.ff_base_id;
				ff_productcode = netfunc.Units.netfunc.glnetfunc.webuser.ZUSATZLEISTUNG;
			}
			if (Pascal.Compare(Pascal.AnsiToString(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "DEPOT") == 0)
			{
				ff_maklerno = Pascal.AnsiToString(netfunc.Units.netfunc.glnetfunc.UserId.Data);
			}
			FF_src_ca_id = (- 1);
			try
			{
					ff_machine_name = System.Environment.MachineName;
			}
			catch (System.Exception E)
			{
					// The exception is stored in ExceptObject and cleared at once. Nothing is
					// rethrown, so execution carries on after the block. The same pattern recurs
					// throughout this class.
					Pascal.ExceptObject = E;
					Pascal.ExceptObject = null;
			}
			// Any failure while reading user data from glnetfunc is swallowed. ff_user then keeps
			// whatever was last assigned to it, at least the empty reset value.
			try
			{
				if (Pascal.Compare(netfunc.Units.netfunc.glnetfunc.userprofile, "") != 0)
				{
					ff_user = netfunc.Units.netfunc.glnetfunc.userprofile;
				}
				else
				{
					ff_user = Pascal.AnsiToString(netfunc.Units.netfunc.glnetfunc.UserId.Data);
				}
				ff_user = Pascal.AnsiToString(netfunc.Units.netfunc.glnetfunc.UserId.Data);
			}
			catch (System.Exception E)
			{
					Pascal.ExceptObject = E;
					Pascal.ExceptObject = null;
			}
		}
		
		/// <summary>
		/// Adds one child node to rnode for each property that has a value. Each node is named
		/// after its property and holds the value as text. insertxmlnode reads such nodes back by
		/// name through setvalue.
		/// </summary>
		public void  fillxmlnode(ref Borland.Vcl.IXMLNode rnode)
		{
			double wert;
			try
			{
				int i1 = 0;
				int i2 = (int) (glcount - 1);
				for (int i = i1; i <= i2; i++)
				{
					// wert2 starts empty for each property, so a property of any kind other than
					// string, integer or float adds nothing.
					string wert2 = "";
					Borland.Vcl.IXMLNode node2;
					wert2 = "";
					if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkLString)
					{
						wert2 = Borland.Vcl.Units.TypInfo.GetStrProp(this, glproplist[i]);
					}
					if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkString)
					{
						wert2 = Borland.Vcl.Units.TypInfo.GetStrProp(this, glproplist[i]);
					}
					if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkWString)
					{
						wert2 = Borland.Vcl.Units.TypInfo.GetStrProp(this, glproplist[i]);
					}
					// An integer always gives non-empty text, "0" at the least, so every integer
					// property gets a node.
					if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkInteger)
					{
						int I = Borland.Vcl.Units.TypInfo.GetOrdProp(this, glproplist[i]);
						wert2 = I.ToString();
					}
					// wert is reset for each property, so a float read for an earlier property
					// cannot be written under a later name.
					wert = (double) (0.000000);
					try
					{
						if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkFloat)
						{
							wert = Borland.Vcl.Units.TypInfo.GetFloatProp(this, glproplist[i]);
						}
					}
					catch (System.Exception E)
					{
							Pascal.ExceptObject = E;
							Pascal.ExceptObject = null;
					}
					// Only positive floats are written, through glnetfunc.floattostring. A float
					// of 0 or below leaves wert2 empty and adds no node.
					if (wert > 0)
					{
						wert2 = netfunc.Units.netfunc.glnetfunc.floattostring((float) (wert));
					}
					// Empty values are left out entirely. insertxmlnode therefore never sees them,
					// and the target record keeps its own values for those fields.
					if (Pascal.Compare(wert2, "") != 0)
					{
						node2 = rnode.AddChild(glproplist[i].Name, - 1);
						node2.Text = wert2;
					}
				}
			}
			catch (System.Exception E)
			{
					Pascal.ExceptObject = E;
					Pascal.ExceptObject = null;
			}
		}
		
		public void  insertxmlnode(Borland.Vcl.IXMLNode xmlnode)
		{
			int i;
			Borland.Vcl.TStrings str;
			int i2, i3;
			string w;
			Borland.Delphi.AnsiString wert = default(Borland.Delphi.AnsiString), wert2 = default(Borland.Delphi.AnsiString);
			if (xmlnode.ChildNodes.Count > 0)
			{
				int i4 = 0;
				int i5 = (int) (xmlnode.ChildNodes.Count - 1);
				for (i3 = i4; i3 <= i5; i3++)
				{
					// Each child is applied through setvalue. The name match therefore ignores
					// case, strings are trimmed and numbers are parsed. A node name that matches
					// no property changes nothing.
					Borland.Vcl.IXMLNode node = xmlnode.ChildNodes.Get(i3);
					w = node.NodeName;
					try
					{
						wert2.Data = Pascal.StringToAnsi(node.Text);
						wert = wert2;
					}
					catch (System.Exception E)
					{
							Pascal.ExceptObject = E;
							Pascal.ExceptObject = null;
					}
					try
					{
						setvalue(w, Pascal.AnsiToString(wert.Data));
					}
					catch (System.Exception E)
					{
						Pascal.ExceptObject = E;
						Pascal.ExceptObject = null;
					}
				}
			}
			str = new Borland.Vcl.TStringList();
			str.Clear();
			i = 1;
			do 
			{
				switch (i)
				{
					
					case 1: 
						wert.Data = Pascal.StringToAnsi(ff_cse_name1);
						break;
					
					case 2: 
						wert.Data = Pascal.StringToAnsi(ff_cse_name2);
						break;
					
					case 3: 
						wert.Data = Pascal.StringToAnsi(ff_cse_name3);
						break;
					
					case 4: 
						wert.Data = Pascal.StringToAnsi(ff_cse_name4);
						break;
					
					case 5: 
						wert.Data = Pascal.StringToAnsi(ff_cse_name5);
						break;
					
					case 6: 
						wert.Data = Pascal.StringToAnsi(ff_cse_name6);
						break;
					}
				// Only an empty text is dropped. A line holding just spaces counts as non-empty
				// and keeps its place.
				if (Pascal.Compare(Pascal.AnsiToString(wert.Data), "") != 0)
				{
					str.Add(Pascal.AnsiToString(wert.Data));
				}
				switch (i)
				{
					
					case 1: 
						ff_cse_name1 = "";
						break;
					
					case 2: 
						ff_cse_name2 = "";
						break;
					
					case 3: 
						ff_cse_name3 = "";
						break;
					
					case 4: 
						ff_cse_name4 = "";
						break;
					
					case 5: 
						ff_cse_name5 = "";
						break;
					
					case 6: 
						ff_cse_name6 = "";
						break;
					}
				i++;
			}
			while (i != 7);
			// str holds at most six entries here, so cases 1–6 cover every collected line.
			int i6 = 0;
			i2 = (int) (str.Count - 1);
			for (i = i6; i <= i2; i++)
			{
				int j = i + 1;
				switch (j)
				{
					
					case 1: 
						ff_cse_name1 = str.get_Strings(i);
						break;
					
					case 2: 
						ff_cse_name2 = str.get_Strings(i);
						break;
					
					case 3: 
						ff_cse_name3 = str.get_Strings(i);
						break;
					
					case 4: 
						ff_cse_name4 = str.get_Strings(i);
						break;
					
					case 5: 
						ff_cse_name5 = str.get_Strings(i);
						break;
					
					case 6: 
						ff_cse_name6 = str.get_Strings(i);
						break;
					}
			}
			str.Clear();
			i = 1;
			do 
			{
				switch (i)
				{
					
					case 1: 
						wert.Data = Pascal.StringToAnsi(FF_csr_Name1);
						break;
					
					case 2: 
						wert.Data = Pascal.StringToAnsi(FF_csr_Name2);
						break;
					
					case 3: 
						wert.Data = Pascal.StringToAnsi(FF_csr_Name3);
						break;
					}
				if (Pascal.Compare(Pascal.AnsiToString(wert.Data), "") != 0)
				{
					str.Add(Pascal.AnsiToString(wert.Data));
				}
				switch (i)
				{
					
					case 1: 
						FF_csr_Name1 = "";
						break;
					
					case 2: 
						FF_csr_Name2 = "";
						break;
					
					case 3: 
						FF_csr_Name3 = "";
						break;
					}
				i++;
			}
			while (i != 4);
			int i7 = 0;
			i3 = (int) (str.Count - 1);
			for (i = i7; i <= i3; i++)
			{
				switch (i + 1)
				{
					
					case 1: 
						FF_csr_Name1 = str.get_Strings(i);
						break;
					
					case 2: 
						FF_csr_Name2 = str.get_Strings(i);
						break;
					
					case 3: 
						FF_csr_Name3 = str.get_Strings(i);
						break;
					}
			}
			str.Free();
		}
		
		/// <summary>
		/// Assigns feldwert to the property whose name equals feldname, ignoring case. Returns true
		/// when such a property took the value, and false when no name matches or the conversion
		/// threw. Strings are trimmed, integers go through glnetfunc.stringtoint, and floats go
		/// through Cs5func.stringtofloat after the decimal mark is normalised.
		/// </summary>
		public bool  setvalue(string feldname, string feldwert)
		{
			bool result = false;
			try
			{
				// CRLF is replaced first, so one line break becomes one '¬': "a\r\nb" gives "a¬b",
				// not "a¬¬b". This keeps values on one line for get_string and the file writers.
				feldwert = feldwert.Replace("\r\n", "¬");
				feldwert = feldwert.Replace('\r', '¬');
				feldwert = feldwert.Replace('\n', '¬');
			}
			catch (System.Exception E)
			{
					Pascal.ExceptObject = E;
					Pascal.ExceptObject = null;
			}
			try
			{
				result = false;
				int i1 = 0;
				int i2 = (int) (glcount - 1);
				// The loop does not stop at the first match. result stays true once a matched
				// assignment has finished without an exception.
				for (int i = i1; i <= i2; i++)
				{
					if (Pascal.Compare(glproplist[i].Name.ToUpper(), feldname.ToUpper()) == 0)
					{
						try
						{
							// Only string values are trimmed. The integer and float branches
							// receive feldwert as it stands.
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkLString)
							{
								Borland.Vcl.Units.TypInfo.SetStrProp(this, glproplist[i], feldwert.Trim());
							}
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkString)
							{
								Borland.Vcl.Units.TypInfo.SetStrProp(this, glproplist[i], feldwert.Trim());
							}
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkWString)
							{
								Borland.Vcl.Units.TypInfo.SetStrProp(this, glproplist[i], feldwert.Trim());
							}
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkInteger)
							{
								Borland.Vcl.Units.TypInfo.SetOrdProp(this, glproplist[i], (int) netfunc.Units.netfunc.glnetfunc.stringtoint(feldwert));
							}
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkFloat)
							{
								// Both '.' and ',' become the current culture's decimal separator;
								// for example, "2,5" becomes "2.5" under a culture that uses '.'.
								// Values must therefore not carry a thousands separator.
								// Convert.ToChar needs that separator to be exactly one character.
								feldwert = feldwert.Replace('.', System.Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
								feldwert = feldwert.Replace(',', System.Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
								Borland.Vcl.Units.TypInfo.SetFloatProp(this, glproplist[i], global::Cs5func.Units.Cs5func.stringtofloat(feldwert));
							}
							// This line is reached only when no kind branch threw, so a value that
							// fails to convert leaves result false.
							result = true;
						}
						catch (System.Exception E)
						{
								Pascal.ExceptObject = E;
								Pascal.ExceptObject = null;
						}
					}
				}
			}
			catch (System.Exception E)
			{
					Pascal.ExceptObject = E;
					Pascal.ExceptObject = null;
				// A failure outside a single assignment reports false even if a property was
				// already set.
				result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Zeroes the static group sums in Cs5func, and also the running totals when all is true.
		/// These sums are shared by every instance, so clearing them affects everything added so
		/// far.
		/// </summary>
		public void  clear_totals(bool all)
		{
			Cs5func.Units.Cs5func.group_sum_pos_weight = 0;
			Cs5func.Units.Cs5func.group_sum_cashservice_value = 0;
			Cs5func.Units.Cs5func.group_sum_invo_value = 0;
			Cs5func.Units.Cs5func.group_sum_insurance_value = 0;
			Cs5func.Units.Cs5func.group_sum_duty_value = 0;
			if (all)
			{
				Cs5func.Units.Cs5func.total_sum_pos_weight = 0;
				Cs5func.Units.Cs5func.total_sum_cashservice_value = 0;
				Cs5func.Units.Cs5func.total_sum_invo_value = 0;
				Cs5func.Units.Cs5func.total_sum_insurance_value = 0;
				Cs5func.Units.Cs5func.total_sum_duty_value = 0;
			}
		}
		
		/// <summary>
		/// Adds this record's weight, cash-service, invoice, insurance and duty values to both the
		/// static group sums and the totals in Cs5func. Insertstr calls this after every line it
		/// parses. Example: ff_pos_weight 2.5 raises both group_sum_pos_weight and
		/// total_sum_pos_weight by 2.5.
		/// </summary>
		public void  add_totals()
		{
			try
			{
				Cs5func.Units.Cs5func.total_sum_pos_weight = Cs5func.Units.Cs5func.total_sum_pos_weight + this.ff_pos_weight;
				Cs5func.Units.Cs5func.group_sum_pos_weight = Cs5func.Units.Cs5func.group_sum_pos_weight + this.ff_pos_weight;
				
				Cs5func.Units.Cs5func.group_sum_cashservice_value = Cs5func.Units.Cs5func.group_sum_cashservice_value + this.ff_pos_cashservice_amount;
				Cs5func.Units.Cs5func.total_sum_cashservice_value = Cs5func.Units.Cs5func.total_sum_cashservice_value + this.ff_pos_cashservice_amount;
				
				Cs5func.Units.Cs5func.group_sum_invo_value = Cs5func.Units.Cs5func.group_sum_invo_value + this.ff_pos_invo_value;
				Cs5func.Units.Cs5func.total_sum_invo_value = Cs5func.Units.Cs5func.total_sum_invo_value + this.ff_pos_invo_value;
				
				Cs5func.Units.Cs5func.total_sum_insurance_value = Cs5func.Units.Cs5func.total_sum_insurance_value + this.ff_pos_insurance_value;
				Cs5func.Units.Cs5func.group_sum_insurance_value = Cs5func.Units.Cs5func.group_sum_insurance_value + this.ff_pos_insurance_value;
				
				Cs5func.Units.Cs5func.group_sum_duty_value = Cs5func.Units.Cs5func.group_sum_duty_value + this.ff_pos_duty_value;
				Cs5func.Units.Cs5func.total_sum_duty_value = Cs5func.Units.Cs5func.total_sum_duty_value + this.ff_pos_duty_value;
			}
			catch (System.Exception E)
			{
					Pascal.ExceptObject = E;
					Pascal.ExceptObject = null;
			}
		}
		
		/// <summary>
		/// Mirror of add_totals: takes the same five values off both the group sums and the totals.
		/// It uses the current field values, so those values must be the ones that add_totals
		/// counted.
		/// </summary>
		public void  subtract_totals()
		{
			try
			{
				Cs5func.Units.Cs5func.total_sum_pos_weight = Cs5func.Units.Cs5func.total_sum_pos_weight - this.ff_pos_weight;
				Cs5func.Units.Cs5func.group_sum_pos_weight = Cs5func.Units.Cs5func.group_sum_pos_weight - this.ff_pos_weight;
				Cs5func.Units.Cs5func.group_sum_cashservice_value = Cs5func.Units.Cs5func.group_sum_cashservice_value - this.ff_pos_cashservice_amount;
				
				Cs5func.Units.Cs5func.total_sum_cashservice_value = Cs5func.Units.Cs5func.total_sum_cashservice_value - this.ff_pos_cashservice_amount;
				
				Cs5func.Units.Cs5func.group_sum_invo_value = Cs5func.Units.Cs5func.group_sum_invo_value - this.ff_pos_invo_value;
				Cs5func.Units.Cs5func.total_sum_invo_value = Cs5func.Units.Cs5func.total_sum_invo_value - this.ff_pos_invo_value;
				
				Cs5func.Units.Cs5func.total_sum_insurance_value = Cs5func.Units.Cs5func.total_sum_insurance_value - this.ff_pos_insurance_value;
				Cs5func.Units.Cs5func.group_sum_insurance_value = Cs5func.Units.Cs5func.group_sum_insurance_value - this.ff_pos_insurance_value;
				
				Cs5func.Units.Cs5func.group_sum_duty_value = Cs5func.Units.Cs5func.group_sum_duty_value - this.ff_pos_duty_value;
				Cs5func.Units.Cs5func.total_sum_duty_value = Cs5func.Units.Cs5func.total_sum_duty_value - this.ff_pos_duty_value;
			}
			catch (System.Exception E)
			{
					Pascal.ExceptObject = E;
					Pascal.ExceptObject = null;
			}
		}
		
		/// <summary>
		/// Returns 1 for a string property, 2 for an integer and 3 for a float. Returns 0 when the
		/// name matches no property or matches a property of another kind. The name match ignores
		/// case.
		/// </summary>
		public int get_type(string feldname)
		{
			int i1, i2, i3;
			i3 = 0;
			// Only the text before the first space is used, so "ff_pos_weight 9,5" looks up
			// ff_pos_weight. A name that starts with a space is kept whole.
			i1 = Pascal.Pos(" ", feldname);
			if (i1 > 1)
			{
				feldname = Pascal.Copy(feldname, 1, i1 - 1);
			}
			try
			{
				int i4 = 0;
				i2 = (int) (glcount - 1);
				for (i1 = i4; i1 <= i2; i1++)
				{
					if (Pascal.Compare(glproplist[i1].Name.ToUpper(), feldname.ToUpper()) == 0)
					{
						if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i1])) == Borland.Vcl.TTypeKind.tkLString)
						{
							i3 = 1;
						}
						if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i1])) == Borland.Vcl.TTypeKind.tkString)
						{
							i3 = 1;
						}
						if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i1])) == Borland.Vcl.TTypeKind.tkWString)
						{
							i3 = 1;
						}
						if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i1])) == Borland.Vcl.TTypeKind.tkInteger)
						{
							i3 = 2;
						}
						if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i1])) == Borland.Vcl.TTypeKind.tkFloat)
						{
							i3 = 3;
						}
					}
				}
			}
			catch (System.Exception E)
			{
					Pascal.ExceptObject = E;
					Pascal.ExceptObject = null;
			}
			return i3;
		}
		
		/// <summary>
		/// Fills ar with the byte values of a DataMatrix payload, 28 in all: five fixed header
		/// values, account number, account suffix, list number, four constant bytes, running
		/// number, product reference, postage, date values and two trailing bytes. Callers must
		/// pass an array of at least 28 elements.
		/// </summary>
		public void  get_DBP_datamatrixcode(ref int[] ar)
		{
			int i1, i2, i5;
			string w;
			string xx;
			int i7 = 0;
			// The whole array is zeroed first, so elements past index 27 read 0.
			i2 = (ar != null ? ar.Length : 0) - 1;
			for (i1 = i7; i1 <= i2; i1++)
			{
				ar[i1] = 0;
			}
			// Indices 0–4 are fixed header values. The variable part starts at index 5, and i5
			// tracks the next free index from here on.
			ar[0] = 68;
			ar[1] = 69;
			ar[2] = 65;
			ar[3] = 2;
			ar[4] = 13;
			i5 = 5;
			xx = "";
			// The account number goes through strformat(…, 10, false), is read as a number, and is
			// turned by DOUBLE2HEX into a five-byte hex string that fills indices 5–9.
			w = global::Cs5func.Units.Cs5func.strformat(this.FF_csr_ACC_NO, 10, false);
			xx = Hex.Units.Hex.DOUBLE2HEX(global::Cs5func.Units.Cs5func.stringtofloat(w), 5);
			i1 = 0;
			// Each pass copies the hex pair at 1-based position 2k+1 and stores its value as one
			// byte. A five-byte field therefore reads characters 1–2, 3–4, up to 9–10. The later
			// loops repeat this with their own byte counts.
			do 
			{
				w = Pascal.Copy(xx, 1 + (i1 * 2), 2);
				ar[i5] = (byte) Hex.Units.Hex.hexstr2int(w);
				i5++;
				i1++;
			}
			while (i1 != 5);
			// Index 10 holds the number in characters 13–14 of the account number; for example,
			// "12345678901207" gives 7. A value of 13 characters or fewer, or a non-numeric pair,
			// gives 1.
			w = this.FF_csr_ACC_NO;
			if (w != null && w.Length > 13)
			{
				w = Pascal.Copy(w, 13, 2);
			}
			else
			{
				w = "01";
			}
			if (!netfunc.Units.netfunc.glnetfunc.strnumerisch(w))
			{
				w = "01";
			}
			ar[i5] = (byte) netfunc.Units.netfunc.glnetfunc.stringtoint(w);
			i5++;
			// ff_ffl_list_no modulo 1000 fills indices 11–12.
			xx = Hex.Units.Hex.DOUBLE2HEX(this.ff_ffl_list_no % 1000, 2);
			i1 = 0;
			do 
			{
				w = Pascal.Copy(xx, 1 + (i1 * 2), 2);
				ar[i5] = (byte) Hex.Units.Hex.hexstr2int(w);
				i5++;
				i1++;
			}
			while (i1 != 2);
			// Indices 13–16 come from the constant "00000000".
			xx = Hex.Units.Hex.DOUBLE2HEX(global::Cs5func.Units.Cs5func.stringtofloat("00000000"), 4);
			i1 = 0;
			do 
			{
				w = Pascal.Copy(xx, 1 + (i1 * 2), 2);
				ar[i5] = (byte) Hex.Units.Hex.hexstr2int(w);
				i5++;
				i1++;
			}
			while (i1 != 4);
			// The running number, taken through its decimal text, fills indices 17–19.
			xx = Hex.Units.Hex.DOUBLE2HEX(global::Cs5func.Units.Cs5func.stringtofloat(ff_pos_identcode_runno.ToString()), 3);
			i1 = 0;
			do 
			{
				w = Pascal.Copy(xx, 1 + (i1 * 2), 2);
				ar[i5] = (byte) Hex.Units.Hex.hexstr2int(w);
				i5++;
				i1++;
			}
			while (i1 != 3);
			// ff_product_ref1, read as a number, fills indices 20–21.
			xx = Hex.Units.Hex.DOUBLE2HEX(global::Cs5func.Units.Cs5func.stringtofloat(this.ff_product_ref1), 2);
			i1 = 0;
			do 
			{
				w = Pascal.Copy(xx, 1 + (i1 * 2), 2);
				ar[i5] = (byte) Hex.Units.Hex.hexstr2int(w);
				i5++;
				i1++;
			}
			while (i1 != 2);
			// Postage is formatted, stripped of '.' and ',', and passed through nformat(…, 5,
			// true). A formatted text of "4.30" leaves the digits "430" before they are packed
			// into indices 22–23.
			w = netfunc.Units.netfunc.glnetfunc.sqlfloattostring(this.ff_pos_postage);
			w = w.Replace(".", "");
			w = w.Replace(",", "");
			w = netfunc.Units.netfunc.glnetfunc.nformat(w, 5, true);
			xx = Hex.Units.Hex.DOUBLE2HEX(global::Cs5func.Units.Cs5func.stringtofloat(w), 2);
			i1 = 0;
			do 
			{
				w = Pascal.Copy(xx, 1 + (i1 * 2), 2);
				ar[i5] = (byte) Hex.Units.Hex.hexstr2int(w);
				i5++;
				i1++;
			}
			while (i1 != 2);
			// The texts of get_datum(17, 0) and get_datum(23, 0) are joined, read as one number
			// and packed into indices 24–25.
			w = Cs5func.Units.Cs5func.get_datum(17, (Borland.Delphi.TDateTime) 0) + Cs5func.Units.Cs5func.get_datum(23, (Borland.Delphi.TDateTime) 0);
			xx = Hex.Units.Hex.DOUBLE2HEX(Cs5func.Units.Cs5func.stringtofloat(w), 2);
			i1 = 0;
			do 
			{
				w = Pascal.Copy(xx, 1 + (i1 * 2), 2);
				ar[i5] = (byte) Hex.Units.Hex.hexstr2int(w);
				i5++;
				i1++;
			}
			while (i1 != 2);
			// Indices 26–27 come from the hex text "0000".
			xx = "0000";
			i1 = 0;
			do 
			{
				w = Pascal.Copy(xx, 1 + (i1 * 2), 2);
				ar[i5] = (byte) Hex.Units.Hex.hexstr2int(w);
				i5++;
				i1++;
			}
			while (i1 != 2);
			// With Cs5func.plotten set, every array element is logged as <xx> using characters 3–4
			// of Int2Hex, including the zeroed tail.
			if (Cs5func.Units.Cs5func.plotten)
			{
				xx = "";
				int i8 = 0;
				i2 = (ar != null ? ar.Length : 0) - 1;
				for (i1 = i8; i1 <= i2; i1++)
				{
					w = Hex.Units.Hex.Int2Hex(ar[i1]);
					w = Pascal.Copy(w, 3, 2);
					xx = xx + "<" + w + ">";
				}
				Cs5func.Units.Cs5func.plot_protokoll("   DATAMATRIX resultstr:" + xx);
			}
		}
		
		/// <summary>
		/// Computes a net price: a base tariff chosen by tarifmode, plus fixed surcharges for cash
		/// service and for the product codes "ed", "ef", "ff", "fg" and "db".
		/// get_PUG_datamatrixcode prints the result with one decimal.
		/// </summary>
		public float  get_PUG_netto(int tarifmode)
		{
			float result = 0;
			switch (tarifmode)
			{
				
				// Mode 0 steps by weight. Below 10 gives 3.3 and below 20 gives 3.8. A weight of
				// 20 or more gives 4.3, because the below-30 branch and the else branch carry the
				// same price. Modes 1 and 2 are flat, and any other mode gives 4.3.
				case 0: 
					if (ff_pos_weight < 10)
					{
						result = (float) 3.3;
					}
					else if (ff_pos_weight < 20)
					{
						result = (float) 3.8;
					}
					else if (ff_pos_weight < 30)
					{
						result = (float) 4.3;
					}
					else
					{
						result = (float) 4.3;
					}
					break;
				
				case 1: 
					result = (float) 3.0;
					break;
				
				case 2: 
					result = (float) 2.8;
					break;
				
				default: 
					result = (float) 4.3;
					break;
				}
			// Surcharges add up independently. Example: mode 0, 12 kg, a cash-service amount and
			// code "ed" give 3.8 + 2.2 + 2.4 = 8.4.
			if (ff_pos_cashservice_amount > 0)
			{
				result = (float) (result + 2.2);
			}
			if (ffincludes("ed"))
			{
				result = (float) (result + 2.4);
			}
			if (ffincludes("ef"))
			{
				result = (float) (result + 1.6);
			}
			if (ffincludes("ff"))
			{
				result = (float) (result + 2.0);
			}
			if (ffincludes("fg"))
			{
				result = (float) (result + 2.0);
			}
			if (ffincludes("db"))
			{
				result = (float) (result + 6.3);
			}
			return result;
		}
		
		/// <summary>
		/// Builds a 12-character flag string from the product codes. The first three characters are
		/// one-hot: "100" for "ed", "010" for "ef" when "ed" is absent, and "001" otherwise.
		/// Characters 5, 6 and 10 are 1 when "ff", "fg" and "db" are present; the rest are fixed.
		/// Example: "edff" gives "100010021000".
		/// </summary>
		public string  get_PUG_status()
		{
			string result = "";
			if (ffincludes("ed"))
			{
				result = result + "1";
				result = result + "0";
				result = result + "0";
			}
			else if (ffincludes("ef"))
			{
				result = result + "0";
				result = result + "1";
				result = result + "0";
			}
			else
			{
				result = result + "0";
				result = result + "0";
				result = result + "1";
			}
			result = result + "0";
			if (ffincludes("ff"))
			{
				result = result + "1";
			}
			else
			{
				result = result + "0";
			}
			if (ffincludes("fg"))
			{
				result = result + "1";
			}
			else
			{
				result = result + "0";
			}
			result = result + "0";
			result = result + "2";
			result = result + "1";
			if (ffincludes("db"))
			{
				result = result + "1";
			}
			else
			{
				result = result + "0";
			}
			result = result + "0";
			result = result + "0";
			return result;
		}
		
		/// <summary>
		/// Joins shipment, sender and consignee fields into one text, most of them followed by a
		/// space and zsep. The end carries the weight, the cash-service amount, a fixed "16,0" and
		/// the tariff from get_PUG_netto. The decimal points in these numbers become commas.
		/// </summary>
		public string  get_PUG_datamatrixcode(int tarifmode)
		{
			string result;
			string zlz, wert;
			float tarif;
			string zsep = "~d013";
			string sep = "~d009";
			tarif = get_PUG_netto(tarifmode);
			// The consignee zip opens the text and is followed directly by the identcode, with no
			// separator between them.
			zlz = this.ff_cse_zip;
			zlz = zlz + this.ff_pos_identcode + " " + zsep;
			zlz = zlz + this.ff_pos_order_no + " " + zsep;
			zlz = zlz + this.FF_csr_ACC_NO + " " + zsep;
			// ff_spmt_date and ff_bookingtime are joined with nothing between them and share one
			// separator.
			zlz = zlz + this.ff_spmt_date;
			zlz = zlz + this.ff_bookingtime + " " + zsep;
			zlz = zlz + this.FF_csr_Name1 + " " + zsep;
			zlz = zlz + this.FF_csr_Name2 + " " + zsep;
			zlz = zlz + this.FF_csr_STREET + " " + zsep;
			zlz = zlz + this.FF_csr_ZIP + " " + zsep;
			zlz = zlz + this.FF_csr_TOWN + " " + zsep;
			zlz = zlz + this.ff_cse_name1 + " " + zsep;
			zlz = zlz + this.ff_cse_name2 + " " + zsep;
			zlz = zlz + this.ff_cse_street + " " + zsep;
			zlz = zlz + this.ff_cse_zip + " " + zsep;
			zlz = zlz + this.ff_cse_town + " " + zsep;
			zlz = zlz + get_PUG_status() + " " + zsep;
			// floattostrf(…, 4, 1) formats the weight, and suchen_ersetzen swaps '.' for ','. If
			// the formatted text is "12.5", the field reads "12,5".
			wert = netfunc.Units.netfunc.glnetfunc.floattostrf(this.ff_pos_weight, 4, 1);
			wert = Cs5func.Units.Cs5func.suchen_ersetzen(wert, ".", ",", 0);
			zlz = zlz + wert + " " + zsep;
			wert = netfunc.Units.netfunc.glnetfunc.floattostrf(this.ff_pos_cashservice_amount, 5, 2);
			wert = Cs5func.Units.Cs5func.suchen_ersetzen(wert, ".", ",", 0);
			zlz = zlz + wert + " " + zsep;
			zlz = zlz + "16,0" + " " + zsep;
			wert = netfunc.Units.netfunc.glnetfunc.floattostrf(tarif, 5, 1);
			wert = Cs5func.Units.Cs5func.suchen_ersetzen(wert, ".", ",", 0);
			// The tariff closes the text with sep and no preceding space, unlike every other
			// field.
			zlz = zlz + wert + sep;
			result = zlz;
			return result;
		}
		
		/// <summary>
		/// Applies only when ff_ca_id is 4; other carriers keep their value. It rewrites
		/// ff_spmt_instructions as "~", then "1~" if code "ia" is present or "~" if not, then "1"
		/// if code "fc" is present. The possible results are "~~", "~1~", "~~1" or "~1~1".
		/// ff_set_ups_indikator builds the same text.
		/// </summary>
		public void  set_UPS_spmt_instructions()
		{
			if (this.ff_ca_id == 4)
			{
				this.ff_spmt_instructions = "~";
				if (ffincludes("ia"))
				{
					this.ff_spmt_instructions = this.ff_spmt_instructions + "1~";
				}
				else
				{
					this.ff_spmt_instructions = this.ff_spmt_instructions + "~";
				}
				if (ffincludes("fc"))
				{
					this.ff_spmt_instructions = this.ff_spmt_instructions + "1";
				}
			}
		}
		
		/// <summary>
		/// Serialises the record as one line: each string, integer and float property in glproplist
		/// order, each followed by "|". Insertstr reads this layout back field by field, savetofile
		/// and rewritetofile write it, and create_schema_ini describes its columns. A value
		/// containing "|" shifts every later field when the line is read back.
		/// </summary>
		public string  get_string()
		{
			int i1, i2;
			string result = default(string);
			try
			{
				result = "";
				int i3 = 0;
				i2 = (int) (glcount - 1);
				for (i1 = i3; i1 <= i2; i1++)
				{
					if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i1])) == Borland.Vcl.TTypeKind.tkLString)
					{
						result = result + Borland.Vcl.Units.TypInfo.GetStrProp(this, glproplist[i1]) + "|";
					}
					if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i1])) == Borland.Vcl.TTypeKind.tkString)
					{
						result = result + Borland.Vcl.Units.TypInfo.GetStrProp(this, glproplist[i1]) + "|";
					}
					if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i1])) == Borland.Vcl.TTypeKind.tkWString)
					{
						result = result + Borland.Vcl.Units.TypInfo.GetStrProp(this, glproplist[i1]) + "|";
					}
					if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i1])) == Borland.Vcl.TTypeKind.tkInteger)
					{
						int I = Borland.Vcl.Units.TypInfo.GetOrdProp(this, glproplist[i1]);
						result = result + I.ToString() + "|";
					}
					// Floats go through glnetfunc.floattostring and integers through ToString.
					// Unlike fillxmlnode, every property writes a field even when its value is 0
					// or empty, so each field keeps its position.
					if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i1])) == Borland.Vcl.TTypeKind.tkFloat)
					{
						result = result + netfunc.Units.netfunc.glnetfunc.floattostring((float) (Borland.Vcl.Units.TypInfo.GetFloatProp(this, glproplist[i1]))) + "|";
					}
				}
				// The text is encoded with the system default code page and turned back into a
				// string. Characters that code page cannot hold do not survive unchanged.
				result = Pascal.PCharToString(System.Text.Encoding.Default.GetBytes(result));
			}
			catch (System.Exception E)
			{
					Pascal.ExceptObject = E;
					// On failure, the partial line is returned with "*exc:" and the message
					// appended, so callers receive text rather than an exception.
					result = result + "*exc:" + E.Message;
					Pascal.ExceptObject = null;
			}
			return result;
		}
		
		/// <summary>
		/// Reads the first line of fname and, if it contains "FF_01", loads it through Insertstr,
		/// which also adds it to the shared totals. Returns the Pascal IOResult. A missing file is
		/// skipped and the record stays unchanged.
		/// </summary>
		public int loadfromfile(string fname)
		{
			int result;
			Borland.Delphi.Text stream = default(Borland.Delphi.Text);
			string str = "";
			int i;
			Pascal.AssignFile(ref stream, fname);
			if (System.IO.File.Exists(fname))
			{
				Pascal.Reset(stream);
				Pascal.IOCheck();
				// Only the first line is read, so later lines of a file built up by savetofile are
				// ignored.
				str = stream.ReadWideString();
				stream.ReadLn();
				Pascal.IOCheck();
				if (Pascal.Pos("FF_01", str) > 0)
				{
					Insertstr(str);
				}
				Pascal.CloseFile(stream);
				Pascal.IOCheck();
			}
			i = Pascal.IOResult();
			result =i;
			return result;
		}
		
		/// <summary>
		/// Appends get_string as one CRLF-terminated line to fname, creating the file when it is
		/// missing. An empty name falls back to a fixed default file name. Returns 0; file errors
		/// surface as exceptions because nothing here catches them.
		/// </summary>
		public int savetofile(string fname)
		{
			int result = 0;
			string str;
			System.IO.StreamWriter sw;
			System.IO.FileStream fs;
			if (Pascal.Compare(fname, "") == 0)
			{
				fname = "c:\\t.txt";
			}
			str = get_string();
			// An existing file is opened for append, so repeated calls build a multi-record file
			// that fill_shipment can scan line by line.
			if (System.IO.File.Exists(fname))
			{
				fs = new System.IO.FileStream(fname, System.IO.FileMode.Append);
			}
			else
			{
				fs = new System.IO.FileStream(fname, System.IO.FileMode.Create);
			}
			// The writer uses the same default code page as get_string. Closing the writer also
			// closes fs.
			sw = new System.IO.StreamWriter(fs, System.Text.Encoding.Default);
			sw.Write(Pascal.PCharToString(System.Text.Encoding.Default.GetBytes(str)) + "\r" + "\n");
			sw.Close();
			return result;
		}
		
		/// <summary>
		/// Works like savetofile, except that Rewrite truncates or creates the file, so the file
		/// ends up holding only this record's line. Returns the Pascal IOResult.
		/// </summary>
		public int rewritetofile(string fname)
		{
			int result;
			Borland.Delphi.Text target = default(Borland.Delphi.Text);
			string wert = "";
			int i;
			if (Pascal.Compare(fname, "") == 0)
			{
				fname = "c:\\t.txt";
			}
			Pascal.AssignFile(ref target, fname);
			Pascal.Rewrite(target);
			Pascal.IOCheck();
			wert = get_string();
			target.WriteWideString(wert, 0).WriteLn();
			Pascal.IOCheck();
			Pascal.CloseFile(target);
			Pascal.IOCheck();
			i = Pascal.IOResult();
			result =i;
			return result;
		}
		
		/// <summary>
		/// Splits a country prefix off ff_cse_zip when the zip is longer than three characters. A
		/// two-letter prefix, as in "DE-12345", goes to ff_cse_cc in upper case and leaves "12345".
		/// A one-letter prefix, as in "a-1010", is uppercased, mapped to a two-letter code ("AT"),
		/// and leaves "1010".
		/// </summary>
		public void  check_cse_zip()
		{
			string w;
			w = this.ff_cse_zip;
			if (w != null && w.Length > 3)
			{
				// w[2] is the third character, counted from 0, while Copy counts from 1. Copy(w,
				// 4, …) therefore starts right after the dash.
				if (w[2] == '-')
				{
					this.ff_cse_cc = Pascal.Copy(w, 1, 2);
					this.ff_cse_cc = this.ff_cse_cc.ToUpper();
					this.ff_cse_zip = Pascal.Copy(w, 4, ((System.String) (w)).Length - 3);
				}
				// Both tests use the original w. Only D, A, I, B, L, S and N are mapped; any other
				// letter stays a single uppercase letter.
				if (w[1] == '-')
				{
					this.ff_cse_cc = Pascal.Copy(w, 1, 1);
					this.ff_cse_cc = this.ff_cse_cc.ToUpper();
					if (Pascal.Compare(this.ff_cse_cc, "D") == 0)
					{
						this.ff_cse_cc = "DE";
					}
					if (Pascal.Compare(this.ff_cse_cc, "A") == 0)
					{
						this.ff_cse_cc = "AT";
					}
					if (Pascal.Compare(this.ff_cse_cc, "I") == 0)
					{
						this.ff_cse_cc = "IT";
					}
					if (Pascal.Compare(this.ff_cse_cc, "B") == 0)
					{
						this.ff_cse_cc = "BE";
					}
					if (Pascal.Compare(this.ff_cse_cc, "L") == 0)
					{
						this.ff_cse_cc = "LU";
					}
					if (Pascal.Compare(this.ff_cse_cc, "S") == 0)
					{
						this.ff_cse_cc = "SE";
					}
					if (Pascal.Compare(this.ff_cse_cc, "N") == 0)
					{
						this.ff_cse_cc = "NO";
					}
					this.ff_cse_zip = Pascal.Copy(w, 3, ((System.String) (w)).Length - 2);
				}
			}
		}
		
		/// <summary>
		/// Parses a get_string line back into the properties, one "|"-terminated field per property
		/// in glproplist order, after running setdefaults. A line without "FF_01" gets only the
		/// defaults. After a successful parse, two values are adjusted and the record is added to
		/// the shared totals.
		/// </summary>
		public void  Insertstr(string sstr)
		{
			setdefaults();
			if (Pascal.Pos("FF_01", sstr) != 0)
			{
				try
				{
					int j;
					int i1 = 0;
					int i2 = (int) (glcount - 1);
					for (int i = i1; i <= i2; i++)
					{
						string wert = "";
						if (Pascal.Compare(sstr, "") != 0)
						{
							// Each field runs up to the next "|", which is then dropped together
							// with the field, so "a||b|" yields "a", "", "b". When no "|" remains,
							// wert stays empty and the rest of the line is never assigned.
							j = Pascal.Pos("|", sstr);
							if (j > 0)
							{
								if (j == 1)
								{
									wert = "";
								}
								else
								{
									wert = Pascal.Copy(sstr, 1, j - 1);
								}
								sstr = Pascal.Copy(sstr, j + 1, (sstr == null ? 0 : sstr.Length) - j);
							}
						}
						// Every property is assigned, even when its field is missing or empty. A
						// short line therefore leaves the trailing properties with values parsed
						// from an empty text, not the setdefaults values.
						try
						{
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkLString)
							{
								Borland.Vcl.Units.TypInfo.SetStrProp(this, glproplist[i], wert);
							}
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkString)
							{
								Borland.Vcl.Units.TypInfo.SetStrProp(this, glproplist[i], wert);
							}
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkWString)
							{
								Borland.Vcl.Units.TypInfo.SetStrProp(this, glproplist[i], wert);
							}
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkInteger)
							{
								Borland.Vcl.Units.TypInfo.SetOrdProp(this, glproplist[i], (int) netfunc.Units.netfunc.glnetfunc.stringtoint(wert));
							}
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i])) == Borland.Vcl.TTypeKind.tkFloat)
							{
								Borland.Vcl.Units.TypInfo.SetFloatProp(this, glproplist[i], global::Cs5func.Units.Cs5func.stringtofloat(wert));
							}
						}
						catch (System.Exception E)
						{
								Pascal.ExceptObject = E;
							Borland.Vcl.Units.TypInfo.SetFloatProp(this, glproplist[i], 0.000000);
								Pascal.ExceptObject = null;
						}
					}
					// Exactly "#l" is uppercased to "#L"; no other product code is case-adjusted.
					if (Pascal.Compare(ff_productcode, "#l") == 0)
					{
						ff_productcode = "#L";
					}
					// A cash-service amount with no invoice value also becomes the invoice value;
					// for example, amount 49.9 with invoice 0 gives invoice 49.9.
					if (ff_pos_cashservice_amount > 0 && ff_pos_invo_value == 0)
					{
						ff_pos_invo_value = ff_pos_cashservice_amount;
					}
				}
				finally
				{
				}
				// Totals are added only for lines that passed the marker test, and only after the
				// adjustments above.
				add_totals();
			}
		}
		
		public void  ffansioem()
		{
			PR_FF_csr_name1 = Cs5func.Units.Cs5func.ansioem(PR_FF_csr_name1);
			PR_FF_csr_name2 = Cs5func.Units.Cs5func.ansioem(PR_FF_csr_name2);
			PR_FF_csr_name3 = Cs5func.Units.Cs5func.ansioem(PR_FF_csr_name3);
			PR_FF_csr_town = Cs5func.Units.Cs5func.ansioem(PR_FF_csr_town);
			PR_FF_csr_street = Cs5func.Units.Cs5func.ansioem(PR_FF_csr_street);
			
			PR_ff_cse_name1 = Cs5func.Units.Cs5func.ansioem(PR_ff_cse_name1);
			PR_ff_cse_name2 = Cs5func.Units.Cs5func.ansioem(PR_ff_cse_name2);
			PR_ff_cse_name3 = Cs5func.Units.Cs5func.ansioem(PR_ff_cse_name3);
			PR_ff_cse_name4 = Cs5func.Units.Cs5func.ansioem(PR_ff_cse_name4);
			PR_ff_cse_town = Cs5func.Units.Cs5func.ansioem(PR_ff_cse_town);
			PR_ff_cse_street = Cs5func.Units.Cs5func.ansioem(PR_ff_cse_street);
			switch (PR_ff_ca_id)
			{
				
				case 0: 
					PR_ff_product_ref1 = Cs5func.Units.Cs5func.ansioem(PR_ff_product_ref1);
					PR_ff_product_ref2 = Cs5func.Units.Cs5func.ansioem(PR_ff_product_ref2);
					break;
				}
		}
		
		public void  ffoemansi()
		{
			PR_FF_csr_name1 = Cs5func.Units.Cs5func.oemansi(PR_FF_csr_name1);
			PR_FF_csr_name2 = Cs5func.Units.Cs5func.oemansi(PR_FF_csr_name2);
			PR_FF_csr_name3 = Cs5func.Units.Cs5func.oemansi(PR_FF_csr_name3);
			PR_FF_csr_town = Cs5func.Units.Cs5func.oemansi(PR_FF_csr_town);
			PR_FF_csr_street = Cs5func.Units.Cs5func.oemansi(PR_FF_csr_street);
			PR_ff_cse_name1 = Cs5func.Units.Cs5func.oemansi(PR_ff_cse_name1);
			PR_ff_cse_name2 = Cs5func.Units.Cs5func.oemansi(PR_ff_cse_name2);
			PR_ff_cse_name3 = Cs5func.Units.Cs5func.oemansi(PR_ff_cse_name3);
			PR_ff_cse_name4 = Cs5func.Units.Cs5func.oemansi(PR_ff_cse_name4);
			PR_ff_cse_town = Cs5func.Units.Cs5func.oemansi(PR_ff_cse_town);
			PR_ff_cse_street = Cs5func.Units.Cs5func.oemansi(PR_ff_cse_street);
			switch (PR_ff_ca_id)
			{
				
				case 0: 
					PR_ff_product_ref1 = Cs5func.Units.Cs5func.oemansi(PR_ff_product_ref1);
					PR_ff_product_ref2 = Cs5func.Units.Cs5func.oemansi(PR_ff_product_ref2);
					break;
				}
		}
		
		/// <summary>
		/// Returns a property value as trimmed text, looked up by name ignoring case. It also
		/// answers five computed names: FF_CSR_STREET_NETTO, FF_CSE_STREET_NETTO, FF_CSR_HNR,
		/// FF_CSE_HNR and FF_UPS_MAXICODE. Unknown names and failures give "". The street and
		/// house-number names also refresh static fields in Cs5func.
		/// </summary>
		public string  getvalue(string feldname)
		{
			string result = default(string);
			bool numeliminated = false;
			try
			{
				int i8, i9, w1 = 0;
				bool s1a;
				result = "";
				if (Pascal.Compare(feldname, "") == 0)
				{
					return result;
				}
				result = "";
				// As in get_type, only the text before the first space is used.
				i8 = Pascal.Pos(" ", feldname);
				if (i8 > 1)
				{
					feldname = Pascal.Copy(feldname, 1, i8 - 1);
				}
				s1a = false;
				// Cs5func.hausnummer splits the sender street into a street part, a house number
				// and a suffix, written to Cs5func statics and w1. The street part is returned,
				// and the number is kept as text in ff_csr_hnr.
				if (Pascal.Compare(feldname.ToUpper(), "FF_CSR_STREET_NETTO") == 0)
				{
					Cs5func.Units.Cs5func.hausnummer(this.FF_csr_STREET, ref Cs5func.Units.Cs5func.ff_csr_street_netto, ref w1, ref Cs5func.Units.Cs5func.zzusatz);
					Cs5func.Units.Cs5func.ff_csr_hnr = w1.ToString();
					result = Cs5func.Units.Cs5func.ff_csr_street_netto;
					s1a = true;
				}
				if (Pascal.Compare(feldname.ToUpper(), "FF_CSE_STREET_NETTO") == 0)
				{
					// Consignee splitting runs only when glnetfunc.darfsonderfunktionen is set.
					// Otherwise FF_CSE_STREET_NETTO returns the whole street and FF_CSE_HNR
					// returns "".
					if (netfunc.Units.netfunc.glnetfunc.darfsonderfunktionen)
					{
						Cs5func.Units.Cs5func.hausnummer(ff_cse_street, ref Cs5func.Units.Cs5func.ff_cse_street_netto, ref w1, ref Cs5func.Units.Cs5func.zzusatz);
						Cs5func.Units.Cs5func.ff_cse_hnr = w1.ToString();
						result = Cs5func.Units.Cs5func.ff_cse_street_netto;
					}
					else
					{
						result = ff_cse_street;
					}
					s1a = true;
				}
				// FF_CSR_HNR returns the number from w1 as decimal text. It also refreshes
				// ff_csr_street_netto in the same call.
				if (Pascal.Compare(feldname.ToUpper(), "FF_CSR_HNR") == 0)
				{
					Cs5func.Units.Cs5func.hausnummer(FF_csr_STREET, ref Cs5func.Units.Cs5func.ff_csr_street_netto, ref w1, ref Cs5func.Units.Cs5func.zzusatz);
					Cs5func.Units.Cs5func.ff_csr_hnr = w1.ToString();
					result = Cs5func.Units.Cs5func.ff_csr_hnr;
					s1a = true;
				}
				if (Pascal.Compare(feldname.ToUpper(), "FF_CSE_HNR") == 0)
				{
					if (netfunc.Units.netfunc.glnetfunc.darfsonderfunktionen)
					{
						Cs5func.Units.Cs5func.hausnummer(ff_cse_street, ref Cs5func.Units.Cs5func.ff_cse_street_netto, ref w1, ref Cs5func.Units.Cs5func.zzusatz);
						Cs5func.Units.Cs5func.ff_cse_hnr = w1.ToString();
						result = Cs5func.Units.Cs5func.ff_cse_hnr;
					}
					else
					{
						Cs5func.Units.Cs5func.ff_cse_hnr = "";
						result = Cs5func.Units.Cs5func.ff_cse_hnr;
					}
					s1a = true;
				}
				// FF_UPS_MAXICODE skips the property search. Its value is built by ups_maxicode
				// after the trimming step below.
				if (Pascal.Compare(feldname.ToUpper(), "FF_UPS_MAXICODE") == 0)
				{
					s1a = true;
				}
				if (!s1a)
				{
					int i1 = 0;
					i9 = (int) (glcount - 1);
					for (i8 = i1; i8 <= i9; i8++)
					{
						if (Pascal.Compare(glproplist[i8].Name.ToUpper(), feldname.ToUpper()) == 0)
						{
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i8])) == Borland.Vcl.TTypeKind.tkLString)
							{
								result = Borland.Vcl.Units.TypInfo.GetStrProp(this, glproplist[i8]);
							}
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i8])) == Borland.Vcl.TTypeKind.tkString)
							{
								result = Borland.Vcl.Units.TypInfo.GetStrProp(this, glproplist[i8]);
							}
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i8])) == Borland.Vcl.TTypeKind.tkWString)
							{
								result = Borland.Vcl.Units.TypInfo.GetStrProp(this, glproplist[i8]);
							}
							if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i8])) == Borland.Vcl.TTypeKind.tkInteger)
							{
								int I = Borland.Vcl.Units.TypInfo.GetOrdProp(this, glproplist[i8]);
								result = I.ToString();
							}
							// Floats are formatted with floattostrf(…, 9, 2). numeliminated
							// becomes true after this block for every kind, so the fallback below
							// runs only when floattostrf threw for a float. The fallback then
							// tries glnetfunc.floattostring.
							try
							{
								if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i8])) == Borland.Vcl.TTypeKind.tkFloat)
								{
									numeliminated = false;
									result = netfunc.Units.netfunc.glnetfunc.floattostrf(Borland.Vcl.Units.TypInfo.GetFloatProp(this, glproplist[i8]), 9, 2);
								}
								numeliminated = true;
							}
							catch (System.Exception E)
							{
									Pascal.ExceptObject = E;
									Pascal.ExceptObject = null;
								result = "";
							}
							try
							{
								if (!numeliminated)
								{
									if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[i8])) == Borland.Vcl.TTypeKind.tkFloat)
									{
										result = netfunc.Units.netfunc.glnetfunc.floattostring((float) (Borland.Vcl.Units.TypInfo.GetFloatProp(this, glproplist[i8])));
									}
								}
							}
							catch (System.Exception E)
							{
									Pascal.ExceptObject = E;
									Pascal.ExceptObject = null;
								result = "";
							}
						}
					}
				}
			}
			catch (System.Exception E)
			{
					Pascal.ExceptObject = E;
					Pascal.ExceptObject = null;
				result = "";
			}
			// Trimming applies to the property and computed-name results. FF_UPS_MAXICODE is
			// assigned after this step, so its text is returned exactly as ups_maxicode built it.
			if (Pascal.Compare(result, "") != 0)
			{
				result = ((System.String) (result)).Trim();
			}
			try
			{
				// The shipment date is returned through glnetfunc.get_datestring; if that call
				// fails, the raw text is returned.
				if (Pascal.Compare(feldname.ToUpper(), "FF_SPMT_DATE") == 0)
				{
					result = netfunc.Units.netfunc.glnetfunc.get_datestring(result);
				}
			}
			catch (System.Exception E)
			{
					Pascal.ExceptObject = E;
					Pascal.ExceptObject = null;
			}
			if (Pascal.Compare(feldname.ToUpper(), "FF_UPS_MAXICODE") == 0)
			{
				result = ups_maxicode();
			}
			return result;
		}
		
		/// <summary>
		/// Tests whether suchstr occurs in ff_productcode at a code boundary, meaning it starts at
		/// an odd 1-based position. For "acfc", both "fc" and "acfc" match but "cf" does not. A
		/// two-character pattern ending in '*', '?' or '~' matches any code with the same first
		/// character, so "f*" matches "fc".
		/// </summary>
		public bool  ffincludes(string suchstr)
		{
			int i, i2;
			bool result = false;
			string prdc = this.ff_productcode;
			int len = suchstr == null ? 0 : suchstr.Length;
			i2 = prdc == null ? 0 : prdc.Length;
			// An empty product code matches nothing. An empty pattern equals every zero-length
			// copy and so matches any non-empty code.
			if (i2 > 0)
			{
				for (i = 1; (i <= i2 - 1) && !result; i = (int) (i + 2))
				{
					// The start position must leave room for the whole pattern, so a pattern
					// longer than the rest of the code cannot match there.
					if (i + len <= i2 + 1)
					{
						if (Pascal.Compare(suchstr, Pascal.Copy(prdc, i, len)) == 0)
						{
							result = true;
						}
						if (len == 2)
						{
							if ((suchstr[1] == '*') || (suchstr[1] == '?') || (suchstr[1] == '~'))
							{
								if (Pascal.Compare(Pascal.Copy(prdc, i, 1), Pascal.Chr(suchstr[0])) == 0)
								{
									result = true;
								}
							}
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Adds code sstr to ff_productcode unless sstr is empty, of odd length or already present.
		/// It inserts sstr before the first code that Pascal.Compare ranks after it, or appends
		/// sstr when no code does. Returns true only for such a middle insertion; an append or a
		/// refusal returns false.
		/// </summary>
		public bool  ffinsert(string sstr)
		{
			int i1;
			bool result = false;
			int j;
			if (Pascal.Compare(sstr, "") != 0)
			{
				// Only whole codes are accepted; an odd-length text such as "a" or "abc" is
				// ignored.
				if (sstr.Length % 2 == 0)
				{
					if (ffincludes(sstr) == false)
					{
						result = false;
						string prdc = ff_productcode;
						j = prdc == null ? 0 : prdc.Length;
						if (j > 0)
						{
							for (i1 = 1; (i1 <= j - 1) && !result; i1 = (int) (i1 + 2))
							{
								// Example: inserting "db" into "acfc" finds "fc" ranked after "db"
								// at position 3 and gives "acdbfc" (true). Inserting "zz" appends
								// it, giving "acfczz" (false).
								if (Pascal.Compare(Pascal.Copy(prdc, i1, 2), sstr) > 0)
								{
									prdc = Pascal.Copy(ff_productcode, 1, i1 - 1) + sstr + Pascal.Copy(ff_productcode, i1 + 0, ff_productcode.Length - i1 + 1);
									ff_productcode = prdc;
									result = true;
								}
							}
						}
						if (result == false)
						{
							ff_productcode = ff_productcode + sstr;
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Removes every occurrence of sstr found at a code boundary in ff_productcode. A trailing
		/// '*' matches on the characters before it but removes sstr.Length characters, so "f*"
		/// removes whole two-character codes starting with 'f'. Always returns false, so the result
		/// does not show whether anything was removed.
		/// </summary>
		public bool  ffdelete(string sstr)
		{
			int i, X;
			bool flag;
			int j;
			bool result = false;
			if ((Pascal.Compare(sstr, "") != 0) && (Pascal.Compare(ff_productcode, "") != 0))
			{
				string a;
				string b;
				j = ff_productcode == null ? 0 : ff_productcode.Length;
				X = sstr.Length;
				for (i = 1; i <= j - 1; i = (int) (i + 2))
				{
					flag = false;
					if (Pascal.Compare(Pascal.Copy(ff_productcode, i, X), sstr) == 0)
					{
						flag = true;
					}
					// sstr[sstr.Length - 1] is the last character. The emptiness test above
					// guarantees at least one character here.
					if (sstr[sstr.Length - 1] == '*')
					{
						if (Pascal.Compare(Pascal.Copy(ff_productcode, i, X - 1), Pascal.Copy(sstr, 1, sstr.Length - 1)) == 0)
						{
							flag = true;
						}
					}
					// After a removal, the position steps back by two so the loop's own +2
					// re-tests the code that slid into place. Example: "acfcfd" minus "f*" gives
					// "acfd" and then "ac".
					if (flag)
					{
						a = Pascal.Copy(ff_productcode, 1, i - 1);
						b = Pascal.Copy(ff_productcode, i + X, j - X);
						ff_productcode = a + b;
						j = ff_productcode.Length;
						i = i - 2;
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Lists the property names in upper case, in glproplist order, which matches the
		/// get_string field order. pl is cleared first unless append is true.
		/// </summary>
		public void  get_properties(ref Borland.Vcl.TStrings pl, bool append)
		{
			int i1, i2, i;
			if (!append)
			{
				pl.Clear();
			}
			i1 = 0;
			i2 = (int) (glcount - 1);
			for (i = i1; i <= i2; i++)
			{
				pl.Add(glproplist[i].Name.ToUpper());
			}
		}
		
		/// <summary>
		/// Scans the record file fname line by line and adds every position whose key equals
		/// suchstr to spmt. Each match adds its identcode to sp_spmt_lines, adds 1 to the colli
		/// count, and adds its weight, cash-service, insurance and duty. mode selects the key: 0
		/// order number, 1 shipment reference, 2 shipment number, 3 a PhoneticKey of street,
		/// country code, zip, town and customer number.
		/// </summary>
		public void  fill_shipment(string fname, ref ffshipment.TFF_shipment spmt, string suchstr, int mode, bool excludenn)
		{
			int i1, i2;
			string wert = default(string);
			TFF_Etikett pos;
			Borland.Vcl.TStrings str;
			// In mode 3 the search text is keyed the same way as the line values, so both sides of
			// the comparison pass through PhoneticKey(…, 1).
			if (mode == 3)
			{
				suchstr = Cs5func.Units.Cs5func.PhoneticKey(suchstr, 1);
			}
			if (System.IO.File.Exists(fname))
			{
				// A separate record parses the lines, so this object's own fields stay apart from
				// them. Its constructor runs setdefaults, and each of its Insertstr calls adds the
				// parsed line to the shared Cs5func totals.
				pos = new TFF_Etikett(null);
				// spmt is reset only when the file exists. A missing file leaves both spmt and
				// ff_spmt_totalweight as they were.
				spmt.setdefaults();
				str = new Borland.Vcl.TStringList();
				str.LoadFromFile(fname);
				int i3 = 0;
				i2 = (int) (str.Count - 1);
				for (i1 = i3; i1 <= i2; i1++)
				{
					string orgline = str.get_Strings(i1);
					// Only lines containing "FF_01" are parsed; blank or foreign lines are
					// skipped.
					if (Pascal.Pos("FF_01", orgline) > 0)
					{
						pos.Insertstr(orgline);
						// Any mode other than 0–3 leaves wert at its previous value.
						switch (mode)
						{
							
							case 0: 
								wert = pos.ff_pos_order_no;
								break;
							
							case 1: 
								wert = pos.ff_spmt_reference;
								break;
							
							case 2: 
								wert = pos.ff_spmt_shipmentno;
								break;
							
							case 3: 
								wert = Cs5func.Units.Cs5func.PhoneticKey(pos.ff_cse_street + pos.ff_cse_cc + pos.ff_cse_zip + pos.ff_cse_town + pos.ff_pos_cust_no, 1);
								break;
							}
						if (Pascal.Compare(wert, suchstr) == 0)
						{
							// With excludenn set, positions carrying a positive cash-service
							// amount are skipped.
							if (excludenn == false || !(pos.ff_pos_cashservice_amount > 0))
							{
								spmt.sp_spmt_lines.Add(pos.ff_pos_identcode);
								spmt.sp_spmt_colli_count = (int) (spmt.sp_spmt_colli_count + 1);
								
								spmt.sp_spmt_totalweight = spmt.sp_spmt_totalweight + pos.ff_pos_weight;
								spmt.sp_spmt_cashservice_amount = spmt.sp_spmt_cashservice_amount + pos.ff_pos_cashservice_amount;
								spmt.sp_spmt_insurance_amount = spmt.sp_spmt_insurance_amount + pos.ff_pos_insurance_value;
								spmt.sp_spmt_duty_amount = spmt.sp_spmt_duty_amount + pos.ff_pos_duty_value;
							}
						}
					}
				}
				pos.Free();
				ff_spmt_totalweight = spmt.sp_spmt_totalweight;
			}
		}
		
		/// <summary>
		/// Writes a [tmplist.txt] section to fname that describes get_string lines as a
		/// pipe-delimited table without a header row. It has one ColN entry per property, numbered
		/// from 1 in glproplist order, plus a closing DUMMY1 column. Returns false for an empty
		/// name or a file that cannot be opened, and true once the section is written.
		/// </summary>
		public bool  create_schema_ini(string fname)
		{
			int i = 1;
			bool result = false;
			bool floatasfloat;
			Borland.Delphi.Text txt = default(Borland.Delphi.Text);
			string prefix = default(string);
			int j;
			System.Reflection.MemberInfo feigenschaft;
			int i2;
			if (Pascal.Compare(fname, "") != 0)
			{
				floatasfloat = false;
				// Floats are declared FLOAT instead of text when either the user ini or the
				// program ini has a FLOATASFLOAT value whose PhoneticKey(…, 1) equals "JA". Once
				// the user ini has set it, the program ini cannot switch it off.
				if (Pascal.Compare(Cs5func.Units.Cs5func.PhoneticKey(Cs5func.Units.Cs5func.get_inistring(Cs5func.Units.Cs5func.get_usrini_name(), "SCHEMAINI", "FLOATASFLOAT"), 1), "JA") == 0)
				{
					floatasfloat = true;
				}
				if (Pascal.Compare(Cs5func.Units.Cs5func.PhoneticKey(Cs5func.Units.Cs5func.get_inistring(Cs5func.Units.Cs5func.get_pgmini_name(), "SCHEMAINI", "FLOATASFLOAT"), 1), "JA") == 0)
				{
					floatasfloat = true;
				}
				try
				{
					// An existing file keeps its other sections; only the TMPLIST.TXT section is
					// removed before the new one is appended.
					if (System.IO.File.Exists(fname))
					{
						Cs5func.Units.Cs5func.delete_inisection(fname, "TMPLIST.TXT");
						Pascal.AssignFile(ref txt, fname);
						Pascal.Append(txt);
						Pascal.IOCheck();
					}
					else
					{
						Pascal.AssignFile(ref txt, fname);
						Pascal.Rewrite(txt);
						Pascal.IOCheck();
					}
				}
				catch (System.Exception E)
				{
						Pascal.ExceptObject = E;
					System.Windows.Forms.MessageBox.Show("Cannot create schema.ini-File " + fname + "\r" + E.Message);
						Pascal.ExceptObject = null;
					return result;
				}
				try
				{
					// Fixed header keys set no column-name row, '|' as delimiter, 200 rows scanned
					// for types, and ANSI text, matching the default-code-page encoding used by
					// get_string and savetofile.
					txt.WriteWideString("[tmplist.txt]", 0).WriteLn();
					Pascal.IOCheck();
					txt.WriteWideString("ColNameHeader=False", 0).WriteLn();
					Pascal.IOCheck();
					txt.WriteWideString("Format=Delimited(|)", 0).WriteLn();
					Pascal.IOCheck();
					txt.WriteWideString("MaxScanRows=200", 0).WriteLn();
					Pascal.IOCheck();
					txt.WriteWideString("CharacterSet=ANSI", 0).WriteLn();
					Pascal.IOCheck();
					txt.WriteWideString("", 0).WriteLn();
					Pascal.IOCheck();
					prefix = "Col";
					int i1 = 0;
					i2 = (int) (glcount - 1);
					for (j = i1; j <= i2; j++)
					{
						// i is raised before each entry and starts at 1, so glproplist[j] becomes
						// column j + 1 whatever its kind. A property of another kind would leave a
						// gap in the numbering.
						i++;
						feigenschaft = glproplist[j];
						if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[j])) == Borland.Vcl.TTypeKind.tkLString)
						{
							txt.WriteWideString(prefix + netfunc.Units.netfunc.glnetfunc.inttostr(i - 1) + "=" + feigenschaft.Name + " CHAR width 60", 0).WriteLn();
							Pascal.IOCheck();
						}
						if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[j])) == Borland.Vcl.TTypeKind.tkString)
						{
							txt.WriteWideString(prefix + netfunc.Units.netfunc.glnetfunc.inttostr(i - 1) + "=" + feigenschaft.Name + " CHAR width 60", 0).WriteLn();
							Pascal.IOCheck();
						}
						if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[j])) == Borland.Vcl.TTypeKind.tkWString)
						{
							txt.WriteWideString(prefix + netfunc.Units.netfunc.glnetfunc.inttostr(i - 1) + "=" + feigenschaft.Name + " CHAR width 60", 0).WriteLn();
							Pascal.IOCheck();
						}
						// Integers are declared as 15-character text, and strings as 60-character
						// text.
						if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[j])) == Borland.Vcl.TTypeKind.tkInteger)
						{
							txt.WriteWideString(prefix + netfunc.Units.netfunc.glnetfunc.inttostr(i - 1) + "=" + feigenschaft.Name + " CHAR width 15", 0).WriteLn();
							Pascal.IOCheck();
						}
						if (Borland.Vcl.TTypeInfoHelper.Kind(Borland.Vcl.TPropInfoHelper.PropType(glproplist[j])) == Borland.Vcl.TTypeKind.tkFloat)
						{
							if (floatasfloat)
							{
								txt.WriteWideString(prefix + netfunc.Units.netfunc.glnetfunc.inttostr(i - 1) + "=" + feigenschaft.Name + " FLOAT", 0).WriteLn();
								Pascal.IOCheck();
							}
							else
							{
								txt.WriteWideString(prefix + netfunc.Units.netfunc.glnetfunc.inttostr(i - 1) + "=" + feigenschaft.Name + " CHAR width 60", 0).WriteLn();
								Pascal.IOCheck();
							}
						}
					}
				}
				finally
				{
					// The finally block always adds a DUMMY1 column numbered i, one past the last
					// property column, and then closes the file. That column takes the empty field
					// after the trailing "|" of each get_string line. Example: three properties
					// give Col1–Col3 plus Col4=DUMMY1.
					txt.WriteWideString(prefix + netfunc.Units.netfunc.glnetfunc.inttostr(i) + "=DUMMY1 Char width 60", 0).WriteLn();
					Pascal.IOCheck();
					txt.WriteWideString("", 0).WriteLn();
					Pascal.IOCheck();
					Pascal.CloseFile(txt);
					Pascal.IOCheck();
				}
				result = true;
			}
			return result;
		}
		
		/// <summary>
		/// Fills the record from up to three records. Returns 1 for an empty w_rec1, 2 for a w_rec1
		/// starting with "FF_02", and 0 otherwise. A w_rec1 starting with "FF_" is read as a
		/// get_string line. Any other input is read as three ';'-separated positional records, in
		/// the order w_rec1, w_rec3, w_rec2. Afterwards an empty FF_Depot and missing consignee
		/// address lines are filled in.
		/// </summary>
		public int Eti_Trans2ffetikett(string w_rec1, string w_rec2, string w_rec3)
		{
			int result = 0;
			int trenn;
			int i;
			int fx;
			char c;
			string wert;
			result = 0;
			if (Pascal.Compare(w_rec1, "") == 0)
			{
				result = 1;
			}
			else
			{
				c = ';';
				if (Pascal.Pos("FF_02", w_rec1) == 1)
				{
					result = 2;
				}
				else
				{
					// An "FF_" line goes through setdefaults and Insertstr, which adds it to the
					// shared totals when it contains "FF_01". The ';' path never calls add_totals.
					if (Pascal.Pos("FF_", w_rec1) == 1)
					{
						setdefaults();
						Insertstr(w_rec1);
					}
					else
					{
						i = 0;
						trenn = Pascal.Pos(Pascal.Chr(c), w_rec1);
						try
						{
							// A failure in setdefaults is swallowed here, so parsing still
							// proceeds.
							setdefaults();
						}
						catch (System.Exception E)
						{
								Pascal.ExceptObject = E;
								Pascal.ExceptObject = null;
						}
						if (trenn > 0)
						{
							while (true)
							{
								i = i + 1;
								switch (i)
								{
									
									case 1: 
										
										ff_cse_name1 = Pascal.Copy(w_rec1, 1, trenn - 1);
										break;
									
									case 2: 
										
										ff_cse_name2 = Pascal.Copy(w_rec1, 1, trenn - 1);
										break;
									
									case 3: 
										
										ff_cse_name3 = Pascal.Copy(w_rec1, 1, trenn - 1);
										break;
									
									case 4: 
										
										ff_cse_name4 = Pascal.Copy(w_rec1, 1, trenn - 1);
										break;
									
									case 5: 
										
										ff_cse_name5 = Pascal.Copy(w_rec1, 1, trenn - 1);
										break;
									
									case 6: 
										
										ff_cse_name6 = Pascal.Copy(w_rec1, 1, trenn - 1);
										break;
									
									case 7: 
										
										ff_pos_weight = (float) (Cs5func.Units.Cs5func.stringtofloat(Pascal.Copy(w_rec1, 1, trenn - 1)));
										break;
									
									case 8: 
										
										ff_pos_cashservice_amount = (float) (Cs5func.Units.Cs5func.stringtofloat(Pascal.Copy(w_rec1, 1, trenn - 1)));
										break;
									
									case 9: 
										
										// An empty insurance field is read as "0".
										wert = Pascal.Copy(w_rec1, 1, trenn - 1);
										if (Pascal.Compare(wert, "") == 0)
										{
											wert = "0";
										}
										ff_pos_insurance_value = (float) (Cs5func.Units.Cs5func.stringtofloat(wert));
										break;
									
									case 10: 
										
										ff_productcode = Pascal.Copy(w_rec1, 1, trenn - 1);
										break;
									
									case 11: 
										
										ff_pos_postage = (float) (Cs5func.Units.Cs5func.stringtofloat(Pascal.Copy(w_rec1, 1, trenn - 1)));
										if (ff_pos_postage == 9999)
										{
											ff_pos_postage = 0;
										}
										break;
									
									case 12: 
										
										ff_cse_zip = Pascal.Copy(w_rec1, 1, trenn - 1);
										break;
									
									case 15: 
										
										ff_product_ref1 = Pascal.Copy(w_rec1, 1, trenn - 1);
										break;
									
									case 16: 
										
										ff_pos_routingcode1 = Pascal.Copy(w_rec1, 1, trenn - 1);
										break;
									
									case 17: 
										
										// An empty carrier field gives ff_ca_id 0.
										if (Pascal.Compare(Pascal.Copy(w_rec1, 1, trenn - 1), "") != 0)
										{
											ff_ca_id = (int) Cs5func.Units.Cs5func.stringtoint(Pascal.Copy(w_rec1, 1, trenn - 1));
										}
										else
										{
											ff_ca_id = 0;
										}
										break;
									
									case 41: 
										
										ff_pos_identcode = Pascal.Copy(w_rec1, 1, trenn - 1);
										break;
									}
								fx = w_rec1.Length;
								w_rec1 = Pascal.Copy(w_rec1, trenn + 1, fx - trenn);
								trenn = Pascal.Pos(Pascal.Chr(c), w_rec1);
								if (trenn <= 0)
								{
									break;
								}
							}
						}
						i = 0;
						trenn = Pascal.Pos(Pascal.Chr(c), w_rec3);
						// The cash-service currency is reset to "EUR" before the third record is
						// parsed, so a missing field 31 never leaves an older currency in place.
						this.ff_pos_cashservice_cur = "EUR";
						if (trenn > 0)
						{
							while (true)
							{
								i = i + 1;
								switch (i)
								{
									
									case 1: 
										
										FF_csr_Bank_Account_Name = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 2: 
										
										FF_csr_Bank_name = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 3: 
										
										FF_csr_BANK_REF = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 4: 
										
										FF_csr_BANK_ACCOUNT_NO = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 7: 
										
										ff_cse_name7 = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 8: 
										
										ff_cse_name8 = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 9: 
										
										ff_cse_name9 = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 10: 
										
										FF_Mandant = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 11: 
										
										ff_pos_order_no = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 12: 
										
										ff_pos_cust_no = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 13: 
										
										FF_pos_invo_no = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 14: 
										
										ff_costcenter1 = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 15: 
										
										ff_pos_remark = Pascal.Copy(w_rec3, 1, trenn - 1);
										// Remarks longer than 50 characters are cut to their first
										// 50.
										if (ff_pos_remark != null && ff_pos_remark.Length > 50)
										{
											ff_pos_remark = Pascal.Copy(ff_pos_remark, 1, 50);
										}
										break;
									
									case 16: 
										
										wert = Pascal.Copy(w_rec3, 1, trenn - 1);
										if (Pascal.Compare(wert, "") != 0)
										{
											ff_pos_identcode_runno = (int) Cs5func.Units.Cs5func.stringtoint(wert);
										}
										break;
									
									case 20: 
										
										// A colli count parsed as 0 is raised to 1.
										ff_spmt_colli_count = (int) Cs5func.Units.Cs5func.stringtoint(Pascal.Copy(w_rec3, 1, trenn - 1));
										if (ff_spmt_colli_count == 0)
										{
											ff_spmt_colli_count = 1;
										}
										break;
									
									case 21: 
										
										ff_pos_no = (int) Cs5func.Units.Cs5func.stringtoint(Pascal.Copy(w_rec3, 1, trenn - 1));
										break;
									
									case 22: 
										ff_spmt_shipmentno = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 23: 
										
										FF_cse_cc_isonum = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 24: 
										
										FF_cse_phone = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 25: 
										
										FF_cse_Fax = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 26: 
										
										ff_pos_cashservice_payterm = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 27: 
										
										ff_pos_cashservice_reference = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 28: 
										
										ff_ppcustno = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 29: 
										
										FF_cse_Email = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 30: 
										
										FF_cse_Email_CC = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 31: 
										
										ff_pos_cashservice_cur = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 32: 
										
										// A blank date field leaves ff_spmt_date unchanged.
										wert = Pascal.Copy(w_rec3, 1, trenn - 1);
										if (Pascal.Compare(((System.String) (wert)).Trim(), "") != 0)
										{
											ff_spmt_date = wert;
										}
										break;
									
									case 33: 
										
										ff_pos_descr1 = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 34: 
										
										ff_pos_descr2 = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 35: 
										
										ff_pos_descr3 = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 36: 
										
										ff_pos_descr4 = Pascal.Copy(w_rec3, 1, trenn - 1);
										break;
									
									case 37: 
										
										ff_pos_fees = (float) (Cs5func.Units.Cs5func.stringtofloat(Pascal.Copy(w_rec3, 1, trenn - 1)));
										break;
									}
								// After every field of the third record, 'ß' in both e-mail fields
								// is replaced with '_'.
								if (Pascal.Compare(this.FF_cse_Email, "") != 0)
								{
									this.FF_cse_Email = Cs5func.Units.Cs5func.suchen_ersetzen(this.FF_cse_Email, "ß", "_", 0);
								}
								if (Pascal.Compare(this.FF_cse_Email_CC, "") != 0)
								{
									this.FF_cse_Email_CC = Cs5func.Units.Cs5func.suchen_ersetzen(this.FF_cse_Email_CC, "ß", "_", 0);
								}
								w_rec3 = Pascal.Copy(w_rec3, trenn + 1, w_rec3.Length - trenn);
								trenn = Pascal.Pos(Pascal.Chr(c), w_rec3);
								if (trenn <= 0)
								{
									break;
								}
							}
						}
						// The sender record is parsed last, so its bank fields 9–12 and
						// cash-service reference fields 13–14 overwrite what the third record set
						// at positions 1–4 and 27. Field 14 is appended to field 13 with "/"; for
						// example, "R1" and "42" give "R1/42".
						i = 0;
						trenn = Pascal.Pos(Pascal.Chr(c), w_rec2);
						if (trenn > 0)
						{
							while (true)
							{
								i = i + 1;
								switch (i)
								{
									
									case 1: 
										
										FF_csr_Name1 = Pascal.Copy(w_rec2, 1, trenn - 1);
										break;
									
									case 2: 
										
										FF_csr_Name2 = Pascal.Copy(w_rec2, 1, trenn - 1);
										break;
									
									case 3: 
										
										FF_csr_STREET = Pascal.Copy(w_rec2, 1, trenn - 1);
										break;
									
									case 4: 
										
										FF_csr_TOWN = Pascal.Copy(w_rec2, 1, trenn - 1);
										break;
									
									case 7: 
										
										FF_csr_PHONE = Pascal.Copy(w_rec2, 1, trenn - 1);
										break;
									
									case 9: 
										
										FF_csr_Bank_name = Pascal.Copy(w_rec2, 1, trenn - 1);
										break;
									
									case 10: 
										
										FF_csr_BANK_REF = Pascal.Copy(w_rec2, 1, trenn - 1);
										break;
									
									case 11: 
										
										FF_csr_BANK_ACCOUNT_NO = Pascal.Copy(w_rec2, 1, trenn - 1);
										break;
									
									case 12: 
										
										FF_csr_Bank_Account_Name = Pascal.Copy(w_rec2, 1, trenn - 1);
										break;
									
									case 13: 
										
										ff_pos_cashservice_reference = Pascal.Copy(w_rec2, 1, trenn - 1);
										break;
									
									case 14: 
										
										ff_pos_cashservice_reference = ff_pos_cashservice_reference + "/" + Pascal.Copy(w_rec2, 1, trenn - 1);
										break;
									}
								fx = w_rec2.Length;
								w_rec2 = Pascal.Copy(w_rec2, trenn + 1, fx - trenn);
								trenn = Pascal.Pos(Pascal.Chr(c), w_rec2);
								if (trenn <= 0)
								{
									break;
								}
							}
						}
					}
					// The depot default and the address filling below run for both input styles:
					// the "FF_" line and the ';' records.
					if (Pascal.Compare(FF_Depot, "") == 0)
					{
						switch (ff_ca_id)
						{
							
							case 9: 
								FF_Depot = "131";
								break;
							
							case 11: 
								FF_Depot = "0049";
								break;
							}
					}
					if (Pascal.Compare(ff_cse_name3, "") == 0 || Pascal.Compare(ff_cse_name4, "") == 0)
					{
						string[] str = {ff_cse_name2, ff_cse_name3, ff_cse_name4, ff_cse_name5, ff_cse_name6, ff_cse_name7, ff_cse_name8, ff_cse_name9};
						string wertx = string.Concat(str);
						if (Pascal.Pos(this.ff_cse_street, wertx) == 0)
						{
							if (Pascal.Compare(ff_cse_name3, "") == 0)
							{
								ff_cse_name3 = ff_cse_street;
								ff_cse_name4 = this.ff_cse_cc + "-" + this.ff_cse_zip + " " + this.ff_cse_town;
							}
							else if (Pascal.Compare(ff_cse_name4, "") == 0)
							{
								ff_cse_name4 = ff_cse_street;
								ff_cse_name5 = this.ff_cse_cc + "-" + this.ff_cse_zip + " " + this.ff_cse_town;
							}
							
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Applies only when PR_ff_ca_id is 4, and sets PR_ff_pos_psl1 and the shipment
		/// instructions. psl1 is "EDI" for ff_cse_europe "1" or codes "ac"/"as", and "KEY"
		/// otherwise. Codes "ce" or "cr" replace either value with "RS", and a positive
		/// cash-service amount appends "-COD". Example: "ac" plus "cr" plus an amount gives
		/// "RS-COD". The instruction text matches set_UPS_spmt_instructions.
		/// </summary>
		public void  ff_set_ups_indikator()
		{
			if (PR_ff_ca_id == 4)
			{
				if ((Pascal.Compare(ff_cse_europe, "1") == 0) || ffincludes("ac") || ffincludes("as"))
				{
					PR_ff_pos_psl1 = "EDI";
				}
				else
				{
					PR_ff_pos_psl1 = "KEY";
				}
				if (ffincludes("ce"))
				{
					PR_ff_pos_psl1 = "RS";
				}
				if (ffincludes("cr"))
				{
					PR_ff_pos_psl1 = "RS";
				}
				if (PR_ff_pos_cashservice_amount > 0)
				{
					PR_ff_pos_psl1 = PR_ff_pos_psl1 + "-COD";
				}
				PR_ff_spmt_instructions = "~";
				if (ffincludes("ia"))
				{
					PR_ff_spmt_instructions = PR_ff_spmt_instructions + "1~";
				}
				else
				{
					PR_ff_spmt_instructions = PR_ff_spmt_instructions + "~";
				}
				if (ffincludes("fc"))
				{
					PR_ff_spmt_instructions = PR_ff_spmt_instructions + "1";
				}
			}
		}
		
		/// <summary>
		/// Builds the text returned for FF_UPS_MAXICODE. A "[)&gt;" envelope with RS and GS control
		/// characters wraps, in order: consignee zip, international zip, two parts of the
		/// identcode, "UPSN", the keyed sender account, the get_datum(17) text, an empty field,
		/// "pos/count", whole-number weight, "N", shortened street and town, and the routing
		/// prefix. The text is closed by RS and U+0004.
		/// </summary>
		public string  ups_maxicode()
		{
			string result;
			string w;
			w = "";
			w = w + "[)>" + ControlCodes.RecordSeparator + "01" + ControlCodes.GroupSeparator + "96" + PR_ff_cse_zip + ControlCodes.GroupSeparator;
			w = w + PR_FF_cse_IntZip + ControlCodes.GroupSeparator;
			// Characters 9–10 of the identcode pass through nformat(…, 3, true). Characters 11–18
			// follow "1Z" in the next field, so the identcode must be at least 18 characters long
			// for both parts to be complete.
			w = w + netfunc.Units.netfunc.glnetfunc.nformat(Pascal.Copy(PR_ff_pos_identcode, 9, 2), 3, true) + ControlCodes.GroupSeparator;
			w = w + "1Z" + Pascal.Copy(PR_ff_pos_identcode, 11, 8) + ControlCodes.GroupSeparator;
			w = w + "UPSN" + ControlCodes.GroupSeparator;
			w = w + Cs5func.Units.Cs5func.PhoneticKey(this.PR_FF_csr_acc_no, 3) + ControlCodes.GroupSeparator;
			w = w + Cs5func.Units.Cs5func.get_datum(17, (Borland.Delphi.TDateTime) 0) + ControlCodes.GroupSeparator;
			w = w + ControlCodes.GroupSeparator;
			// Parcel position and colli count appear as, for example, "2/3".
			w = w + PR_ff_pos_no.ToString() + "/" + PR_ff_spmt_colli_count.ToString() + ControlCodes.GroupSeparator;
			// Any fraction above 0.01 rounds up to the next whole number: Round(w + 0.5) gives 3
			// for both 2.3 and 2.7. A weight of 2.005 is truncated to 2.
			if (PR_ff_pos_weight - Math.Truncate(PR_ff_pos_weight) > 0.01)
			{
				w = w + netfunc.Units.netfunc.glnetfunc.inttostr((long) Math.Round(PR_ff_pos_weight + 0.5)) + ControlCodes.GroupSeparator;
			}
			else
			{
				w = w + netfunc.Units.netfunc.glnetfunc.inttostr((long) Math.Truncate(PR_ff_pos_weight)) + ControlCodes.GroupSeparator;
			}
			w = w + "N" + ControlCodes.GroupSeparator;
			int fx;
			string zeile;
			string routing = "";
			string strasse1, ort1;
			// Street and town are keyed with PhoneticKey(…, 3) and limited to 28 characters
			// together. A street over 18 characters is cut to 18 and the town to at most 10.
			// Otherwise the town gets whatever length the street leaves; for example, a
			// 12-character street and a 20-character town give a 16-character town.
			strasse1 = Cs5func.Units.Cs5func.PhoneticKey(ff_cse_street, 3);
			ort1 = Cs5func.Units.Cs5func.PhoneticKey(ff_cse_town, 3);
			int strasseLen = strasse1 == null ? 0 : strasse1.Length;
			int ortLen = ort1 == null ? 0 : ort1.Length;
			if ((strasseLen + ortLen) > 28)
			{
				if (strasseLen > 18)
				{
					strasse1 = Pascal.Copy(strasse1, 1, 18);
					if (ortLen > 10)
					{
						ort1 = Pascal.Copy(ort1, 1, 10);
					}
				}
				else
				{
					fx = 28 - strasseLen;
					if (ortLen > fx)
					{
						ort1 = Pascal.Copy(ort1, 1, fx);
					}
				}
			}
			w += strasse1 + ControlCodes.GroupSeparator;
			w += ort1 + ControlCodes.GroupSeparator;
			// Only consignees with ff_cse_cc "US" get a routing value: the first two characters of
			// the keyed routingcode1, used only when the key is longer than two characters. In
			// every other case the field stays empty.
			if (Pascal.Compare(PR_ff_cse_cc, "US") == 0)
			{
				routing = Cs5func.Units.Cs5func.PhoneticKey(PR_ff_pos_routingcode1.Trim(), 3);
				if (routing != null && routing.Length > 2)
				{
					routing = Pascal.Copy(routing, 1, 2);
				}
				else
				{
					routing = "";
				}
			}
			else
			{
				routing = "";
			}
			w = w + routing + ControlCodes.RecordSeparator + "\u0004";
			zeile = w;
			result = zeile;
			return result;
		}
		
		/// <summary>
		/// True for the first parcel of a multi-parcel shipment: colli count above 1 and pos_no of
		/// 1 or less. Example with count 3: position 1 is the master, positions 2 and 3 are
		/// children, and position 3 is also the last child. A single-parcel shipment is none of
		/// these.
		/// </summary>
		public bool  collimaster()
		{
			bool result;
			if (PR_ff_spmt_colli_count > 1 && PR_ff_pos_no <= 1)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		/// <summary>
		/// True for every parcel after the first in a shipment with more than one parcel.
		/// </summary>
		public bool  collichild()
		{
			bool result;
			if (PR_ff_spmt_colli_count > 1 && PR_ff_pos_no > 1)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		/// <summary>
		/// True when pos_no equals a colli count above 1. A pos_no beyond the count is a child but
		/// never the last child.
		/// </summary>
		public bool  lastcollichild()
		{
			bool result;
			if (PR_ff_spmt_colli_count > 1 && PR_ff_pos_no == PR_ff_spmt_colli_count)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Each property reads and writes only its backing field. As public properties, they make
		/// up glproplist. Their names are therefore the keys for setvalue, getvalue and get_type
		/// and the XML node names, and their order is the get_string field order.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_REC_KIND
		{
			get
			{
				string result = PR_FF_REC_KIND;
				return result;
			}
			set
			{
				PR_FF_REC_KIND = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_REC_ID
		{
			get
			{
				string result = PR_FF_REC_ID;
				return result;
			}
			set
			{
				PR_FF_REC_ID = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_ca_id
		{
			get
			{
				int result = PR_ff_ca_id;
				return result;
			}
			set
			{
				PR_ff_ca_id = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_country
		{
			get
			{
				string result = PR_ff_country;
				return result;
			}
			set
			{
				PR_ff_country = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_Depot
		{
			get
			{
				string result = PR_FF_Depot;
				return result;
			}
			set
			{
				PR_FF_Depot = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_Mandant
		{
			get
			{
				string result = PR_FF_Mandant;
				return result;
			}
			set
			{
				PR_FF_Mandant = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_ppcustno
		{
			get
			{
				string result = PR_ff_ppcustno;
				return result;
			}
			set
			{
				PR_ff_ppcustno = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_productcode
		{
			get
			{
				string result = PR_ff_productcode;
				return result;
			}
			set
			{
				PR_ff_productcode = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_productdescription
		{
			get
			{
				string result = PR_ff_productdescription;
				return result;
			}
			set
			{
				PR_ff_productdescription = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_id_range_product
		{
			get
			{
				string result = PR_ff_id_range_product;
				return result;
			}
			set
			{
				PR_ff_id_range_product = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_default_cur
		{
			get
			{
				string result = PR_ff_default_cur;
				return result;
			}
			set
			{
				PR_ff_default_cur = value;
			}
		}
		/// <summary>
		/// The property name differs from its field name. Reflective lookups and file columns use
		/// this name, compared case-insensitively where names are matched.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_ACC_NO
		{
			get
			{
				string result = PR_FF_csr_acc_no;
				return result;
			}
			set
			{
				PR_FF_csr_acc_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_VAT_NO
		{
			get
			{
				string result = PR_FF_csr_vat_no;
				return result;
			}
			set
			{
				PR_FF_csr_vat_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_Name1
		{
			get
			{
				string result = PR_FF_csr_name1;
				return result;
			}
			set
			{
				PR_FF_csr_name1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_Name2
		{
			get
			{
				string result = PR_FF_csr_name2;
				return result;
			}
			set
			{
				PR_FF_csr_name2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_Name3
		{
			get
			{
				string result = PR_FF_csr_name3;
				return result;
			}
			set
			{
				PR_FF_csr_name3 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_PERSON
		{
			get
			{
				string result = PR_FF_csr_person;
				return result;
			}
			set
			{
				PR_FF_csr_person = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_STREET
		{
			get
			{
				string result = PR_FF_csr_street;
				return result;
			}
			set
			{
				PR_FF_csr_street = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_ZIP
		{
			get
			{
				string result = PR_FF_csr_zip;
				return result;
			}
			set
			{
				PR_FF_csr_zip = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_TOWN
		{
			get
			{
				string result = PR_FF_csr_town;
				return result;
			}
			set
			{
				PR_FF_csr_town = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_CC
		{
			get
			{
				string result = PR_FF_csr_cc;
				return result;
			}
			set
			{
				PR_FF_csr_cc = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_country
		{
			get
			{
				string result = PR_FF_csr_country;
				return result;
			}
			set
			{
				PR_FF_csr_country = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_STATE
		{
			get
			{
				string result = PR_FF_csr_state;
				return result;
			}
			set
			{
				PR_FF_csr_state = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_PHONE
		{
			get
			{
				string result = PR_FF_csr_phone;
				return result;
			}
			set
			{
				PR_FF_csr_phone = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_Fax
		{
			get
			{
				string result = PR_FF_csr_fax;
				return result;
			}
			set
			{
				PR_FF_csr_fax = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_Email
		{
			get
			{
				string result = PR_FF_csr_email;
				return result;
			}
			set
			{
				PR_FF_csr_email = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_REFERENCE
		{
			get
			{
				string result = PR_FF_csr_reference;
				return result;
			}
			set
			{
				PR_FF_csr_reference = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_Bank_name
		{
			get
			{
				string result = PR_FF_csr_bank_name;
				return result;
			}
			set
			{
				PR_FF_csr_bank_name = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_BANK_REF
		{
			get
			{
				string result = PR_FF_csr_bank_Ref;
				return result;
			}
			set
			{
				PR_FF_csr_bank_Ref = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_BANK_ACCOUNT_NO
		{
			get
			{
				string result = PR_FF_csr_bank_Account_No;
				return result;
			}
			set
			{
				PR_FF_csr_bank_Account_No = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_Bank_Account_Name
		{
			get
			{
				string result = PR_FF_csr_bank_Account_Name;
				return result;
			}
			set
			{
				PR_FF_csr_bank_Account_Name = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_acc_no
		{
			get
			{
				string result = PR_ff_cse_acc_no;
				return result;
			}
			set
			{
				PR_ff_cse_acc_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_cse_vat_no
		{
			get
			{
				string result = PR_FF_cse_vat_no;
				return result;
			}
			set
			{
				PR_FF_cse_vat_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_name1
		{
			get
			{
				string result = PR_ff_cse_name1;
				return result;
			}
			set
			{
				PR_ff_cse_name1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_name2
		{
			get
			{
				string result = PR_ff_cse_name2;
				return result;
			}
			set
			{
				PR_ff_cse_name2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_name3
		{
			get
			{
				string result = PR_ff_cse_name3;
				return result;
			}
			set
			{
				PR_ff_cse_name3 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_name4
		{
			get
			{
				string result = PR_ff_cse_name4;
				return result;
			}
			set
			{
				PR_ff_cse_name4 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_name5
		{
			get
			{
				string result = PR_ff_cse_name5;
				return result;
			}
			set
			{
				PR_ff_cse_name5 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_name6
		{
			get
			{
				string result = PR_ff_cse_name6;
				return result;
			}
			set
			{
				PR_ff_cse_name6 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_name7
		{
			get
			{
				string result = PR_ff_cse_name7;
				return result;
			}
			set
			{
				PR_ff_cse_name7 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_name8
		{
			get
			{
				string result = PR_ff_cse_name8;
				return result;
			}
			set
			{
				PR_ff_cse_name8 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_name9
		{
			get
			{
				string result = PR_ff_cse_name9;
				return result;
			}
			set
			{
				PR_ff_cse_name9 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_cse_person
		{
			get
			{
				string result = PR_FF_cse_person;
				return result;
			}
			set
			{
				PR_FF_cse_person = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_street
		{
			get
			{
				string result = PR_ff_cse_street;
				return result;
			}
			set
			{
				PR_ff_cse_street = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_zip
		{
			get
			{
				string result = PR_ff_cse_zip;
				return result;
			}
			set
			{
				PR_ff_cse_zip = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_town
		{
			get
			{
				string result = PR_ff_cse_town;
				return result;
			}
			set
			{
				PR_ff_cse_town = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_cc
		{
			get
			{
				string result = PR_ff_cse_cc;
				return result;
			}
			set
			{
				PR_ff_cse_cc = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_cc2
		{
			get
			{
				string result = PR_ff_cse_cc2;
				return result;
			}
			set
			{
				PR_ff_cse_cc2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_cc3
		{
			get
			{
				string result = PR_ff_cse_cc3;
				return result;
			}
			set
			{
				PR_ff_cse_cc3 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_cse_intzip
		{
			get
			{
				string result = PR_FF_cse_IntZip;
				return result;
			}
			set
			{
				PR_FF_cse_IntZip = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_cse_cc_isonum
		{
			get
			{
				string result = PR_FF_cse_cc_isonum;
				return result;
			}
			set
			{
				PR_FF_cse_cc_isonum = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_cse_cur
		{
			get
			{
				string result = PR_FF_cse_cur;
				return result;
			}
			set
			{
				PR_FF_cse_cur = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_cse_country
		{
			get
			{
				string result = PR_FF_cse_country;
				return result;
			}
			set
			{
				PR_FF_cse_country = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_cse_phone
		{
			get
			{
				string result = PR_FF_cse_phone;
				return result;
			}
			set
			{
				PR_FF_cse_phone = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_cse_Fax
		{
			get
			{
				string result = PR_FF_cse_Fax;
				return result;
			}
			set
			{
				PR_FF_cse_Fax = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_cse_Email
		{
			get
			{
				string result = PR_FF_cse_Email;
				return result;
			}
			set
			{
				PR_FF_cse_Email = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_cse_Email_CC
		{
			get
			{
				string result = PR_FF_cse_Email_cc;
				return result;
			}
			set
			{
				PR_FF_cse_Email_cc = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_in_acc_no
		{
			get
			{
				string result = PR_ff_in_acc_no;
				return result;
			}
			set
			{
				PR_ff_in_acc_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_in_vat_no
		{
			get
			{
				string result = PR_ff_in_vat_no;
				return result;
			}
			set
			{
				PR_ff_in_vat_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_in_name1
		{
			get
			{
				string result = PR_ff_in_name1;
				return result;
			}
			set
			{
				PR_ff_in_name1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_in_name2
		{
			get
			{
				string result = PR_ff_in_name2;
				return result;
			}
			set
			{
				PR_ff_in_name2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_in_name3
		{
			get
			{
				string result = PR_ff_in_name3;
				return result;
			}
			set
			{
				PR_ff_in_name3 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_in_street
		{
			get
			{
				string result = PR_ff_in_street;
				return result;
			}
			set
			{
				PR_ff_in_street = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_in_zip
		{
			get
			{
				string result = PR_ff_in_zip;
				return result;
			}
			set
			{
				PR_ff_in_zip = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_in_town
		{
			get
			{
				string result = PR_ff_in_town;
				return result;
			}
			set
			{
				PR_ff_in_town = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_in_person
		{
			get
			{
				string result = PR_ff_in_person;
				return result;
			}
			set
			{
				PR_ff_in_person = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_in_cc
		{
			get
			{
				string result = PR_ff_in_cc;
				return result;
			}
			set
			{
				PR_ff_in_cc = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_in_country
		{
			get
			{
				string result = PR_ff_in_country;
				return result;
			}
			set
			{
				PR_ff_in_country = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_in_phone
		{
			get
			{
				string result = PR_ff_in_phone;
				return result;
			}
			set
			{
				PR_ff_in_phone = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_in_fax
		{
			get
			{
				string result = PR_ff_in_fax;
				return result;
			}
			set
			{
				PR_ff_in_fax = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_in_email
		{
			get
			{
				string result = PR_ff_in_email;
				return result;
			}
			set
			{
				PR_ff_in_email = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spr_acc_no
		{
			get
			{
				string result = PR_ff_spr_acc_no;
				return result;
			}
			set
			{
				PR_ff_spr_acc_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spr_vat_no
		{
			get
			{
				string result = PR_ff_spr_vat_no;
				return result;
			}
			set
			{
				PR_ff_spr_vat_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spr_name1
		{
			get
			{
				string result = PR_ff_spr_name1;
				return result;
			}
			set
			{
				PR_ff_spr_name1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spr_name2
		{
			get
			{
				string result = PR_ff_spr_name2;
				return result;
			}
			set
			{
				PR_ff_spr_name2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spr_name3
		{
			get
			{
				string result = PR_ff_spr_name3;
				return result;
			}
			set
			{
				PR_ff_spr_name3 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spr_street
		{
			get
			{
				string result = PR_ff_spr_street;
				return result;
			}
			set
			{
				PR_ff_spr_street = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spr_zip
		{
			get
			{
				string result = PR_ff_spr_zip;
				return result;
			}
			set
			{
				PR_ff_spr_zip = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spr_town
		{
			get
			{
				string result = PR_ff_spr_town;
				return result;
			}
			set
			{
				PR_ff_spr_town = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_spr_person
		{
			get
			{
				string result = PR_ff_spr_person;
				return result;
			}
			set
			{
				PR_ff_spr_person = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spr_cc
		{
			get
			{
				string result = PR_ff_spr_cc;
				return result;
			}
			set
			{
				PR_ff_spr_cc = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spr_country
		{
			get
			{
				string result = PR_ff_spr_country;
				return result;
			}
			set
			{
				PR_ff_spr_country = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spr_phone
		{
			get
			{
				string result = PR_ff_spr_phone;
				return result;
			}
			set
			{
				PR_ff_spr_phone = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spr_fax
		{
			get
			{
				string result = PR_ff_spr_fax;
				return result;
			}
			set
			{
				PR_ff_spr_fax = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spr_email
		{
			get
			{
				string result = PR_ff_spr_email;
				return result;
			}
			set
			{
				PR_ff_spr_email = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_spr_Ref
		{
			get
			{
				string result = PR_ff_spr_ref;
				return result;
			}
			set
			{
				PR_ff_spr_ref = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_rt_acc_no
		{
			get
			{
				string result = PR_ff_rt_acc_no;
				return result;
			}
			set
			{
				PR_ff_rt_acc_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_rt_vat_no
		{
			get
			{
				string result = PR_ff_rt_vat_no;
				return result;
			}
			set
			{
				PR_ff_rt_vat_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_RT_Name1
		{
			get
			{
				string result = PR_FF_RT_Name1;
				return result;
			}
			set
			{
				PR_FF_RT_Name1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_RT_Name2
		{
			get
			{
				string result = PR_FF_RT_Name2;
				return result;
			}
			set
			{
				PR_FF_RT_Name2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_RT_Name3
		{
			get
			{
				string result = PR_FF_RT_Name3;
				return result;
			}
			set
			{
				PR_FF_RT_Name3 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_rt_street
		{
			get
			{
				string result = PR_ff_rt_street;
				return result;
			}
			set
			{
				PR_ff_rt_street = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_rt_zip
		{
			get
			{
				string result = PR_ff_rt_zip;
				return result;
			}
			set
			{
				PR_ff_rt_zip = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_rt_town
		{
			get
			{
				string result = PR_ff_rt_town;
				return result;
			}
			set
			{
				PR_ff_rt_town = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_rt_person
		{
			get
			{
				string result = PR_ff_rt_person;
				return result;
			}
			set
			{
				PR_ff_rt_person = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_rt_cc
		{
			get
			{
				string result = PR_ff_rt_cc;
				return result;
			}
			set
			{
				PR_ff_rt_cc = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_rt_country
		{
			get
			{
				string result = PR_ff_rt_country;
				return result;
			}
			set
			{
				PR_ff_rt_country = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_rt_phone
		{
			get
			{
				string result = PR_ff_rt_phone;
				return result;
			}
			set
			{
				PR_ff_rt_phone = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_RT_Fax
		{
			get
			{
				string result = PR_FF_RT_Fax;
				return result;
			}
			set
			{
				PR_FF_RT_Fax = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_RT_Email
		{
			get
			{
				string result = PR_FF_RT_Email;
				return result;
			}
			set
			{
				PR_FF_RT_Email = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_im_acc_no
		{
			get
			{
				string result = PR_ff_im_acc_no;
				return result;
			}
			set
			{
				PR_ff_im_acc_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_im_vat_no
		{
			get
			{
				string result = PR_ff_im_vat_no;
				return result;
			}
			set
			{
				PR_ff_im_vat_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_IM_Name1
		{
			get
			{
				string result = PR_FF_IM_Name1;
				return result;
			}
			set
			{
				PR_FF_IM_Name1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_IM_Name2
		{
			get
			{
				string result = PR_FF_IM_Name2;
				return result;
			}
			set
			{
				PR_FF_IM_Name2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_IM_Name3
		{
			get
			{
				string result = PR_FF_IM_Name3;
				return result;
			}
			set
			{
				PR_FF_IM_Name3 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_im_street
		{
			get
			{
				string result = PR_ff_im_street;
				return result;
			}
			set
			{
				PR_ff_im_street = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_im_zip
		{
			get
			{
				string result = PR_ff_im_zip;
				return result;
			}
			set
			{
				PR_ff_im_zip = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_im_town
		{
			get
			{
				string result = PR_ff_im_town;
				return result;
			}
			set
			{
				PR_ff_im_town = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_im_person
		{
			get
			{
				string result = PR_ff_im_person;
				return result;
			}
			set
			{
				PR_ff_im_person = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_im_cc
		{
			get
			{
				string result = PR_ff_im_cc;
				return result;
			}
			set
			{
				PR_ff_im_cc = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_im_country
		{
			get
			{
				string result = PR_ff_im_country;
				return result;
			}
			set
			{
				PR_ff_im_country = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_im_phone
		{
			get
			{
				string result = PR_ff_im_phone;
				return result;
			}
			set
			{
				PR_ff_im_phone = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_IM_Fax
		{
			get
			{
				string result = PR_FF_IM_Fax;
				return result;
			}
			set
			{
				PR_FF_IM_Fax = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_IM_Email
		{
			get
			{
				string result = PR_FF_IM_Email;
				return result;
			}
			set
			{
				PR_FF_IM_Email = value;
			}
		}
		/// <summary>
		/// getvalue returns this value through glnetfunc.get_datestring. Eti_Trans2ffetikett sets
		/// it only from a non-blank field.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spmt_date
		{
			get
			{
				string result = PR_ff_spmt_date;
				return result;
			}
			set
			{
				PR_ff_spmt_date = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spmt_shipmentno
		{
			get
			{
				string result = PR_ff_spmt_shipmentno;
				return result;
			}
			set
			{
				PR_ff_spmt_shipmentno = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spmt_reference
		{
			get
			{
				string result = PR_ff_spmt_reference;
				return result;
			}
			set
			{
				PR_ff_spmt_reference = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_spmt_colli_count
		{
			get
			{
				int result = PR_ff_spmt_colli_count;
				return result;
			}
			set
			{
				PR_ff_spmt_colli_count = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_spmt_totalweight
		{
			get
			{
				float result = PR_ff_spmt_totalweight;
				return result;
			}
			set
			{
				PR_ff_spmt_totalweight = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_spmt_instructions
		{
			get
			{
				string result = PR_ff_spmt_instructions;
				return result;
			}
			set
			{
				PR_ff_spmt_instructions = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_spmt_dimension
		{
			get
			{
				string result = PR_ff_spmt_dimension;
				return result;
			}
			set
			{
				PR_ff_spmt_dimension = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_pos_no
		{
			get
			{
				int result = PR_ff_pos_no;
				return result;
			}
			set
			{
				PR_ff_pos_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_Pos_Ref
		{
			get
			{
				string result = PR_FF_Pos_Ref;
				return result;
			}
			set
			{
				PR_FF_Pos_Ref = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_identcode
		{
			get
			{
				string result = PR_ff_pos_identcode;
				return result;
			}
			set
			{
				PR_ff_pos_identcode = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_pos_identcode_runno
		{
			get
			{
				int result = PR_ff_pos_identcode_runno;
				return result;
			}
			set
			{
				PR_ff_pos_identcode_runno = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_checkdigit
		{
			get
			{
				string result = PR_ff_pos_checkdigit;
				return result;
			}
			set
			{
				PR_ff_pos_checkdigit = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_routingcode1
		{
			get
			{
				string result = PR_ff_pos_routingcode1;
				return result;
			}
			set
			{
				PR_ff_pos_routingcode1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_routingcode2
		{
			get
			{
				string result = PR_ff_pos_routingcode2;
				return result;
			}
			set
			{
				PR_ff_pos_routingcode2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_zip_format
		{
			get
			{
				string result = PR_ff_pos_zip_format;
				return result;
			}
			set
			{
				PR_ff_pos_zip_format = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_zip_from
		{
			get
			{
				string result = PR_ff_pos_zip_from;
				return result;
			}
			set
			{
				PR_ff_pos_zip_from = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_zip_to
		{
			get
			{
				string result = PR_ff_pos_zip_to;
				return result;
			}
			set
			{
				PR_ff_pos_zip_to = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_routing_ref
		{
			get
			{
				string result = PR_ff_pos_routing_ref;
				return result;
			}
			set
			{
				PR_ff_pos_routing_ref = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_frankatur
		{
			get
			{
				string result = PR_ff_pos_frankatur;
				return result;
			}
			set
			{
				PR_ff_pos_frankatur = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_gate_no
		{
			get
			{
				string result = PR_ff_gate_no;
				return result;
			}
			set
			{
				PR_ff_gate_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_epl_no
		{
			get
			{
				string result = PR_ff_pos_epl_no;
				return result;
			}
			set
			{
				PR_ff_pos_epl_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_cc
		{
			get
			{
				string result = PR_ff_pos_cc;
				return result;
			}
			set
			{
				PR_ff_pos_cc = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_psl1
		{
			get
			{
				string result = PR_ff_pos_psl1;
				return result;
			}
			set
			{
				PR_ff_pos_psl1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_psl2
		{
			get
			{
				string result = PR_ff_pos_psl2;
				return result;
			}
			set
			{
				PR_ff_pos_psl2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_area
		{
			get
			{
				string result = PR_ff_pos_area;
				return result;
			}
			set
			{
				PR_ff_pos_area = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_tourno_business
		{
			get
			{
				string result = PR_ff_tourno_business;
				return result;
			}
			set
			{
				PR_ff_tourno_business = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_tourno_private
		{
			get
			{
				string result = PR_ff_tourno_private;
				return result;
			}
			set
			{
				PR_ff_tourno_private = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_pos_weight
		{
			get
			{
				float result = PR_ff_pos_weight;
				return result;
			}
			set
			{
				PR_ff_pos_weight = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_dimension
		{
			get
			{
				string result = PR_ff_pos_dimension;
				return result;
			}
			set
			{
				PR_ff_pos_dimension = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_order_no
		{
			get
			{
				string result = PR_ff_pos_order_no;
				return result;
			}
			set
			{
				PR_ff_pos_order_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_cust_no
		{
			get
			{
				string result = PR_ff_pos_cust_no;
				return result;
			}
			set
			{
				PR_ff_pos_cust_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_pos_postage
		{
			get
			{
				float result = PR_ff_pos_postage;
				return result;
			}
			set
			{
				PR_ff_pos_postage = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_pos_sell_postage
		{
			get
			{
				float result = PR_ff_pos_sell_postage;
				return result;
			}
			set
			{
				PR_ff_pos_sell_postage = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_remark
		{
			get
			{
				string result = PR_ff_pos_remark;
				return result;
			}
			set
			{
				PR_ff_pos_remark = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_pos_cashservice_amount
		{
			get
			{
				float result = PR_ff_pos_cashservice_amount;
				return result;
			}
			set
			{
				PR_ff_pos_cashservice_amount = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_cashservice_cur
		{
			get
			{
				string result = PR_ff_pos_cashservice_cur;
				return result;
			}
			set
			{
				PR_ff_pos_cashservice_cur = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_cashservice_reference
		{
			get
			{
				string result = PR_ff_pos_cashservice_reference;
				return result;
			}
			set
			{
				PR_ff_pos_cashservice_reference = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_cashservice_payterm
		{
			get
			{
				string result = PR_ff_pos_cashservice_payterm;
				return result;
			}
			set
			{
				PR_ff_pos_cashservice_payterm = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_descr1
		{
			get
			{
				string result = PR_ff_pos_descr1;
				return result;
			}
			set
			{
				PR_ff_pos_descr1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_descr2
		{
			get
			{
				string result = PR_ff_pos_descr2;
				return result;
			}
			set
			{
				PR_ff_pos_descr2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_descr3
		{
			get
			{
				string result = PR_ff_pos_descr3;
				return result;
			}
			set
			{
				PR_ff_pos_descr3 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_descr4
		{
			get
			{
				string result = PR_ff_pos_descr4;
				return result;
			}
			set
			{
				PR_ff_pos_descr4 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_pos_duty_value
		{
			get
			{
				float result = PR_ff_pos_duty_value;
				return result;
			}
			set
			{
				PR_ff_pos_duty_value = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_origin_country
		{
			get
			{
				string result = PR_ff_pos_origin_country;
				return result;
			}
			set
			{
				PR_ff_pos_origin_country = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_customs_refno
		{
			get
			{
				string result = PR_ff_pos_customs_refno;
				return result;
			}
			set
			{
				PR_ff_pos_customs_refno = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_pos_invo_value
		{
			get
			{
				float result = PR_ff_pos_invo_value;
				return result;
			}
			set
			{
				PR_ff_pos_invo_value = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_pos_insurance_value
		{
			get
			{
				float result = PR_ff_pos_insurance_value;
				return result;
			}
			set
			{
				PR_ff_pos_insurance_value = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_sw_release
		{
			get
			{
				string result = PR_ff_sw_release;
				return result;
			}
			set
			{
				PR_ff_sw_release = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_ffl_remark
		{
			get
			{
				string result = PR_ff_ffl_remark;
				return result;
			}
			set
			{
				PR_ff_ffl_remark = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_bookingtime
		{
			get
			{
				string result = PR_ff_bookingtime;
				return result;
			}
			set
			{
				PR_ff_bookingtime = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_costcenter1
		{
			get
			{
				string result = PR_ff_costcenter1;
				return result;
			}
			set
			{
				PR_ff_costcenter1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_costcenter2
		{
			get
			{
				string result = PR_ff_costcenter2;
				return result;
			}
			set
			{
				PR_ff_costcenter2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_product_ref1
		{
			get
			{
				string result = PR_ff_product_ref1;
				return result;
			}
			set
			{
				PR_ff_product_ref1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_product_ref2
		{
			get
			{
				string result = PR_ff_product_ref2;
				return result;
			}
			set
			{
				PR_ff_product_ref2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_europe
		{
			get
			{
				string result = PR_ff_cse_europe;
				return result;
			}
			set
			{
				PR_ff_cse_europe = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_eurogiro
		{
			get
			{
				string result = PR_ff_cse_eurogiro;
				return result;
			}
			set
			{
				PR_ff_cse_eurogiro = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_pos_fees
		{
			get
			{
				float result = PR_ff_pos_fees;
				return result;
			}
			set
			{
				PR_ff_pos_fees = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_product_ref3
		{
			get
			{
				string result = PR_ff_product_ref3;
				return result;
			}
			set
			{
				PR_ff_product_ref3 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_sub_colli_count
		{
			get
			{
				int result = PR_ff_sub_colli_count;
				return result;
			}
			set
			{
				PR_ff_sub_colli_count = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_birthday
		{
			get
			{
				string result = PR_ff_cse_birthday;
				return result;
			}
			set
			{
				PR_ff_cse_birthday = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_passno
		{
			get
			{
				string result = PR_ff_cse_passno;
				return result;
			}
			set
			{
				PR_ff_cse_passno = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_ref2
		{
			get
			{
				string result = PR_ff_pos_ref2;
				return result;
			}
			set
			{
				PR_ff_pos_ref2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_identcode_fix1
		{
			get
			{
				string result = PR_ff_pos_identcode_fix1;
				return result;
			}
			set
			{
				PR_ff_pos_identcode_fix1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_csr_iln
		{
			get
			{
				string result = PR_ff_csr_iln;
				return result;
			}
			set
			{
				PR_ff_csr_iln = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_pos_invo_no
		{
			get
			{
				string result = PR_ff_pos_invo_no;
				return result;
			}
			set
			{
				PR_ff_pos_invo_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int FF_src_ca_id
		{
			get
			{
				int result = PR_ff_src_ca_id;
				return result;
			}
			set
			{
				PR_ff_src_ca_id = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_src_depot_nr
		{
			get
			{
				string result = PR_ff_src_depot_nr;
				return result;
			}
			set
			{
				PR_ff_src_depot_nr = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_src_tour_nr
		{
			get
			{
				string result = PR_ff_src_tour_nr;
				return result;
			}
			set
			{
				PR_ff_src_tour_nr = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string FF_ffl_filename
		{
			get
			{
				string result = PR_ff_ffl_filename;
				return result;
			}
			set
			{
				PR_ff_ffl_filename = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_fixed_del_date
		{
			get
			{
				string result = PR_ff_fixed_del_date;
				return result;
			}
			set
			{
				PR_ff_fixed_del_date = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_del_from
		{
			get
			{
				string result = PR_ff_del_from;
				return result;
			}
			set
			{
				PR_ff_del_from = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_del_to
		{
			get
			{
				string result = PR_ff_del_to;
				return result;
			}
			set
			{
				PR_ff_del_to = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_loadmeters
		{
			get
			{
				float result = PR_ff_loadmeters;
				return result;
			}
			set
			{
				PR_ff_loadmeters = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_dang_no
		{
			get
			{
				int result = PR_ff_dang_no;
				return result;
			}
			set
			{
				PR_ff_dang_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_dang_descr
		{
			get
			{
				string result = PR_ff_dang_descr;
				return result;
			}
			set
			{
				PR_ff_dang_descr = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_dang_tech_descr
		{
			get
			{
				string result = PR_ff_dang_tech_descr;
				return result;
			}
			set
			{
				PR_ff_dang_tech_descr = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_dang_releasing_content
		{
			get
			{
				string result = PR_ff_dang_releasing_content;
				return result;
			}
			set
			{
				PR_ff_dang_releasing_content = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_dang_character
		{
			get
			{
				string result = PR_ff_dang_character;
				return result;
			}
			set
			{
				PR_ff_dang_character = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_dang_secondarily
		{
			get
			{
				string result = PR_ff_dang_secondarily;
				return result;
			}
			set
			{
				PR_ff_dang_secondarily = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_dang_packing_grp
		{
			get
			{
				string result = PR_ff_dang_packing_grp;
				return result;
			}
			set
			{
				PR_ff_dang_packing_grp = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_dang_packing_code
		{
			get
			{
				string result = PR_ff_dang_packing_code;
				return result;
			}
			set
			{
				PR_ff_dang_packing_code = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_dang_packing_count
		{
			get
			{
				int result = PR_ff_dang_packing_count;
				return result;
			}
			set
			{
				PR_ff_dang_packing_count = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_dang_weight
		{
			get
			{
				float result = PR_ff_dang_weight;
				return result;
			}
			set
			{
				PR_ff_dang_weight = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_dang_class
		{
			get
			{
				string result = PR_ff_dang_class;
				return result;
			}
			set
			{
				PR_ff_dang_class = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_dang_class_code
		{
			get
			{
				string result = PR_ff_dang_class_code;
				return result;
			}
			set
			{
				PR_ff_dang_class_code = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_dang_BAM
		{
			get
			{
				string result = PR_ff_dang_BAM;
				return result;
			}
			set
			{
				PR_ff_dang_BAM = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_dang_UN
		{
			get
			{
				string result = PR_ff_dang_UN;
				return result;
			}
			set
			{
				PR_ff_dang_UN = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_dang_exception_a10
		{
			get
			{
				string result = PR_ff_dang_exception_a10;
				return result;
			}
			set
			{
				PR_ff_dang_exception_a10 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_identcode2
		{
			get
			{
				string result = PR_ff_pos_identcode2;
				return result;
			}
			set
			{
				PR_ff_pos_identcode2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_user
		{
			get
			{
				string result = PR_ff_user;
				return result;
			}
			set
			{
				PR_ff_user = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_identcode3
		{
			get
			{
				string result = PR_ff_pos_identcode3;
				return result;
			}
			set
			{
				PR_ff_pos_identcode3 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_pos_minweight
		{
			get
			{
				float result = PR_ff_pos_minweight;
				return result;
			}
			set
			{
				PR_ff_pos_minweight = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_pos_maxweight
		{
			get
			{
				float result = PR_ff_pos_maxweight;
				return result;
			}
			set
			{
				PR_ff_pos_maxweight = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_rfid_info
		{
			get
			{
				string result = PR_ff_pos_rfid_info;
				return result;
			}
			set
			{
				PR_ff_pos_rfid_info = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_printpos_x
		{
			get
			{
				int result = PR_ff_printpos_x;
				return result;
			}
			set
			{
				PR_ff_printpos_x = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_printpos_y
		{
			get
			{
				int result = PR_ff_printpos_y;
				return result;
			}
			set
			{
				PR_ff_printpos_y = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_pos_packingweight
		{
			get
			{
				float result = PR_ff_pos_packingweight;
				return result;
			}
			set
			{
				PR_ff_pos_packingweight = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_ffl_list_no
		{
			get
			{
				int result = PR_ff_ffl_list_no;
				return result;
			}
			set
			{
				PR_ff_ffl_list_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_ffl_edi_no
		{
			get
			{
				int result = PR_ff_ffl_edi_no;
				return result;
			}
			set
			{
				PR_ff_ffl_edi_no = value;
			}
		}
		/// <summary>
		/// From here on the backing fields use a lower-case "pr_" prefix. Field names have no
		/// effect on the line or XML layout, which follows property names and order.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_routing_depot
		{
			get
			{
				string result = pr_ff_pos_routing_depot;
				return result;
			}
			set
			{
				pr_ff_pos_routing_depot = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_nk_id
		{
			get
			{
				int result = pr_ff_nk_id;
				return result;
			}
			set
			{
				pr_ff_nk_id = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_usbno
		{
			get
			{
				int result = pr_ff_usbno;
				return result;
			}
			set
			{
				pr_ff_usbno = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_track_password
		{
			get
			{
				string result = pr_ff_track_password;
				return result;
			}
			set
			{
				pr_ff_track_password = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_spmt_cashservice_amount
		{
			get
			{
				float result = pr_ff_spmt_cashservice_amount;
				return result;
			}
			set
			{
				pr_ff_spmt_cashservice_amount = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_errno
		{
			get
			{
				int result = pr_ff_errno;
				return result;
			}
			set
			{
				pr_ff_errno = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_errmsg
		{
			get
			{
				string result = pr_ff_errmsg;
				return result;
			}
			set
			{
				pr_ff_errmsg = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int FF_cse_cc_zone
		{
			get
			{
				int result = pr_ff_cse_cc_zone;
				return result;
			}
			set
			{
				pr_ff_cse_cc_zone = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_status
		{
			get
			{
				string result = pr_FF_pos_status;
				return result;
			}
			set
			{
				pr_FF_pos_status = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_identcode_fix2
		{
			get
			{
				string result = PR_ff_pos_identcode_fix2;
				return result;
			}
			set
			{
				PR_ff_pos_identcode_fix2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_maklerno
		{
			get
			{
				string result = PR_ff_maklerno;
				return result;
			}
			set
			{
				PR_ff_maklerno = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_village
		{
			get
			{
				string result = PR_ff_cse_village;
				return result;
			}
			set
			{
				PR_ff_cse_village = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_housenumber1
		{
			get
			{
				string result = PR_ff_cse_housenumber1;
				return result;
			}
			set
			{
				PR_ff_cse_housenumber1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_housenumber2
		{
			get
			{
				string result = PR_ff_cse_housenumber2;
				return result;
			}
			set
			{
				PR_ff_cse_housenumber2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_paket_nr
		{
			get
			{
				string result = PR_ff_paket_nr;
				return result;
			}
			set
			{
				PR_ff_paket_nr = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_state
		{
			get
			{
				string result = PR_ff_cse_state;
				return result;
			}
			set
			{
				PR_ff_cse_state = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_exw_acc_no
		{
			get
			{
				string result = PR_ff_cse_exw_acc_no;
				return result;
			}
			set
			{
				PR_ff_cse_exw_acc_no = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_pass_town
		{
			get
			{
				string result = PR_ff_cse_pass_town;
				return result;
			}
			set
			{
				PR_ff_cse_pass_town = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_nationality
		{
			get
			{
				string result = PR_ff_cse_nationality;
				return result;
			}
			set
			{
				PR_ff_cse_nationality = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_laengengrad
		{
			get
			{
				string result = PR_ff_cse_laengengrad;
				return result;
			}
			set
			{
				PR_ff_cse_laengengrad = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_breitengrad
		{
			get
			{
				string result = PR_ff_cse_breitengrad;
				return result;
			}
			set
			{
				PR_ff_cse_breitengrad = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_routing_release
		{
			get
			{
				string result = pr_ff_routing_release;
				return result;
			}
			set
			{
				pr_ff_routing_release = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_del_info_avis
		{
			get
			{
				string result = pr_ff_del_info_avis;
				return result;
			}
			set
			{
				pr_ff_del_info_avis = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_del_info
		{
			get
			{
				string result = pr_ff_del_info;
				return result;
			}
			set
			{
				pr_ff_del_info = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_del_remark1
		{
			get
			{
				string result = pr_ff_del_remark1;
				return result;
			}
			set
			{
				pr_ff_del_remark1 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_del_remark2
		{
			get
			{
				string result = pr_ff_del_remark2;
				return result;
			}
			set
			{
				pr_ff_del_remark2 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_del_remark3
		{
			get
			{
				string result = pr_ff_del_remark3;
				return result;
			}
			set
			{
				pr_ff_del_remark3 = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_duty_values
		{
			get
			{
				string result = pr_ff_pos_duty_values;
				return result;
			}
			set
			{
				pr_ff_pos_duty_values = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_net_weights
		{
			get
			{
				string result = pr_ff_pos_net_weights;
				return result;
			}
			set
			{
				pr_ff_pos_net_weights = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public float ff_pos_duty_szr
		{
			get
			{
				float result = pr_ff_pos_duty_szr;
				return result;
			}
			set
			{
				pr_ff_pos_duty_szr = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_printerport
		{
			get
			{
				string result = pr_ff_printerport;
				return result;
			}
			set
			{
				pr_ff_printerport = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_carriername
		{
			get
			{
				string result = pr_ff_carriername;
				return result;
			}
			set
			{
				pr_ff_carriername = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_machine_name
		{
			get
			{
				string result = pr_ff_machine_name;
				return result;
			}
			set
			{
				pr_ff_machine_name = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_data_mode
		{
			get
			{
				int result = pr_ff_data_mode;
				return result;
			}
			set
			{
				pr_ff_data_mode = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_firstname
		{
			get
			{
				string result = pr_ff_cse_firstname;
				return result;
			}
			set
			{
				pr_ff_cse_firstname = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_cse_lastname
		{
			get
			{
				string result = pr_ff_cse_lastname;
				return result;
			}
			set
			{
				pr_ff_cse_lastname = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_pos_vol
		{
			get
			{
				int result = pr_ff_pos_vol;
				return result;
			}
			set
			{
				pr_ff_pos_vol = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public int ff_spmt_vol
		{
			get
			{
				int result = pr_ff_spmt_vol;
				return result;
			}
			set
			{
				pr_ff_spmt_vol = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_csr_errmail
		{
			get
			{
				string result = pr_ff_csr_errmail;
				return result;
			}
			set
			{
				pr_ff_csr_errmail = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_csr_bank_bic
		{
			get
			{
				string result = pr_ff_csr_bank_bic;
				return result;
			}
			set
			{
				pr_ff_csr_bank_bic = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_csr_bank_iban
		{
			get
			{
				string result = pr_ff_csr_bank_iban;
				return result;
			}
			set
			{
				pr_ff_csr_bank_iban = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_pos_duty_qties
		{
			get
			{
				string result = pr_ff_pos_duty_qties;
				return result;
			}
			set
			{
				pr_ff_pos_duty_qties = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true)]
		public string ff_atlas_mrn
		{
			get
			{
				string result = pr_ff_atlas_mrn;
				return result;
			}
			set
			{
				pr_ff_atlas_mrn = value;
			}
		}
		/// <summary>
		/// The protected virtual persistence methods forward to TPersistentHelper. The explicit
		/// IPersistentObject implementations call them, so a subclass override is also reached
		/// through the interface.
		/// </summary>
		protected internal virtual void AssignTo(System.MarshalByRefObject Dest)
		{
			Borland.Vcl.TPersistentHelper.AssignTo(this, Dest);
		}
		void Borland.Vcl.IPersistentObject.AssignTo(System.MarshalByRefObject Dest)
		{
			this.AssignTo(Dest);
		}
		protected internal virtual void DefineProperties(Borland.Vcl.TFiler Filer)
		{
			Borland.Vcl.TPersistentHelper.DefineProperties(this, Filer);
		}
		void Borland.Vcl.IPersistentObject.DefineProperties(Borland.Vcl.TFiler Filer)
		{
			this.DefineProperties(Filer);
		}
		protected internal virtual System.MarshalByRefObject GetOwner()
		{
			return Borland.Vcl.TPersistentHelper.GetOwner(this);
		}
		System.MarshalByRefObject Borland.Vcl.IPersistentObject.GetOwner()
		{
			return this.GetOwner();
		}
		/// <summary>
		/// Assign and GetNamePath use the TPersistentHelper behaviour; no record-specific copying
		/// is added here.
		/// </summary>
		public virtual void  Assign(System.MarshalByRefObject Source)
		{
			Borland.Vcl.TPersistentHelper.Assign(this, Source);
		}
		public virtual string  GetNamePath()
		{
			return Borland.Vcl.TPersistentHelper.GetNamePath(this);
		}
		public virtual Borland.Vcl.IDesignerNotify GetRootDesigner()
		{
			return Borland.Vcl.TPersistentHelper.GetRootDesigner(this);
		}
		/// <summary>
		/// Releases the object through TObjectHelper.Free; fill_shipment uses it for its temporary
		/// record.
		/// </summary>
		public void Free()
		{
			Borland.Delphi.TObjectHelper.Free(this);
		}
		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassRef))]
		public Borland.Delphi.ClassRef ClassType()
		{
			return Borland.Delphi.TObjectHelper.ClassType(this);
		}
		/// <summary>
		/// These class-level helpers take the metaclass instance as Self and forward to
		/// TObjectHelper.
		/// </summary>
		[Borland.Delphi.TMethodAttribute(4u)]
		public static string ClassName(TFF_Etikett.TFF_EtikettClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassName(Self);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static bool ClassNameIs(TFF_Etikett.TFF_EtikettClass Self, [System.Runtime.InteropServices.In] string Name)
		{
			return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassRef))]
		public static Borland.Delphi.ClassRef ClassParent(TFF_Etikett.TFF_EtikettClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassParent(Self);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static System.Type ClassInfo(TFF_Etikett.TFF_EtikettClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassInfo(Self);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static bool InheritsFrom(TFF_Etikett.TFF_EtikettClass Self, Borland.Delphi.ClassRef AClass)
		{
			return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static System.Reflection.MemberInfo MethodAddress(TFF_Etikett.TFF_EtikettClass Self, [System.Runtime.InteropServices.In] string AName)
		{
			return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static string MethodName(TFF_Etikett.TFF_EtikettClass Self, System.Reflection.MemberInfo ACode)
		{
			return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
		}
		/// <summary>
		/// FieldAddress and Dispatch forward to TObjectHelper with this instance.
		/// </summary>
		public object FieldAddress([System.Runtime.InteropServices.In] string AName)
		{
			return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message)
		{
			Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
		}
		/// <summary>
		/// Runs the class constructor of FFEtikett.Units.FFEtikett before TFF_Etikett is first
		/// used.
		/// </summary>
		static TFF_Etikett()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::FFEtikett.Units.FFEtikett).TypeHandle);
		}
		/// <summary>
		/// Metaclass for TFF_Etikett. A single shared Instance holds the type handle, and
		/// CreateInstance builds a new record for a given owner.
		/// </summary>
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class TFF_EtikettClass : Borland.Delphi.ClassRef
		{
			public static TFF_Etikett.TFF_EtikettClass Instance;
			public TFF_EtikettClass()
			{
				FInstanceTypeHandle = typeof(TFF_Etikett).TypeHandle;
			}
			/// <summary>
			/// Creates Instance first, then forces TFF_Etikett's class constructor, so the unit's
			/// initialisation has run before anything is created through the metaclass.
			/// </summary>
			static TFF_EtikettClass()
			{
				Instance = new TFF_Etikett.TFF_EtikettClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFF_Etikett).TypeHandle);
			}
			/// <summary>
			/// Builds through the normal constructor, so the new record gets its property snapshot
			/// and its setdefaults values.
			/// </summary>
			public virtual object  CreateInstance(System.ComponentModel.Component Aowner)
			{
				object result;
				result = new TFF_Etikett(Aowner);
				return result;
			}
		}
	}
}
