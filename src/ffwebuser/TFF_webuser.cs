/*
 * Holds one web-user record as string, integer and float properties backed by fields, and converts
 * it by reflection between three text forms: a pipe-delimited line (get_string writes one,
 * insertstr parses one), an INSERT statement for table WEBUSER (getsqlinsertstr), and single named
 * values (getvalue, setvalue). The constructor captures the property list and its count once into
 * glproplist and glcount. Every generic method walks that list by index, so its order fixes the
 * order of pipe fields, SQL columns and values. setdefaults clears each property by kind and then
 * applies fixed starting values; the constructor and insertstr both call it. A nested
 * class-reference type creates new records through the same constructor.
 */
using System;
using System.Text;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace ffwebuser
{
        /// <summary>
        /// One instance holds one record. The generic methods reach the fields below only through
        /// the public properties, found by reflection; setdefaults also assigns a few fields
        /// directly.
        /// </summary>
        [TUnitName("ffwebuser")]
        public class TFF_webuser
        {
          /// <summary>
          /// Backing store for CUSTNO. Each PR_ field is read and written by the property of the
          /// same name without the prefix, and the generic methods see a value only through that
          /// property. A new field appears in the pipe line, the SQL statement and
          /// getvalue/setvalue only once it has a public property.
          /// </summary>
          internal string PR_CUSTNO ;
          internal string PR_PASSWORD ;
          internal string PR_BELONGSTOCUSTNO ;
          internal string PR_KOSTENSTELLE ;
          internal string PR_MANDANT ;
          internal string PR_LANGUAGE ;
          internal string PR_ACTIVE ;
          internal string PR_USERNAME1 ;
          internal string PR_USERNAME2 ;
          internal string PR_USERNAME3 ;
          internal string PR_USERSTREET ;
          internal string PR_USERZIPCODE ;
          internal string PR_USERTOWN ;
          internal string PR_USERPHONE ;
          internal string PR_USERPHONEMOBILE ;
          internal string PR_USERFAX ;
          internal string PR_USERMAIL ;
          internal string PR_BANKNAME ;
          internal string PR_BANKBLZ ;
          internal string PR_BANKACCOUNT ;
          /// <summary>
          /// Float-typed values take the float paths in every generic method: 0 in setdefaults,
          /// netfunc formatting in get_string and getvalue, sqlfloattostring in the SQL statement,
          /// and Cs5func.stringtofloat when parsed from text.
          /// </summary>
          internal float PR_PAKETTARIF ;
          internal float PR_ADRCHECKTARIF ;
          internal float PR_GUTSCHRIFT ;
          internal string PR_ABGERECHNETBIS ;
          internal string PR_SENDER1 ;
          internal string PR_SENDER2 ;
          internal string PR_SENDER3 ;
          internal string PR_SENDERSTREET ;
          internal string PR_SENDERZIPCODE ;
          internal string PR_SENDERTOWN ;
          internal string PR_SENDERLOGO ;
          /// <summary>
          /// Integer-typed values take the ordinal paths: they are set through SetOrdProp, written
          /// with ToString, and parsed by netfunc's stringtoint, whose result is cast to int.
          /// </summary>
          internal int PR_FRACHTFUEHRER ;
          internal string PR_ZUSATZLEISTUNG ;
          internal int PR_PAKETCOUNTER ;
          internal int PR_ADRCHECKCOUNTER ;
          internal string PR_PROVNO ;
          internal string PR_DUMMY1 ;
          internal string PR_DUMMY2 ;
          internal string PR_ADRESSHTM ;
          internal string PR_PCNAME ;
          internal string PR_LASTVISIT ;
          internal int PR_MAXLOADINGS ;
          internal int PR_LOADINGSTODAY ;
          internal int PR_MAXIDENTCODESPERLOADING ;
          internal string PR_TTUSER ;
          /// <summary>
          /// Backs TrackingPassword. Unlike the PR_ fields, its name differs from its property's
          /// name. The generic methods use the property name, upper-cased to TRACKINGPASSWORD, as
          /// the column and lookup key; this field name plays no part.
          /// </summary>
          internal string TrackingPasswordValue ;
          internal string PR_TTSOURCEFILE ;
          internal float PR_EMAILTARIF ;
          internal string PR_EMAILREPLYTO ;
          internal string PR_EMAILSRACHE ;
          internal string PR_EMAILTERMIN ;
          internal string PR_TTMODE ;
          internal string PR_MAKLERNO ;
          internal string PR_MO_CUSTNO ;
          internal string PR_DEPOT ;
          internal string PR_LOGOLINK ;
          internal string PR_MATCHCODE ;
          /// <summary>
          /// Backs MatchCustomerNumber. As with TrackingPasswordValue, the SQL column and the
          /// getvalue/setvalue key come from the property name, upper-cased to MATCHCUSTOMERNUMBER,
          /// not from this field.
          /// </summary>
          internal string MatchCustomerNumberValue ;
          internal string PR_ACC_KIND ;
          internal float PR_PREPAYED ;
          internal string PR_PREPAYEDACCOUNT ;
          internal string PR_BANK_ACCOUNT_NAME ;
          internal string PR_EMAILCC ;
          /// <summary>
          /// Hilfs-Property-Liste<para>glproplist</para>
          /// </summary>
          public System.Reflection.MemberInfo[] glproplist;
          /// <summary>
          /// Hilfs-Zaehler<para>glcount</para>
          /// </summary>
          public int glcount;
          /// <summary>
          /// Konstruktion von TFF_webuser
          /// </summary>
          /// <returns>TFF_webuser</returns>
          public TFF_webuser() : base()
          {
            // Counts the instance's properties through TypeDescriptor. Every loop in this class
            // runs from 0 to glcount - 1 and indexes glproplist, so this count must not exceed the
            // length of the list captured on the next line.
            glcount = System.ComponentModel.TypeDescriptor.GetProperties(this).Count;
            // Captures the properties of all the listed type kinds once per instance, unsorted.
            // This list order is the field order that get_string writes and insertstr expects, and
            // the column and value order in getsqlinsertstr.
            glproplist = TypInfo.GetPropList(this.GetType(),TTypeKinds.tkUnknown | TTypeKinds.tkInteger | TTypeKinds.tkChar | TTypeKinds.tkEnumeration | TTypeKinds.tkFloat | TTypeKinds.tkString | TTypeKinds.tkSet | TTypeKinds.tkClass | TTypeKinds.tkMethod | TTypeKinds.tkWChar | TTypeKinds.tkLString | TTypeKinds.tkWString | TTypeKinds.tkVariant | TTypeKinds.tkArray | TTypeKinds.tkRecord | TTypeKinds.tkInterface | TTypeKinds.tkInt64 | TTypeKinds.tkDynArray, false);
            // Runs last because it loops over glproplist and glcount, which must already be
            // filled.
            setdefaults();
          }
          /// <summary>
          /// Puts the record into its new-user state in two passes. First it clears, through
          /// reflection, each property of a string, integer or float kind to empty text, 0 or 0.0;
          /// properties of other kinds are left as they are. Then a fixed set of fields is given
          /// explicit starting values. Both the constructor and insertstr rely on it running before
          /// anything else touches the values.
          /// </summary>
          public  void setdefaults()
          {
            int i;
            // All three string kinds are tested, so a string property is cleared whichever of them
            // it reports. A property has a single kind, so at most one of these five branches
            // fires for each index.
            for(i = 0; i <= glcount - 1; i++)
            	{
            		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkLString) TypInfo.SetStrProp(this,glproplist[i], "");
            		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkString) TypInfo.SetStrProp(this,glproplist[i], "");
            		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkWString) TypInfo.SetStrProp(this,glproplist[i], "");
            		// Integers are reset through SetOrdProp and floats through SetFloatProp, the
            		// same accessors that get_string, getvalue and getsqlinsertstr later read
            		// with.
            		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkInteger) TypInfo.SetOrdProp(this,glproplist[i], 0);
            		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkFloat) TypInfo.SetFloatProp(this,glproplist[i], 0d);
            	}
            // The explicit defaults overwrite what the clearing pass just set. They assign the
            // fields directly, so they take effect even if a property is missing from glproplist.
            this.PR_PASSWORD = "neukunde";
            this.PR_ACTIVE = "J";
            this.PR_ADRESSHTM = "c:\\inetpub\\paketpartner\\masterabs_de.htm";
            this.PR_EMAILSRACHE = "DE";
            this.PR_LANGUAGE = "DE";
            this.PR_MAXIDENTCODESPERLOADING = 50;
            this.PR_MAXLOADINGS = 2;
            this.PR_PAKETCOUNTER = 0;
            this.PR_PAKETTARIF = 14.5f;
            this.PR_PROVNO = "110119";
            this.PR_ZUSATZLEISTUNG = "aa";
          }
          /// <summary>
          /// Serialises the record as one line. It walks glproplist in order and appends the value
          /// of each string, integer or float property followed by a pipe, so n such properties
          /// give n pipes and the line ends with one. For example, a string "A", an empty string
          /// and an integer 2 build "A||2|" before the final conversion. Properties of other kinds
          /// add nothing.
          /// </summary>
          public  string get_string()
          {
            string Result = default(string);
            try
            {
              int i;
              // Result starts as empty text so that, on a failure part-way, the catch branch
              // extends the fields built so far rather than a null value.
              Result = "";
              for(i = 0; i <= glcount - 1; i++)
                {
                	if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkLString) Result = Result + TypInfo.GetStrProp(this,glproplist[i]) + "|";
                	if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkString) Result = Result + TypInfo.GetStrProp(this,glproplist[i]) + "|";
                	if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkWString) Result = Result + TypInfo.GetStrProp(this,glproplist[i]) + "|";
                	if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkInteger) Result = Result + TypInfo.GetOrdProp(this,glproplist[i]).ToString() + "|";
                	// Floats are written with netfunc's floattostring here, while insertstr parses
                	// float fields with Cs5func.stringtofloat and getvalue uses floattostrf.
                	if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkFloat) Result = Result + netfunc.Units.netfunc.glnetfunc.floattostring(TypInfo.GetFloatProp(this,glproplist[i])) + "|";
                }
              // The finished pipe text is encoded with Encoding.Default and the bytes are passed
              // to cjr. Its return value, not the plain pipe text, is what the caller receives.
              Result = Borland.Delphi.Units.System.cjr(System.Text.Encoding.Default.GetBytes(Result));
            }
            catch(Exception ex)
            {
              // On any exception the message is appended after an *exc: marker, so the caller gets
              // text rather than an exception. If the failure came from the encoding or cjr step,
              // the marker follows the unconverted pipe text.
              Result = Result + "*exc:" + ex.Message;
            }
            return Result;
          }
          /// <summary>
          /// Reads a pipe-delimited line back into the properties. It resets to defaults, then, for
          /// each glproplist entry in order, cuts the text before the next pipe off sstr and
          /// assigns it with that property's conversion. Trace with "A||2|": the first property
          /// gets "A" (Pos returns 2, Substring(0, 1)), the second gets "" (Pos returns 1), the
          /// third gets "2", and sstr is then empty. From then on, and whenever no pipe is left,
          /// each remaining property is assigned empty text. Text after the last pipe is never
          /// assigned.
          /// </summary>
          public  void insertstr(string sstr)
          {
            // Resetting first clears any values from an earlier record before this line is
            // applied.
            setdefaults();
            try
            {
              int i;
              for(i = 0; i <= glcount - 1; i++)
                {
                	int tpos;
                	string tstr;
                	tstr = "";
                	// Once sstr is empty, the cut is skipped and tstr stays "", so properties
                	// beyond the end of the line are assigned empty text or a value parsed from
                	// empty text.
                	if (!System.String.IsNullOrEmpty(sstr))
                  {
                		// Pos is one-based and returns 0 when there is no pipe, which is why the
                		// field length is tpos - 1 and only tpos > 0 counts as a found delimiter.
                		tpos = Borland.Delphi.Units.System.Pos("|", sstr);
                		if (tpos > 0)
                    {
                      // A pipe at position 1 means an empty field. Otherwise the field is the tpos
                      // - 1 characters before the pipe.
                      if (tpos == 1) tstr = ""; else tstr = sstr.Substring(0, tpos - 1);
                			// Drops the field and its pipe, so sstr starts at the next field. For
                			// "2|", tpos is 2 and sstr becomes "".
                			sstr = sstr.Substring(tpos);
                    }
                  }
                	// Each property is converted in its own try, so one value that fails to
                	// convert does not stop the rest of the line from being applied.
                	try
                  {
                		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkLString) TypInfo.SetStrProp(this,glproplist[i], tstr);
                		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkString) TypInfo.SetStrProp(this,glproplist[i], tstr);
                		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkWString) TypInfo.SetStrProp(this,glproplist[i], tstr);
                		// Integer text goes to netfunc's stringtoint and is cast to int. String
                		// fields above receive the raw text without trimming, unlike in setvalue.
                		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkInteger) TypInfo.SetOrdProp(this,glproplist[i], (int) netfunc.Units.netfunc.glnetfunc.stringtoint(tstr));
                		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkFloat) TypInfo.SetFloatProp(this,glproplist[i], global::Cs5func.Units.Cs5func.stringtofloat(tstr));
                	}
                	catch(Exception ex)
                  {
                		TypInfo.SetFloatProp(this,glproplist[i], 0d);
                	}
                }
            }
            finally
            {
            }
          }
          /// <summary>
          /// Builds one INSERT statement for table WEBUSER in two passes over glproplist. The first
          /// pass writes each property name in upper case as the column list. The second appends
          /// each property's value in the same order. With properties CUSTNO and PASSWORD, the text
          /// has the shape INSERT INTO WEBUSER (CUSTNO,PASSWORD) VALUES (v1,v2). Any exception
          /// while building gives an empty string rather than a partial statement.
          /// </summary>
          public  string getsqlinsertstr()
          {
            string Result = default(string);
            string tstr;
            try
            {
              string t1 = null;
              bool f = false;
              int i;
              tstr = "INSERT INTO WEBUSER (";
              for(i = 0; i <= glcount - 1; i++)
                {
                	tstr = tstr + glproplist[i].Name.ToUpper();
                		// After the last column name the list is closed and the VALUES part
                		// opened. With glcount 1 and a property named X, the text becomes INSERT
                		// INTO WEBUSER (X) VALUES (.
                		if (i < glcount - 1) tstr = tstr + ","; else tstr = tstr + ") VALUES (";
                }
              for(i = 0; i <= glcount - 1; i++)
                {
                	// String values pass through netfunc's quotedstr before going into the
                	// statement. Integers are written with plain ToString.
                	if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkLString) t1 = netfunc.Units.netfunc.glnetfunc.quotedstr(TypInfo.GetStrProp(this,glproplist[i]));
                	if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkString) t1 = netfunc.Units.netfunc.glnetfunc.quotedstr(TypInfo.GetStrProp(this,glproplist[i]));
                	if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkWString) t1 = netfunc.Units.netfunc.glnetfunc.quotedstr(TypInfo.GetStrProp(this,glproplist[i]));
                	if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkInteger) t1 = TypInfo.GetOrdProp(this,glproplist[i]).ToString();
                	// Floats are first formatted with sqlfloattostring. If that throws, t1 is
                	// cleared and f stays false, so the next block retries with floattostring.
                	// Otherwise f becomes true and the retry is skipped.
                	try
                  {
                		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkFloat)
                		{
                			f = false;
                			t1 = netfunc.Units.netfunc.glnetfunc.sqlfloattostring(TypInfo.GetFloatProp(this,glproplist[i]));
                		}
                		f = true;
                	}
                	catch(Exception ex)
                  {
                		t1 = "";
                	}
                	try
                  {
                		if (!f && TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkFloat) t1 = netfunc.Units.netfunc.glnetfunc.floattostring(TypInfo.GetFloatProp(this,glproplist[i]));
                	}
                	catch(Exception ex)
                  {
                		t1 = "";
                	}
                	// Only non-empty text is appended, together with the comma or closing
                	// parenthesis that follows it.
                	if (!System.String.IsNullOrEmpty(t1))
                  {
                		// Pipes and semicolons inside a value are turned into spaces, so neither
                		// character from property data reaches the statement text.
                		t1 = t1.Replace('|', ' ');
                		t1 = t1.Replace(';', ' ');
                		tstr = tstr + t1;
                		if (i < glcount - 1) tstr = tstr + ","; else tstr = tstr + ")";
                	}
                }
            }
            catch(Exception ex)
            {
              // Any failure discards the partial statement and yields an empty string.
              tstr = "";
            }
            Result = tstr;
            return Result;
          }
          /// <summary>
          /// Assigns one property by name, compared case-insensitively through ToUpper. Returns
          /// true when a matching property was handled without an exception. A null or empty value
          /// returns false and changes nothing, so this method cannot clear a field. String values
          /// are trimmed; integer text goes untrimmed to stringtoint. The loop does not stop at the
          /// first match. An exception inside one assignment is swallowed and leaves Result as it
          /// was.
          /// </summary>
          public  bool setvalue(string feldname, string feldwert)
          {
            bool Result = default(bool);
            try
            {
              int i;
              Result = false;
              if (System.String.IsNullOrEmpty(feldwert)) return Result;
              for(i = 0; i <= glcount - 1; i++)
                {
                	// feldname is upper-cased on every pass. A null feldname makes ToUpper throw,
                	// and the outer catch turns that into false.
                	if (System.String.Compare(glproplist[i].Name.ToUpper(), feldname.ToUpper()) == 0)
                	{
                		try
                    {
                			if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkLString) TypInfo.SetStrProp(this,glproplist[i], feldwert.Trim());
                			if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkString) TypInfo.SetStrProp(this,glproplist[i], feldwert.Trim());
                			if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkWString) TypInfo.SetStrProp(this,glproplist[i], feldwert.Trim());
                			if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkInteger) TypInfo.SetOrdProp(this,glproplist[i], (int) netfunc.Units.netfunc.glnetfunc.stringtoint(feldwert));
                			if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkFloat)
                      {
                        // Both '.' and ',' are replaced by the current culture's decimal separator
                        // before parsing. Under a culture whose separator is ',', "14.50" and
                        // "14,50" both become "14,50". Convert.ToChar needs a one-character
                        // separator string; otherwise it throws, and the inner catch leaves the
                        // float unchanged.
                        feldwert = feldwert.Replace('.', Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                    		feldwert = feldwert.Replace(',', Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                			  TypInfo.SetFloatProp(this,glproplist[i], global::Cs5func.Units.Cs5func.stringtofloat(feldwert));
                      }
                			// Reached only when no assignment branch for this property threw. A
                			// matching property of a kind none of the branches handles also sets
                			// Result to true.
                			Result = true;
                		}
                		catch(Exception ex)
                    {
                		}
                	}
                }
            }
            catch(Exception ex)
            {
              Result = false;
            }
            return Result;
          }
          /// <summary>
          /// Returns one property's value as trimmed text, looked up by name case-insensitively; an
          /// unknown or empty name gives "". Anything from the first space on is dropped when that
          /// space is not the first character, so "CUSTNO DESC" looks up CUSTNO, while " CUSTNO"
          /// keeps its leading space and matches nothing. Strings come back as stored and integers
          /// via ToString. Floats use floattostrf with 9 and 2, falling back to floattostring if
          /// that throws.
          /// </summary>
          public  string getvalue(string feldname)
          {
            string Result = default(string);
            try
            {
              int i;
              Result = "";
              if (System.String.IsNullOrEmpty(feldname)) return Result;
              Result = "";
              int t;
              t = Borland.Delphi.Units.System.Pos(" ", feldname);
              // Keeps the t - 1 characters before the space. For "CUSTNO DESC", Pos gives 7 and
              // the name becomes "CUSTNO".
              if (t > 1) feldname = feldname.Substring(0, t - 1);
              bool f;
              f = false;
              // f starts false, so the loop always runs. Inside it, f records whether the float
              // formatting below succeeded.
              if (!f) for(i = 0; i <= glcount - 1; i++)
                {
                	if (System.String.Compare(glproplist[i].Name.ToUpper(), feldname.ToUpper()) == 0)
                	{
                		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkLString) Result = TypInfo.GetStrProp(this,glproplist[i]);
                		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkString) Result = TypInfo.GetStrProp(this,glproplist[i]);
                		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkWString) Result = TypInfo.GetStrProp(this,glproplist[i]);
                		if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkInteger) Result = TypInfo.GetOrdProp(this,glproplist[i]).ToString();
                		try
                    {
                			if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkFloat)
                			{
                				f = false;
                				// floattostrf is tried first. On an exception, Result is cleared
                				// and f stays false, so the following block retries with
                				// floattostring.
                				Result = netfunc.Units.netfunc.glnetfunc.floattostrf(TypInfo.GetFloatProp(this,glproplist[i]), 9, 2);
                			}
                			f = true;
                		}
                		catch(Exception ex)
                    {
                			Result = "";
                		}
                		try
                    {
                			if (!f && TTypeInfoHelper.Kind(TPropInfoHelper.PropType(glproplist[i])) == TTypeKind.tkFloat) Result = netfunc.Units.netfunc.glnetfunc.floattostring(TypInfo.GetFloatProp(this,glproplist[i]));
                		}
                		catch(Exception ex)
                    {
                			Result = "";
                		}
                	}
                }
            }
            catch(Exception ex)
            {
              Result = "";
            }
            // The trim runs after the catch blocks, so a value stored with surrounding spaces
            // comes back without them.
            Result = Result.Trim();
            return Result;
          }
          /// <summary>
          /// Each public property below is a plain get/set over its backing field, and
          /// Browsable(true) marks it for display in property designers. Together these properties
          /// form the record's schema: their upper-cased names are the SQL column names and the
          /// getvalue/setvalue keys, and their type decides which conversion each generic method
          /// applies.
          /// </summary>
          [System.ComponentModel.Browsable(true)]
          public  string CUSTNO
          {
            get
            {
              string Result = default(string);
              Result = PR_CUSTNO;
              return Result;
            }
            set
            {
              PR_CUSTNO = value;
            }
          }
          /// <summary>
          /// Starts with the value from setdefaults and, like any string property, appears as plain
          /// text in get_string output and, through quotedstr, in the INSERT statement.
          /// </summary>
          [System.ComponentModel.Browsable(true)]
          public  string PASSWORD
          {
            get
            {
              string Result = default(string);
              Result = PR_PASSWORD;
              return Result;
            }
            set
            {
              PR_PASSWORD = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string BELONGSTOCUSTNO
          {
            get
            {
              string Result = default(string);
              Result = PR_BELONGSTOCUSTNO;
              return Result;
            }
            set
            {
              PR_BELONGSTOCUSTNO = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string KOSTENSTELLE
          {
            get
            {
              string Result = default(string);
              Result = PR_KOSTENSTELLE;
              return Result;
            }
            set
            {
              PR_KOSTENSTELLE = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string MANDANT
          {
            get
            {
              string Result = default(string);
              Result = PR_MANDANT;
              return Result;
            }
            set
            {
              PR_MANDANT = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string LANGUAGE
          {
            get
            {
              string Result = default(string);
              Result = PR_LANGUAGE;
              return Result;
            }
            set
            {
              PR_LANGUAGE = value;
            }
          }
          /// <summary>
          /// setdefaults gives it an explicit starting value. setvalue trims any text assigned
          /// here, while insertstr assigns the raw field text.
          /// </summary>
          [System.ComponentModel.Browsable(true)]
          public  string ACTIVE
          {
            get
            {
              string Result = default(string);
              Result = PR_ACTIVE;
              return Result;
            }
            set
            {
              PR_ACTIVE = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string USERNAME1
          {
            get
            {
              string Result = default(string);
              Result = PR_USERNAME1;
              return Result;
            }
            set
            {
              PR_USERNAME1 = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string USERNAME2
          {
            get
            {
              string Result = default(string);
              Result = PR_USERNAME2;
              return Result;
            }
            set
            {
              PR_USERNAME2 = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string USERNAME3
          {
            get
            {
              string Result = default(string);
              Result = PR_USERNAME3;
              return Result;
            }
            set
            {
              PR_USERNAME3 = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string USERSTREET
          {
            get
            {
              string Result = default(string);
              Result = PR_USERSTREET;
              return Result;
            }
            set
            {
              PR_USERSTREET = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string USERZIPCODE
          {
            get
            {
              string Result = default(string);
              Result = PR_USERZIPCODE;
              return Result;
            }
            set
            {
              PR_USERZIPCODE = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string USERTOWN
          {
            get
            {
              string Result = default(string);
              Result = PR_USERTOWN;
              return Result;
            }
            set
            {
              PR_USERTOWN = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string USERPHONE
          {
            get
            {
              string Result = default(string);
              Result = PR_USERPHONE;
              return Result;
            }
            set
            {
              PR_USERPHONE = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string USERPHONEMOBILE
          {
            get
            {
              string Result = default(string);
              Result = PR_USERPHONEMOBILE;
              return Result;
            }
            set
            {
              PR_USERPHONEMOBILE = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string USERFAX
          {
            get
            {
              string Result = default(string);
              Result = PR_USERFAX;
              return Result;
            }
            set
            {
              PR_USERFAX = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string USERMAIL
          {
            get
            {
              string Result = default(string);
              Result = PR_USERMAIL;
              return Result;
            }
            set
            {
              PR_USERMAIL = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string BANKNAME
          {
            get
            {
              string Result = default(string);
              Result = PR_BANKNAME;
              return Result;
            }
            set
            {
              PR_BANKNAME = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string BANKBLZ
          {
            get
            {
              string Result = default(string);
              Result = PR_BANKBLZ;
              return Result;
            }
            set
            {
              PR_BANKBLZ = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string BANKACCOUNT
          {
            get
            {
              string Result = default(string);
              Result = PR_BANKACCOUNT;
              return Result;
            }
            set
            {
              PR_BANKACCOUNT = value;
            }
          }
          /// <summary>
          /// Float property: getvalue formats it with floattostrf, and setvalue accepts either '.'
          /// or ',' as the decimal mark before parsing.
          /// </summary>
          [System.ComponentModel.Browsable(true)]
          public  float PAKETTARIF
          {
            get
            {
              float Result = default(float);
              Result = PR_PAKETTARIF;
              return Result;
            }
            set
            {
              PR_PAKETTARIF = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  float ADRCHECKTARIF
          {
            get
            {
              float Result = default(float);
              Result = PR_ADRCHECKTARIF;
              return Result;
            }
            set
            {
              PR_ADRCHECKTARIF = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  float GUTSCHRIFT
          {
            get
            {
              float Result = default(float);
              Result = PR_GUTSCHRIFT;
              return Result;
            }
            set
            {
              PR_GUTSCHRIFT = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string ABGERECHNETBIS
          {
            get
            {
              string Result = default(string);
              Result = PR_ABGERECHNETBIS;
              return Result;
            }
            set
            {
              PR_ABGERECHNETBIS = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string SENDER1
          {
            get
            {
              string Result = default(string);
              Result = PR_SENDER1;
              return Result;
            }
            set
            {
              PR_SENDER1 = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string SENDER2
          {
            get
            {
              string Result = default(string);
              Result = PR_SENDER2;
              return Result;
            }
            set
            {
              PR_SENDER2 = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string SENDER3
          {
            get
            {
              string Result = default(string);
              Result = PR_SENDER3;
              return Result;
            }
            set
            {
              PR_SENDER3 = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string SENDERSTREET
          {
            get
            {
              string Result = default(string);
              Result = PR_SENDERSTREET;
              return Result;
            }
            set
            {
              PR_SENDERSTREET = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string SENDERZIPCODE
          {
            get
            {
              string Result = default(string);
              Result = PR_SENDERZIPCODE;
              return Result;
            }
            set
            {
              PR_SENDERZIPCODE = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string SENDERTOWN
          {
            get
            {
              string Result = default(string);
              Result = PR_SENDERTOWN;
              return Result;
            }
            set
            {
              PR_SENDERTOWN = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string SENDERLOGO
          {
            get
            {
              string Result = default(string);
              Result = PR_SENDERLOGO;
              return Result;
            }
            set
            {
              PR_SENDERLOGO = value;
            }
          }
          /// <summary>
          /// Integer property: cleared to 0 by setdefaults and parsed through stringtoint by both
          /// insertstr and setvalue.
          /// </summary>
          [System.ComponentModel.Browsable(true)]
          public  int FRACHTFUEHRER
          {
            get
            {
              int Result = default(int);
              Result = PR_FRACHTFUEHRER;
              return Result;
            }
            set
            {
              PR_FRACHTFUEHRER = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string ZUSATZLEISTUNG
          {
            get
            {
              string Result = default(string);
              Result = PR_ZUSATZLEISTUNG;
              return Result;
            }
            set
            {
              PR_ZUSATZLEISTUNG = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  int PAKETCOUNTER
          {
            get
            {
              int Result = default(int);
              Result = PR_PAKETCOUNTER;
              return Result;
            }
            set
            {
              PR_PAKETCOUNTER = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  int ADRCHECKCOUNTER
          {
            get
            {
              int Result = default(int);
              Result = PR_ADRCHECKCOUNTER;
              return Result;
            }
            set
            {
              PR_ADRCHECKCOUNTER = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string PROVNO
          {
            get
            {
              string Result = default(string);
              Result = PR_PROVNO;
              return Result;
            }
            set
            {
              PR_PROVNO = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string DUMMY1
          {
            get
            {
              string Result = default(string);
              Result = PR_DUMMY1;
              return Result;
            }
            set
            {
              PR_DUMMY1 = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string DUMMY2
          {
            get
            {
              string Result = default(string);
              Result = PR_DUMMY2;
              return Result;
            }
            set
            {
              PR_DUMMY2 = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string ADRESSHTM
          {
            get
            {
              string Result = default(string);
              Result = PR_ADRESSHTM;
              return Result;
            }
            set
            {
              PR_ADRESSHTM = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string PCNAME
          {
            get
            {
              string Result = default(string);
              Result = PR_PCNAME;
              return Result;
            }
            set
            {
              PR_PCNAME = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string LASTVISIT
          {
            get
            {
              string Result = default(string);
              Result = PR_LASTVISIT;
              return Result;
            }
            set
            {
              PR_LASTVISIT = value;
            }
          }
          /// <summary>
          /// Has an explicit starting value from setdefaults. Through insertstr it takes whatever
          /// the line's corresponding field parses to.
          /// </summary>
          [System.ComponentModel.Browsable(true)]
          public  int MAXLOADINGS
          {
            get
            {
              int Result = default(int);
              Result = PR_MAXLOADINGS;
              return Result;
            }
            set
            {
              PR_MAXLOADINGS = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  int LOADINGSTODAY
          {
            get
            {
              int Result = default(int);
              Result = PR_LOADINGSTODAY;
              return Result;
            }
            set
            {
              PR_LOADINGSTODAY = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  int MAXIDENTCODESPERLOADING
          {
            get
            {
              int Result = default(int);
              Result = PR_MAXIDENTCODESPERLOADING;
              return Result;
            }
            set
            {
              PR_MAXIDENTCODESPERLOADING = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string TTUSER
          {
            get
            {
              string Result = default(string);
              Result = PR_TTUSER;
              return Result;
            }
            set
            {
              PR_TTUSER = value;
            }
          }
          /// <summary>
          /// Upper-cased as TRACKINGPASSWORD, this property name is the SQL column and the lookup
          /// key; the backing field's different name is never used.
          /// </summary>
          [System.ComponentModel.Browsable(true)]
          public  string TrackingPassword
          {
            get
            {
              string Result = default(string);
              Result = TrackingPasswordValue;
              return Result;
            }
            set
            {
              TrackingPasswordValue = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string TTSOURCEFILE
          {
            get
            {
              string Result = default(string);
              Result = PR_TTSOURCEFILE;
              return Result;
            }
            set
            {
              PR_TTSOURCEFILE = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  float EMAILTARIF
          {
            get
            {
              float Result = default(float);
              Result = PR_EMAILTARIF;
              return Result;
            }
            set
            {
              PR_EMAILTARIF = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string EMAILREPLYTO
          {
            get
            {
              string Result = default(string);
              Result = PR_EMAILREPLYTO;
              return Result;
            }
            set
            {
              PR_EMAILREPLYTO = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string EMAILSRACHE
          {
            get
            {
              string Result = default(string);
              Result = PR_EMAILSRACHE;
              return Result;
            }
            set
            {
              PR_EMAILSRACHE = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string EMAILTERMIN
          {
            get
            {
              string Result = default(string);
              Result = PR_EMAILTERMIN;
              return Result;
            }
            set
            {
              PR_EMAILTERMIN = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string TTMODE
          {
            get
            {
              string Result = default(string);
              Result = PR_TTMODE;
              return Result;
            }
            set
            {
              PR_TTMODE = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string MAKLERNO
          {
            get
            {
              string Result = default(string);
              Result = PR_MAKLERNO;
              return Result;
            }
            set
            {
              PR_MAKLERNO = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string MO_CUSTNO
          {
            get
            {
              string Result = default(string);
              Result = PR_MO_CUSTNO;
              return Result;
            }
            set
            {
              PR_MO_CUSTNO = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string DEPOT
          {
            get
            {
              string Result = default(string);
              Result = PR_DEPOT;
              return Result;
            }
            set
            {
              PR_DEPOT = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string LOGOLINK
          {
            get
            {
              string Result = default(string);
              Result = PR_LOGOLINK;
              return Result;
            }
            set
            {
              PR_LOGOLINK = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string MATCHCODE
          {
            get
            {
              string Result = default(string);
              Result = PR_MATCHCODE;
              return Result;
            }
            set
            {
              PR_MATCHCODE = value;
            }
          }
          /// <summary>
          /// Upper-cased as MATCHCUSTOMERNUMBER, this property name is the SQL column and the
          /// lookup key, independent of the name of its backing field.
          /// </summary>
          [System.ComponentModel.Browsable(true)]
          public  string MatchCustomerNumber
          {
            get
            {
              string Result = default(string);
              Result = MatchCustomerNumberValue;
              return Result;
            }
            set
            {
              MatchCustomerNumberValue = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string ACC_KIND
          {
            get
            {
              string Result = default(string);
              Result = PR_ACC_KIND;
              return Result;
            }
            set
            {
              PR_ACC_KIND = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  float PREPAYED
          {
            get
            {
              float Result = default(float);
              Result = PR_PREPAYED;
              return Result;
            }
            set
            {
              PR_PREPAYED = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string PREPAYEDACCOUNT
          {
            get
            {
              string Result = default(string);
              Result = PR_PREPAYEDACCOUNT;
              return Result;
            }
            set
            {
              PR_PREPAYEDACCOUNT = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string BANK_ACCOUNT_NAME
          {
            get
            {
              string Result = default(string);
              Result = PR_BANK_ACCOUNT_NAME;
              return Result;
            }
            set
            {
              PR_BANK_ACCOUNT_NAME = value;
            }
          }
          [System.ComponentModel.Browsable(true)]
          public  string EMAILCC
          {
            get
            {
              string Result = default(string);
              Result = PR_EMAILCC;
              return Result;
            }
            set
            {
              PR_EMAILCC = value;
            }
          }
          /// <summary>
          /// Gibt die innerhalb der Instanz belegten Ressourcen frei
          /// </summary>
          /// <returns>void</returns>
          public  void Free() {TObjectHelper.Free(this);}
          /// <summary>
          /// Ermittelt den Laufzeit-Typ einer Instanz
          /// </summary>
          /// <returns>Klassenreferenz der Instanz</returns>
          [return: TAliasType(typeof(ClassRef))]
          public  ClassRef ClassType() {return TObjectHelper.ClassType(this);}
          /// <summary>
          /// These static class-level methods take a WebUserClassRef as Self and forward each call
          /// unchanged to TObjectHelper with that class reference.
          /// </summary>
          [TMethod(4u)]
          public static string ClassName(WebUserClassRef Self) {return TObjectHelper.ClassName(Self);}
          [TMethod(4u)]
          public static bool ClassNameIs(WebUserClassRef Self, [In]string Name) {return TObjectHelper.ClassNameIs(Self, Name);}
          [TMethod(4u)]
          [return: TAliasType(typeof(ClassRef))]
          public static ClassRef ClassParent(WebUserClassRef Self) {return TObjectHelper.ClassParent(Self);}
          [TMethod(4u)]
          public static Type ClassInfo(WebUserClassRef Self) {return TObjectHelper.ClassInfo(Self);}
          [TMethod(4u)]
          public static bool InheritsFrom(WebUserClassRef Self, ClassRef AClass) {return TObjectHelper.InheritsFrom(Self, AClass);}
          [TMethod(4u)]
          public static MemberInfo MethodAddress(WebUserClassRef Self, [In]string AName) {return TObjectHelper.MethodAddress(Self, AName);}
          [TMethod(4u)]
          public static string MethodName(WebUserClassRef Self, MemberInfo ACode) {return TObjectHelper.MethodName(Self, ACode);}
          /// <summary>
          /// Liefert die Adresse eines Datenfeldes einer Instanz
          /// </summary>
          /// <returns>Zeiger auf das Datenfeld, oder nil wenn es das Datenfeld an der Adresse nicht gibt</returns>
          public  object FieldAddress([In]string AName) {return TObjectHelper.FieldAddress(this, AName);}
          /// <summary>
          /// Verteilt eine Interface-Nachricht anhand der Nachrichtennummer
          /// </summary>
          /// <returns>void</returns>
          public  void Dispatch(ref object Message) {TObjectHelper.Dispatch(this, ref Message);}
            /// <summary>
            /// Class reference for TFF_webuser. Its constructor ties it to TFF_webuser's type
            /// handle, and CreateInstance builds a record through the normal constructor, so an
            /// instance made this way already has its property list and defaults.
            /// </summary>
            [ComVisible(false)]
            [CLSCompliant(false)]
            public class WebUserClassRef : ClassRef
            {
                /// <summary>
                /// Shared reference created when the nested class is initialised; callers can use
                /// it instead of constructing their own.
                /// </summary>
                public static WebUserClassRef Instance = new WebUserClassRef();
                public WebUserClassRef()
                {
                    // FInstanceTypeHandle comes from ClassRef. Setting it to TFF_webuser's handle
                    // is what makes this reference describe that class.
                    FInstanceTypeHandle = typeof(TFF_webuser).TypeHandle;
                }
                
                /// <summary>
                /// Virtual, so a derived reference can create a different instance. It returns
                /// object, so callers cast the result to TFF_webuser.
                /// </summary>
                public virtual object CreateInstance()
                {
                    object Result = default(object);
                    Result = new TFF_webuser();
                    return Result;
                }
            }
        }
}
