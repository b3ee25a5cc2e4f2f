/*
 * Fills template lines with values taken from a label object. line_filldata splits off bracketed
 * parts and hands each piece to line_filldata_sub. line_filldata_sub cuts every $-token out of the
 * text, has str_filldata replace it with a label field, a counter, a date or a computed value, and
 * then decodes &#nn; codes. str_filldata applies the token's [..] spec, COPY/LASTCOPY cuts,
 * offsets and check digits, and finally passes the value through translate, which maps it via the
 * translist pairs. parse_if evaluates IF conditions by rewriting each keyword into TRUE or FALSE,
 * partly through str_filldata, and then folding AND/OR pairs. Callers set translist and the
 * counters first, and read gl_value_setted and dollar_kam_vor afterwards as side results of a
 * fill.
 */
using System;
using Borland.Vcl;
using Borland.Delphi;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Cs5func;
using netfunc;
using static Borland.Delphi.Units.System;

namespace IFTMIN
{
  public class TIFTMIN
  {
    public object BackingObject;
    public TIFTMIN m_IFTMIN;
    /// <summary>
    /// Lines of the form key=value. translate replaces a whole value with the text after '=' when
    /// the PhoneticKey of the value matches the PhoneticKey of the key.
    /// </summary>
    public TStrings translist;
    public bool lineformat;
    public bool no_delimiter;
    public bool auch_leersegmente;
    public char delimiter;
    public TStrings followstrings;
    public int text_count;
    /// <summary>
    /// The counters sank_count through csehead_count are only read in this class: str_filldata
    /// prints them for the SANK_COUNT, SAPO_COUNT, SAZU_COUNT, SAPA_COUNT, SAZO_COUNT and
    /// CSEHEADCOUNT tokens, so the caller must keep them current before filling a line.
    /// </summary>
    public int sank_count;
    public int sapo_count;
    public int sazu_count;
    public int sapa_count;
    public int sazo_count;
    public int sane_count;
    public int csehead_count;
    /// <summary>
    /// str_filldata sets this to true whenever a token produced a value; for FF_ fields it does so
    /// only when the value is not empty, 0,00 or 0.00. Nothing in this class sets it back to false,
    /// so the caller must reset it before a fill to learn whether that fill hit anything.
    /// </summary>
    public bool gl_value_setted;
    /// <summary>
    /// Each str_filldata call resets this and sets it only when its input began with '$'.
    /// line_filldata_sub sets it before each nested str_filldata call, which resets it again, so
    /// after a fill it reflects the last str_filldata call.
    /// </summary>
    public bool dollar_kam_vor;
    /// <summary>
    /// LINECOUNTER tokens print linecounter + 1; the field itself is not changed here.
    /// </summary>
    public int linecounter;
    public string yyyymmdd;
    public string hhmmss;
    public string lastekpnr;
    public string lastadr;
    /// <summary>
    /// checkformat, formatstartchar and formatendchar are static, so every instance shares them.
    /// Each constructor call sets them back to true, '[' and ']', which also undoes any change
    /// another instance made.
    /// </summary>
    public static bool checkformat = true;
    public static char formatstartchar = '[';
    public static char formatendchar = ']';
    public TIFTMIN()
    {
      checkformat = true;
      formatstartchar = '[';
      formatendchar = ']';
    }

    public void Free()
    {
      TObjectHelper.Free(this);
    }
    
    /// <summary>
    /// Looks sstr up in translist. Each entry is split at its first '=', and when PhoneticKey(sstr,
    /// 1) and PhoneticKey(key, 1) compare equal via ciw, sstr becomes the right-hand text. Later
    /// entries are tested against the already replaced value, so with entries A=B and B=C an input
    /// A ends as C. An empty or null list leaves sstr unchanged. Any exception while scanning is
    /// swallowed, and sstr keeps whatever value it held at that point.
    /// </summary>
    public void translate(ref string sstr)
    {
      string totranslate;
      string translated;
      int epos = 0;
      int l = 0;
      
      try
      {
        if ((translist != null) && (translist.Count > 0))
        {
          for (l = 0; l <= (translist.Count - 1); l++)
          {
            // Pos is 1-based and returns 0 when '=' is missing, so lines without '=' are skipped;
            // a line starting with '=' yields an empty key.
            epos = System.Convert.ToInt32(Pos("=", translist.get_Strings(l)));
            if (epos > 0)
            {
              totranslate = Borland.Delphi.Units.System.cjd(translist.get_Strings(l), 1, epos - 1);
              translated = Borland.Delphi.Units.System.cjd(translist.get_Strings(l), epos + 1, (translist.get_Strings(l)?.Length ?? 0) - epos);
              if(ciw(Cs5func.Units.Cs5func.PhoneticKey(sstr, 1), Cs5func.Units.Cs5func.PhoneticKey(totranslate, 1)) == 0)
              {
                sstr = translated;
              }
            }
          }
        }
      }
      catch (Exception)
      {
      }
    }
    
    /// <summary>
    /// Evaluates an IF line against a label and returns true only if the line reduces to exactly
    /// TRUE. The line is normalised first. Then each known keyword in turn is replaced everywhere
    /// by TRUE or FALSE, with a preceding NOT inverting it. Finally, adjacent TRUE/FALSE pairs
    /// joined by AND or OR are folded. For example, with ff_spmt_colli_count 3 and ff_cse_cc DE, IF
    /// MEHRCOLLI AND NOT AUSLAND becomes IF TRUE AND TRUE and then TRUE. Text the steps cannot
    /// reduce, such as an unknown word, stays in the line and yields false.
    /// </summary>
    public bool parse_if(string zzeile, FFEtikett.TFF_Etikett iflabel)
    {
      bool result = false;
      int b = 0, f = 0;
      string erg = "";
      string vergleichsbegriff = "", zuvergleichenderbegriff = "", rerumpf = "";
      zzeile = Cs5func.Units.Cs5func.PhoneticKey(zzeile, 1);
      // Braces are removed, so grouping has no effect on the flat AND/OR folding at the end.
      zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "{", "", 0);
      zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "}", "", 0);
      // NOT CODE is glued into NOTCODE so that step 14 handles it as a keyword of its own. Step 14
      // runs before step 15, so every NOTCODE is already gone before step 15 searches for CODE,
      // which NOTCODE contains.
      zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "NOT CODE", "NOTCODE", 0);
      zzeile = zzeile.Trim();
      // Removes the '$' from a leading $IF so the line starts with IF, and that IF is stripped
      // after the keyword steps.
      zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "$IF", "IF", 1);
      // b is the step number, and the steps run in a fixed order. Keywords are found by plain
      // substring search, so any word that contains a keyword, for example one containing EQ or
      // LT, is rewritten as well.
      for (b = 1; b <= 21; b++)
      {
        switch (b)
        {
        case 1 : 
          erg = "EQ";
          break;
        case 2 : 
          erg = "GT";
          break;
        case 3 : 
          erg = "LT";
          break;
        case 4 : 
          erg = "EMPTY";
          break;
        case 5 : 
          erg = "FIND";
          break;
        case 10 : 
          erg = "COLLIMASTER";
          break;
        case 11 : 
          erg = "COLLICHILD";
          break;
        case 12 : 
          erg = "MEHRCOLLI";
          break;
        case 13 : 
          erg = "AUSLAND";
          break;
        case 14 : 
          erg = "NOTCODE";
          break;
        case 15 : 
          erg = "CODE";
          break;
        case 16 : 
          erg = "ONHOLD";
          break;
        case 17 : 
          erg = "ROUTED";
          break;
        case 18 : 
          erg = "LASTCOLLI";
          break;
        case 19 : 
          erg = "EUROPE";
          break;
        case 20 : 
          erg = "CASHSERVICE";
          break;
        case 21 : 
          erg = "WIEDERHOLUNGSDRUCK";
          break;
        }
        if (iflabel.ff_spmt_colli_count == 0)
        {
          iflabel.ff_spmt_colli_count = iflabel.ff_spmt_colli_count;
        }
        int anzcolli = iflabel.ff_spmt_colli_count;
        // Repeats until erg no longer appears in the line. Every case either leaves erg as the
        // keyword or extends it, and the replacement after the switch removes each occurrence of
        // erg, which ends the loop.
        while (Pos(erg, zzeile) > 0)
        {
          // result is reset for each occurrence so that a hit from the previous pass does not
          // carry over.
          result = false;
          switch (b)
          {
          case 1 : 
            // EQ(…), GT(…), LT(…) and FIND(…) pass the text from the keyword up to the first ')'
            // to str_filldata and count a filled value of TRUE as a hit. The filled value then
            // takes that text's place in the line, and through erg it is itself turned into TRUE
            // or FALSE below.
            f = Pos("EQ(", zzeile);
            if (f > 0)
            {
              vergleichsbegriff = Borland.Delphi.Units.System.cjd(zzeile, f, (zzeile?.Length ?? 0) - f + 2);
              f = Pos(")", vergleichsbegriff);
              vergleichsbegriff = Borland.Delphi.Units.System.cjd(vergleichsbegriff, 1, f);
              str_filldata(ref vergleichsbegriff, 1, iflabel);
              erg = vergleichsbegriff;
              if (Borland.Delphi.Units.System.ciw(erg, "TRUE") == 0)
              {
                result = true;
              }
              // zzeile is unchanged at this point, so the keyword is found again. The text before
              // the keyword and the text after the first ')' are kept around the filled value.
              f = Pos("EQ(", zzeile);
              zuvergleichenderbegriff = Borland.Delphi.Units.System.cjd(zzeile, 1, f - 1);
              rerumpf = Borland.Delphi.Units.System.cjd(zzeile, f + 3, (zzeile?.Length ?? 0) - f - 2);
              f = Pos(")", rerumpf);
              if (f > 0)
              {
                rerumpf = Borland.Delphi.Units.System.cjd(rerumpf, f + 1, (rerumpf?.Length ?? 0) - (f - 1));
              }
              zzeile = zuvergleichenderbegriff + erg + rerumpf;
            }
            break;
          case 2 : 
            f = Pos("GT(", zzeile);
            if (f > 0)
            {
              vergleichsbegriff = Borland.Delphi.Units.System.cjd(zzeile, f, (zzeile?.Length ?? 0) - f + 2);
              f = Pos(")", vergleichsbegriff);
              vergleichsbegriff = Borland.Delphi.Units.System.cjd(vergleichsbegriff, 1, f);
              str_filldata(ref vergleichsbegriff, 1, iflabel);
              erg = vergleichsbegriff;
              if (Borland.Delphi.Units.System.ciw(erg, "TRUE") == 0)
              {
                result = true;
              }
              f = Pos("GT(", zzeile);
              zuvergleichenderbegriff = Borland.Delphi.Units.System.cjd(zzeile, 1, f - 1);
              rerumpf = Borland.Delphi.Units.System.cjd(zzeile, f + 3, (zzeile?.Length ?? 0) - f - 2);
              f = Pos(")", rerumpf);
              if (f > 0)
              {
                rerumpf = Borland.Delphi.Units.System.cjd(rerumpf, f + 1, (rerumpf?.Length ?? 0) - (f - 1));
              }
              zzeile = zuvergleichenderbegriff + erg + rerumpf;
            }
            break;
          case 3 : 
            f = Pos("LT(", zzeile);
            if (f > 0)
            {
              vergleichsbegriff = Borland.Delphi.Units.System.cjd(zzeile, f, (zzeile?.Length ?? 0) - f + 2);
              f = Pos(")", vergleichsbegriff);
              vergleichsbegriff = Borland.Delphi.Units.System.cjd(vergleichsbegriff, 1, f);
              str_filldata(ref vergleichsbegriff, 1, iflabel);
              erg = vergleichsbegriff;
              if (Borland.Delphi.Units.System.ciw(erg, "TRUE") == 0)
              {
                result = true;
              }
              f = Pos("LT(", zzeile);
              zuvergleichenderbegriff = Borland.Delphi.Units.System.cjd(zzeile, 1, f - 1);
              rerumpf = Borland.Delphi.Units.System.cjd(zzeile, f + 3, (zzeile?.Length ?? 0) - f - 2);
              f = Pos(")", rerumpf);
              if (f > 0)
              {
                rerumpf = Borland.Delphi.Units.System.cjd(rerumpf, f + 1, (rerumpf?.Length ?? 0) - (f - 1));
              }
              zzeile = zuvergleichenderbegriff + erg + rerumpf;
            }
            break;
          case 4 : 
            // EMPTY(name) looks name up with iflabel.getvalue and is a hit when the result
            // compares equal to the empty string. erg becomes the text TRUE or FALSE, which the
            // replacement below maps to itself. NOT is then resolved through "NOT TRUE" or "NOT
            // FALSE".
            f = Pos("EMPTY(", zzeile);
            if (f > 0)
            {
              vergleichsbegriff = Borland.Delphi.Units.System.cjd(zzeile, f + 6, (zzeile?.Length ?? 0) - f - 5);
              f = Pos(")", vergleichsbegriff);
              if (f > 0)
              {
                vergleichsbegriff = Borland.Delphi.Units.System.cjd(vergleichsbegriff, 1, f - 1);
              }
              vergleichsbegriff = iflabel.getvalue(vergleichsbegriff);
              if (Borland.Delphi.Units.System.ciw(vergleichsbegriff, "") == 0)
              {
                erg = "TRUE";
                result = true;
              }
              else
              {
                erg = "FALSE";
              }
              f = Pos("EMPTY(", zzeile);
              zuvergleichenderbegriff = Borland.Delphi.Units.System.cjd(zzeile, 1, f - 1);
              rerumpf = Borland.Delphi.Units.System.cjd(zzeile, f + 6, (zzeile?.Length ?? 0) - f - 5);
              f = Pos(")", rerumpf);
              if (f > 0)
              {
                rerumpf = Borland.Delphi.Units.System.cjd(rerumpf, f + 1, (rerumpf?.Length ?? 0) - (f - 1));
              }
              zzeile = zuvergleichenderbegriff + erg + rerumpf;
            }
            break;
          case 10 : 
            // COLLIMASTER with ff_ca_id 38 needs the global IFTMIN.Units.IFTMIN.cse_pos_no to be
            // 1. Otherwise the shipment needs more than one colli and this label must be position
            // 1, so a single-colli shipment never counts here.
            int ca_id = iflabel.ff_ca_id;
            if (ca_id == 38)
            {
              if (IFTMIN.Units.IFTMIN.cse_pos_no == 1)
                result = true;
            }
            else
            {
              //andere Label
              if ((anzcolli > 1) && (iflabel.ff_pos_no == 1))
                result = true;
            }
            break;
          case 11 : 
            // COLLICHILD is true for a later position of a multi-colli shipment or when the global
            // cse_pos_no is above 1. With ff_ca_id 27 it also needs ffincludes("ax"), and without
            // that it stays false.
            int ca_id1 = iflabel.ff_ca_id;
            if (ca_id1 == 27)
            {
              if (iflabel.ffincludes("ax"))
              {
                if (((anzcolli > 1) && (iflabel.ff_pos_no > 1)) || 
                   (IFTMIN.Units.IFTMIN.cse_pos_no > 1))
                  result = true;
              }
            }
            else
            {
              //andere Label
              if (((anzcolli > 1) && (iflabel.ff_pos_no > 1)) || 
                 (IFTMIN.Units.IFTMIN.cse_pos_no > 1))
                result = true;           
            }
            break;
          // MEHRCOLLI reads the count directly: a count of 2 or more gives true.
          case 12 : 
            //es sind mehrere Colli vorhanden
            if (iflabel.ff_spmt_colli_count > 1)
              result = true;
            break;
          // AUSLAND is true for a non-empty ISO number other than 00049, but a country code of DE
          // or D forces it to false regardless. An empty ISO number leaves it false for any
          // country code.
          case 13 : 
            // ist ausland
            if ((ciw(iflabel.FF_cse_cc_isonum, "00049") != 0) && (ciw(iflabel.FF_cse_cc_isonum, "") != 0))
            {
              result = true;
            }
            if (ciw(iflabel.ff_cse_cc, "DE") == 0 || ciw(iflabel.ff_cse_cc, "D") == 0)
            {
              result = false;
            }
            break;
          case 14 : 
            // Takes the two characters after "NOTCODE " as the code and lowercases them. For
            // ff_ca_id 0 to 2 this is a substring test against the lowercased product code;
            // otherwise str_includes decides. The result is true when the code is absent, for
            // example IF NOTCODE AB with ff_ca_id 0 and product code XYZ.
            vergleichsbegriff = Borland.Delphi.Units.System.cjd(zzeile, Pos(erg, zzeile) + (erg?.Length ?? 0) + 1, 2);
            vergleichsbegriff = vergleichsbegriff.Trim();
            vergleichsbegriff = vergleichsbegriff.ToLower();
            if ((iflabel.ff_ca_id >= 0) && (iflabel.ff_ca_id <= 2))
            {
              if (Pos(vergleichsbegriff, iflabel.ff_productcode.ToLower()) == 0)
              {
                result = true;
              }
            }
            else
            {
              if (!Cs5func.Units.Cs5func.str_includes(iflabel.ff_productcode, vergleichsbegriff))
              {
                result = true;
              }
            }
            // erg is extended to, for example, NOTCODE AB so that the code letters are replaced
            // together with the keyword. Letters left in the line would keep it from reducing to
            // TRUE.
            erg = erg + " " + vergleichsbegriff.ToUpper();
            break;
          case 15 : 
            // The CODE X0 form reads three characters, for example X01, uppercases them and looks
            // for #X01 in the product code with the case-sensitive Pos. Other codes use the same
            // two-character test as NOTCODE, with the outcome not inverted.
            if (Pos("CODE X0", zzeile) > 0)
            {
              vergleichsbegriff = Borland.Delphi.Units.System.cjd(zzeile, Pos(erg, zzeile) + (erg?.Length ?? 0) + 1, 3);
              vergleichsbegriff = vergleichsbegriff.Trim();
              vergleichsbegriff = vergleichsbegriff.ToUpper();
              if (Pos("#" + vergleichsbegriff, iflabel.ff_productcode) > 0)
              {
                result = true;
              }
              erg = erg + " " + vergleichsbegriff.ToUpper();
            }
            else
            {
              vergleichsbegriff = Borland.Delphi.Units.System.cjd(zzeile, Pos(erg, zzeile) + (erg?.Length ?? 0) + 1, 2);
              vergleichsbegriff = vergleichsbegriff.Trim();
              vergleichsbegriff = vergleichsbegriff.ToLower();
              if ((iflabel.ff_ca_id >= 0) && (iflabel.ff_ca_id <= 2))
              {
                if (Pos(vergleichsbegriff, iflabel.ff_productcode.ToLower()) > 0)
                {
                  result = true;
                }
              }
              else
              {
                if (Cs5func.Units.Cs5func.str_includes(iflabel.ff_productcode, vergleichsbegriff))
                {
                  result = true;
                }
              }
              erg = erg + " " + vergleichsbegriff.ToUpper();
            }
            break;
          case 16 : 
            //ist ONHOLD
            vergleichsbegriff = Borland.Delphi.Units.System.cjd(zzeile, Pos(erg, zzeile) + (erg?.Length ?? 0) + 1, 2);
            // erg is not extended in this case, so only the word ONHOLD itself is replaced.
            vergleichsbegriff = vergleichsbegriff.Trim();
            vergleichsbegriff = vergleichsbegriff.ToUpper();
            // A hit needs HOLD followed or preceded by a space in the keyed ff_cse_name1 or
            // ff_cse_name2, so a name that is just HOLD does not match. The ISO number must also
            // differ from 00049.
            if (Pos("HOLD ", Cs5func.Units.Cs5func.PhoneticKey(iflabel.ff_cse_name1, 1)) > 0 || Pos("HOLD ", Cs5func.Units.Cs5func.PhoneticKey(iflabel.ff_cse_name2, 1)) > 0 || Pos(" HOLD", Cs5func.Units.Cs5func.PhoneticKey(iflabel.ff_cse_name1, 1)) > 0 || Pos(" HOLD", Cs5func.Units.Cs5func.PhoneticKey(iflabel.ff_cse_name2, 1)) > 0)
            {
              if (ciw(iflabel.FF_cse_cc_isonum, "00049") != 0)
              {
                result = true;
              }
            }
            break;
          // ROUTED is true when ff_pos_routingcode1 is neither empty nor "0".
          case 17 : 
            //ist ROUTED
            if ((ciw(iflabel.ff_pos_routingcode1, "") != 0) && (ciw(iflabel.ff_pos_routingcode1, "0") != 0))
            {
              result = true;
            }
            else
            {
              result = false;
            }
            break;
          // LASTCOLLI is true when the position equals the colli count, for example position 3 of
          // 3.
          case 18 : 
            // Ist letztes Colli
            if (iflabel.ff_spmt_colli_count == iflabel.ff_pos_no)
            {
              result = true;
            }
            break;
          // Only the exact text "1" in ff_cse_europe counts.
          case 19 : 
            // Ist europaweit-Sendung    
            if (ciw(iflabel.ff_cse_europe, "1") == 0)
            {
              result = true;
            }
            break;
          // Any amount above 0 counts; zero or a negative amount gives false.
          case 20 : 
            // Hat Cashservicebetrag
            result = iflabel.ff_pos_cashservice_amount > 0;
            break;
          // WIEDERHOLUNGSDRUCK is true when ff_pos_identcode contains '#'.
          case 21 : 
            if (Pos("#", iflabel.ff_pos_identcode) > 0)
            {
              result = true;
            }
            break;
          // FIND(…) is evaluated through str_filldata in the same way as EQ(…), with a filled
          // value of TRUE as the hit.
          case 5 : 
            f = Pos("FIND(", zzeile);
            if (f > 0)
            {
              vergleichsbegriff = Borland.Delphi.Units.System.cjd(zzeile, f, (zzeile?.Length ?? 0) - f + 2);
              f = Pos(")", vergleichsbegriff);
              vergleichsbegriff = Borland.Delphi.Units.System.cjd(vergleichsbegriff, 1, f);
              str_filldata(ref vergleichsbegriff, 1, iflabel);
              erg = vergleichsbegriff;
              if (Borland.Delphi.Units.System.ciw(erg, "TRUE") == 0)
              {
                result = true;
              }
              f = Pos("FIND(", zzeile);
              zuvergleichenderbegriff = Borland.Delphi.Units.System.cjd(zzeile, 1, f - 1);
              rerumpf = Borland.Delphi.Units.System.cjd(zzeile, f + 3, (zzeile?.Length ?? 0) - f - 2);
              f = Pos(")", rerumpf);
              if (f > 0)
              {
                rerumpf = Borland.Delphi.Units.System.cjd(rerumpf, f + 1, (rerumpf?.Length ?? 0) - (f - 1));
              }
              zzeile = zuvergleichenderbegriff + erg + rerumpf;
            }
            break;
          }
          // A preceding NOT is resolved first, so NOT MEHRCOLLI with a hit becomes FALSE rather
          // than NOT TRUE. Every remaining occurrence of erg then becomes TRUE or FALSE.
          if (result)
          {
            zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "NOT " + erg, "FALSE", 0);
            zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, erg, "TRUE", 0);
          }
          else
          {
            zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "NOT " + erg, "TRUE", 0);
            zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, erg, "FALSE", 0);
          }
          // erg may now hold filled or extended text, so it is set back to the step's keyword for
          // the while test.
          switch (b)
          {
          case 1 : 
            erg = "EQ";
            break;
          case 2 : 
            erg = "GT";
            break;
          case 3 : 
            erg = "LT";
            break;
          case 4 : 
            erg = "EMPTY";
            break;
          case 5 : 
            erg = "FIND";
            break;
          case 9 : 
            erg = "GROUPCODE";
            break;
          case 10 : 
            erg = "COLLIMASTER";
            break;
          case 11 : 
            erg = "COLLICHILD";
            break;
          case 12 : 
            erg = "MEHRCOLLI";
            break;
          case 13 : 
            erg = "AUSLAND";
            break;
          case 14 : 
            erg = "NOTCODE";
            break;
          case 15 : 
            erg = "CODE";
            break;
          case 16 : 
            erg = "ONHOLD";
            break;
          case 17 : 
            erg = "ROUTED";
            break;
          case 18 : 
            erg = "LASTCOLLI";
            break;
          case 19 : 
            erg = "EUROPE";
            break;
          case 20 : 
            erg = "CASHSERVICE";
            break;
          case 21 : 
            erg = "WIEDERHOLUNGSDRUCK";
            break;
          }
        }
      }
      // Only "IF " with its trailing space is removed; the folding below works on the remaining
      // TRUE/FALSE expression.
      zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "IF ", "", 0);
      
      string vorher;
      // Each pass folds adjacent pairs, AND pairs before OR pairs, and collapses double spaces.
      // For example, TRUE OR FALSE AND FALSE first folds FALSE AND FALSE and then TRUE OR FALSE,
      // giving TRUE. The loop stops when no "AND " or "OR " is left or when a pass changes
      // nothing, so an operand that is not TRUE or FALSE stops it with text left over.
      do
      {
        vorher = zzeile;
        zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "TRUE AND TRUE", "TRUE", 0);
        zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "TRUE AND FALSE", "FALSE", 0);
        zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "FALSE AND TRUE", "FALSE", 0);
        zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "FALSE AND FALSE", "FALSE", 0);
        zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "TRUE OR TRUE", "TRUE", 0);
        zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "FALSE OR TRUE", "TRUE", 0);
        zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "TRUE OR FALSE", "TRUE", 0);
        zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "FALSE OR FALSE", "FALSE", 0);
        zzeile = Cs5func.Units.Cs5func.suchen_ersetzen(zzeile, "  ", " ", 0);
      } while (((Pos("AND ", zzeile) != 0) || (Pos("OR ", zzeile) != 0)) && (ciw(vorher, zzeile) != 0));
      zzeile = zzeile.Trim();
      Cs5func.Units.Cs5func.plot_protokoll("    IFTMIN.parse_if zzeile am ende:" + zzeile);
      // Only a line that is exactly TRUE after trimming counts; an empty line or leftover text
      // gives false.
      result = ciw(zzeile, "TRUE") == 0;
      return result;
    }
    /// <summary>
    /// Replaces one token by its value, in place. Modifiers are parsed off first: a [..] spec,
    /// LASTCOPY, COPY or CHECKDIGIT wrappers and, for FF_ names, +n or *n. The bare name is then
    /// compared with fixed keywords and, when a label is given, with label keywords and FF_ fields;
    /// a name that matches nothing stays as text. After that come, in order, the cuts, PhoneticKey
    /// when sndxstufe &gt; 0, translate, padding, arithmetic, the check digit and the number
    /// format.
    /// </summary>
    public void str_filldata(ref string sstr, int sndxstufe, FFEtikett.TFF_Etikett strlabel)
    {
      int dez = 0, vz = 0, nz = 0, len = 0, netto = 0, brutto = 0, b = 0;
      float breite = 0, hoehe = 0, laenge = 0, volume = 0;
      float vmultvalue = 0, vaddvalue = 0;
      string hsstr = "", formatstr = "";
      // An empty token stays empty, and none of the steps run.
      if (ciw(sstr, "") != 0)
      {
        vz = 0;
        nz = 0;
        dez = 0;
        len = 0;
        netto = 0;
        brutto = 0;
        vmultvalue = 0;
        vaddvalue = 0;
        formatstr = "";
        bool rs = false;
        bool truevorhanden = false;
        rs = false;
        dollar_kam_vor = false;
        // A token that still has its '$' attached is accepted; only a '$' at the very start is
        // removed, and dollar_kam_vor records it.
        if (Pos("$", sstr) == 1)
        {
          sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, "$", "", 1);
          dollar_kam_vor = true;
        }
        if (Pos("IDENTCODE", Cs5func.Units.Cs5func.PhoneticKey(sstr, 1)) > 0)
        {
          vaddvalue = 0;
        }
        // A token containing DANG_CLASS sends the label's get_string() to web_plot before it is
        // filled.
        if (Pos("DANG_CLASS", sstr) > 0)
        {
          Cs5func.Units.Cs5func.web_plot(strlabel.get_string());
        }
        // With checkformat on, the text between the first formatstartchar and the first
        // formatendchar is a spec, and the token is cut to the part before the start char. A spec
        // containing '.', ',', '#' or 'V' is a FormatFloat pattern. '<=n' or '<n' limits the value
        // to its first n characters, '>n' sets dez, and a bare number n sets vz for strformat. For
        // example, FF_NAME[<10] keeps at most 10 characters.
        if (checkformat)
        {
          //auf format überprüfen
          int sb = Pos(Convert.ToString(formatstartchar), sstr);
          int se = Pos(Convert.ToString(formatendchar), sstr);
          // Both chars must be present, with the end char after the start char; otherwise the
          // token is used whole, brackets included.
          if ((sb > 0) && (se > sb))
          {
            try
            {
              hsstr = Borland.Delphi.Units.System.cjd(sstr, sb + 1, se - sb - 1);
              if (((Pos(".", hsstr) > 0) || (Pos(",", hsstr) > 0)) || (Pos("#", hsstr) > 0) || (Pos("V", hsstr) > 0))
              {
                // V stands for a point in the pattern. It is turned into '.' for FormatFloat, and
                // truevorhanden later strips the separators from the formatted result.
                if (Pos("V", hsstr) > 0)
                {
                  hsstr = Cs5func.Units.Cs5func.suchen_ersetzen(hsstr, "V", ".", 0);
                  truevorhanden = true;
                }
                hsstr = Cs5func.Units.Cs5func.suchen_ersetzen(hsstr, "V", ".", 0);
                formatstr = hsstr;
              }
              else
              {
                if (Pos("<=", hsstr) > 0)
                {
                  hsstr = Cs5func.Units.Cs5func.suchen_ersetzen(hsstr, "<=", "", 0);
                  nz = (int)Cs5func.Units.Cs5func.stringtoint(hsstr);
                }
                else
                {
                  if (Pos("<", hsstr) > 0)
                  {
                    hsstr = Cs5func.Units.Cs5func.suchen_ersetzen(hsstr, "<", "", 0);
                    nz = (int)Cs5func.Units.Cs5func.stringtoint(hsstr);
                  }
                  else
                  {
                    if (Pos(">", hsstr) > 0)
                    {
                      hsstr = Cs5func.Units.Cs5func.suchen_ersetzen(hsstr, ">", "", 0);
                      dez = (int)Cs5func.Units.Cs5func.stringtoint(hsstr);
                    }
                    else
                    {
                      vz = (int)Cs5func.Units.Cs5func.stringtoint(hsstr);
                    }
                  }
                }
              }
            }
            catch (Exception)
            {
              // A spec that fails to parse clears vz; settings already taken from it stay.
              vz = 0;
            }
            // Any text after the closing char is dropped together with the spec.
            sstr = Borland.Delphi.Units.System.cjd(sstr, 1, sb - 1);
          }
        }
        // LASTCOPY(name,n) keeps the last n characters of the filled value. It is handled before
        // COPY because COPY is part of LASTCOPY, and removing "COPY(" first would leave LAST in
        // the name. For example, LASTCOPY(FF_X,4) with the value ABCDEFG gives DEFG, and a value
        // of 4 characters or fewer is kept whole.
        if (Pos("LASTCOPY", Cs5func.Units.Cs5func.PhoneticKey(sstr, 1)) > 0)
        {
          sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, "lastcopy(", "", 0);
          sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, "LASTCOPY(", "", 0);
          hsstr = sstr;
          b = Pos(",", sstr);
          sstr = Borland.Delphi.Units.System.cjd(sstr, 1, b - 1);
          hsstr = Borland.Delphi.Units.System.cjd(hsstr, b + 1, (hsstr?.Length ?? 0) - b);
          hsstr = Cs5func.Units.Cs5func.suchen_ersetzen(hsstr, ")", "", 0);
          netto = 0;
          brutto = (int)Cs5func.Units.Cs5func.stringtoint(hsstr);
          rs = true;
        }
        // COPY(name,start,count) stores start in netto and count in brutto; both are applied after
        // the value is filled. For example, COPY(FF_X,2,3) with the value ABCDEFG gives BCD.
        if (Pos("COPY", Cs5func.Units.Cs5func.PhoneticKey(sstr, 1)) > 0)
        {
          sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, "copy(", "", 0);
          sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, "COPY(", "", 0);
          hsstr = sstr;
          b = Pos(",", sstr);
          sstr = Borland.Delphi.Units.System.cjd(sstr, 1, b - 1);
          hsstr = Borland.Delphi.Units.System.cjd(hsstr, b + 1, (hsstr?.Length ?? 0) - b);
          hsstr = Cs5func.Units.Cs5func.suchen_ersetzen(hsstr, ")", "", 0);
          b = Pos(",", hsstr);
          netto = (int)Cs5func.Units.Cs5func.stringtoint(Borland.Delphi.Units.System.cjd(hsstr, 1, b - 1));
          brutto = (int)Cs5func.Units.Cs5func.stringtoint(Borland.Delphi.Units.System.cjd(hsstr, b + 1, (hsstr?.Length ?? 0) - b));
          rs = true;
        }
        // CHECKDIGIT(name,n) stores n in len. After all other steps, the value and n are passed to
        // Get_Pruefziffer_ff, and its result becomes the value.
        if (Pos("CHECKDIGIT", Cs5func.Units.Cs5func.PhoneticKey(sstr, 1)) > 0)
        {
          sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, "checkdigit(", "", 0);
          sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, "CHECKDIGIT(", "", 0);
          hsstr = sstr;
          b = Pos(",", sstr);
          sstr = Borland.Delphi.Units.System.cjd(sstr, 1, b - 1);
          hsstr = Borland.Delphi.Units.System.cjd(hsstr, b + 1, (hsstr?.Length ?? 0) - b);
          hsstr = Cs5func.Units.Cs5func.suchen_ersetzen(hsstr, ")", "", 0);
          len = (int)Cs5func.Units.Cs5func.stringtoint(hsstr);
        }
        
        // For FF_ names, a '+n' part is split off first and then a '*n' part, so only name*m+n
        // yields both. For example, FF_POS_WEIGHT*2+1 with a weight of 3.5 gives 3.5*2=7 and then
        // 7+1=8.
        if (Pos("FF_", sstr) == 1)
        {
          sstr = sstr.Trim();
          b = Pos("+", sstr);
          if (b > 0)
          {
            hsstr = Borland.Delphi.Units.System.cjd(sstr, b + 1, (sstr?.Length ?? 0) - b);
            sstr = Borland.Delphi.Units.System.cjd(sstr, 1, b - 1);
            vaddvalue = checked((float) Cs5func.Units.Cs5func.stringtofloat(hsstr));
          }
          b = Pos("*", sstr);
          if (b > 0)
          {
            hsstr = Borland.Delphi.Units.System.cjd(sstr, b + 1, (sstr?.Length ?? 0) - b);
            sstr = Borland.Delphi.Units.System.cjd(sstr, 1, b - 1);
            vmultvalue = checked((float) Cs5func.Units.Cs5func.stringtofloat(hsstr));
          }
        }
        // From here the bare name is compared with each keyword in turn. A hit replaces sstr with
        // its value, so the later comparisons normally no longer match.
        if (ciw(sstr.ToUpper(), "JULTAG") == 0)
        {
          sstr = Cs5func.Units.Cs5func.get_datum(17, 0);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "YYMMDD") == 0)
        {
          sstr = Cs5func.Units.Cs5func.get_datum(3, 0);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "DDMMYY") == 0)
        {
          sstr = Cs5func.Units.Cs5func.get_datum(19, 0);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "CC") == 0)
        {
          sstr = Cs5func.Units.Cs5func.get_datum(27, 0);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "TOMORROW") == 0)
        {
          sstr = Cs5func.Units.Cs5func.get_datum(10, 1);
          gl_value_setted = true;
        }
        // GLSTIMECODE rebuilds ff_pos_identcode: its third character comes first, then characters
        // 1–2, then 8 characters from position 4, with Get_Pruefziffer_ff(…, 6) appended. For
        // example, ABCDEFGHIJK gives CABDEFGHIJK plus that result. The identcode needs at least
        // three characters, because sstr[2] is indexed directly.
        if (ciw(sstr.ToUpper(), "GLSTIMECODE") == 0)
        {
          sstr = strlabel.ff_pos_identcode;
          sstr = Borland.Delphi.Units.System.cjm(sstr[2]) + Borland.Delphi.Units.System.cjd(sstr, 1, 2) + Borland.Delphi.Units.System.cjd(sstr, 4, 8);
          sstr = sstr + Cs5func.Units.Cs5func.Get_Pruefziffer_ff(sstr, 6);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "DHLHERSTELLER") == 0)
        {
          sstr = Cs5func.Units.Cs5func.herstellerinfo;
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "HEUTE") == 0)
        {
          sstr = Cs5func.Units.Cs5func.get_datum(10, 0);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "PROGRAMDIR") == 0)
        {
          sstr = Cs5func.Units.Cs5func.pgmdir;
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "HH:MM") == 0)
        {
          sstr = Cs5func.Units.Cs5func.get_datum(8, 0);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "PROGRAMDIR") == 0)
        {
          sstr = Cs5func.Units.Cs5func.pgmdir;
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "YYYYMMDD") == 0)
        {
          sstr = Cs5func.Units.Cs5func.get_datum(5, 0);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "SAPO_COUNT") == 0)
        {
          sstr = System.Convert.ToString(sapo_count);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "SANK_COUNT") == 0)
        {
          sstr = System.Convert.ToString(sank_count);
          gl_value_setted = true;
        }
        // SANK_COUNT+1 and SAPO_COUNT+1 are whole keywords: the '+' split above applies only to
        // FF_ names, so '+1' is still part of the name here. The counters themselves are not
        // changed.
        if (ciw(sstr.ToUpper(), "SANK_COUNT+1") == 0)
        {
          sstr = netfunc.Units.netfunc.glnetfunc.inttostr(sank_count + 1);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "SAPO_COUNT+1") == 0)
        {
          sstr = netfunc.Units.netfunc.glnetfunc.inttostr(sapo_count + 1);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "SAZU_COUNT") == 0)
        {
          sstr = System.Convert.ToString(sazu_count);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "SAPA_COUNT") == 0)
        {
          sstr = System.Convert.ToString(sapa_count);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "SAZO_COUNT") == 0)
        {
          sstr = System.Convert.ToString(sazo_count);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "CSEHEADCOUNT") == 0)
        {
          sstr = System.Convert.ToString(csehead_count);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "CCYYMMDDHHMM") == 0)
        {
          sstr = Cs5func.Units.Cs5func.get_datum(5, 0) + Cs5func.Units.Cs5func.get_datum(4, 0);
          gl_value_setted = true;
        }
        // Takes 11 characters from position 4 of the joined get_datum(5, 0) and get_datum(15, 0)
        // texts. For ff_ca_id or FF_src_ca_id 28 it appends Random(99), which gives 0 to 98,
        // through nformat with width 2, and it calls Randomize again each time.
        if (ciw(sstr.ToUpper(), "YMMDDHHMMSS") == 0)
        {
          sstr = Borland.Delphi.Units.System.cjd(Cs5func.Units.Cs5func.get_datum(5, 0) + Cs5func.Units.Cs5func.get_datum(15, 0), 4, 11);
          if (((object) strlabel) != null)
          {
            if ((strlabel.ff_ca_id == 28) || (strlabel.FF_src_ca_id == 28))
            {
              Borland.Delphi.Units.System.Randomize();
              sstr = sstr + Cs5func.Units.Cs5func.nformat(netfunc.Units.netfunc.glnetfunc.inttostr(Borland.Delphi.Units.System.Random(99)), 2);
            }
          }
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "GROUP_SUM_POS_WEIGHT") == 0)
        {
          sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(Cs5func.Units.Cs5func.group_sum_pos_weight, TFloatFormat.ffFixed, 12, 4);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "TOTAL_SUM_CASHSERVICE_VALUE") == 0)
        {
          sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(Cs5func.Units.Cs5func.total_sum_cashservice_value, TFloatFormat.ffFixed, 12, 4);
          gl_value_setted = true;
        }
        // The rate is read from the SPEZIAL section of the program ini; an empty entry falls back
        // to 16.0.
        if (ciw(sstr.ToUpper(), "MWSTSATZ") == 0)
        {
          sstr = Cs5func.Units.Cs5func.get_inistring(Cs5func.Units.Cs5func.get_pgmini_name(), "SPEZIAL", "MWSTSATZ");
          if (ciw(sstr, "") == 0)
          {
            sstr = "16.0";
          }
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "TOTAL_SUM_INSURANCE_VALUE") == 0)
        {
          sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(Cs5func.Units.Cs5func.total_sum_insurance_value, TFloatFormat.ffFixed, 12, 4);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "TOTAL_SUM_INVO_VALUE") == 0)
        {
          sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(Cs5func.Units.Cs5func.total_sum_invo_value, TFloatFormat.ffFixed, 12, 4);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "HHMM") == 0)
        {
          sstr = Cs5func.Units.Cs5func.get_datum(4, 0);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "SSMM") == 0)
        {
          sstr = Cs5func.Units.Cs5func.get_datum(20, 0);
          gl_value_setted = true;
        }
        if (ciw(sstr.ToUpper(), "LINECOUNTER") == 0)
        {
          Int32 tmpval = linecounter + 1;
          String stmpval = Convert.ToString(tmpval);
          sstr = stmpval;
          gl_value_setted = true;
        }
        // Prints the shared IFTMIN.Units.IFTMIN.cse_pos_no, the same value parse_if reads for
        // COLLIMASTER and COLLICHILD.
        if (ciw(sstr.ToUpper(), "CSE_POS_NO") == 0)
        {
          Int32 tmpval = IFTMIN.Units.IFTMIN.cse_pos_no;
          String stmpval = Convert.ToString(tmpval);
          sstr = stmpval;
          gl_value_setted = true;
        }
        // All label keywords and the FF_ lookup below are skipped when strlabel is null, so FF_
        // names then stay as their own text.
        if (((object)strlabel) != null)
        {
          // TEILNAHME and VERFAHREN read a 14-character FF_csr_ACC_NO: TEILNAHME takes characters
          // 13–14 and VERFAHREN characters 11–12, so 12345678901234 gives 34 and 12. Any other
          // length gives 99 or 00.
          if (ciw(sstr.ToUpper(), "TEILNAHME") == 0)
          {
            sstr = strlabel.FF_csr_ACC_NO;
            if (((sstr == null) ? 0 : sstr.Length) == 14)
            {
              sstr = Borland.Delphi.Units.System.cjd(sstr, 13, 2);
            }
            else
            {
              sstr = "99";
            }
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "VERFAHREN") == 0)
          {
            sstr = strlabel.FF_csr_ACC_NO;
            if (((sstr == null) ? 0 : sstr.Length) == 14)
            {
              sstr = Borland.Delphi.Units.System.cjd(sstr, 11, 2);
            }
            else
            {
              sstr = "00";
            }
            gl_value_setted = true;
          }
          // Appends the position number, passed through nformat(…, 2), to ff_spmt_reference.
          if (ciw(sstr.ToUpper(), "FF_SPMT_REFERENCE_POS_NO") == 0)
          {
            Int32 posno = strlabel.ff_pos_no;
            String sposno = Convert.ToString(posno);
            sstr = strlabel.ff_spmt_reference + Cs5func.Units.Cs5func.nformat(sposno, 2);
            gl_value_setted = true;
          }
          // With a cash amount above 0 the value becomes COD;<keyed currency>;<amount with
          // '.'>;<digit>;<reference>. The digit is the first character of Get_Pruefziffer_ff(…, 3)
          // over the amount's characters in reverse order without the '.'; for example, 12,50
          // becomes 12.50 and is reversed to 0521. In the reference, ';' becomes a space, and the
          // reference is cut to 21 characters. When ffincludes("hb") is true the value is just
          // "$".
          if (ciw(sstr.ToUpper(), "GPPRODUCT") == 0)
          {
            if(Cs5func.Units.Cs5func.stringtofloat(strlabel.getvalue("ff_pos_cashservice_amount")) > 0)
            {
              string erg = Cs5func.Units.Cs5func.PhoneticKey(strlabel.getvalue("ff_pos_cashservice_cur"), 1); 
              string hstr = strlabel.getvalue("ff_pos_cashservice_amount");
              hstr = Cs5func.Units.Cs5func.suchen_ersetzen(hstr, ",", ".", 0);
              string hstrc = hstr;
              sstr = "";
              for(int ecounter = (hstrc == null) ? 0 : hstrc.Length; ecounter >= 1; ecounter--)
              {
                if(hstrc[ecounter - 1] != '.')
                {
                  sstr = sstr + Borland.Delphi.Units.System.cjm(hstrc[ecounter - 1]);
                }
              }
              char pz = Cs5func.Units.Cs5func.Get_Pruefziffer_ff(sstr, 3)[0];
              sstr = "COD;" + erg + ";" + hstr + ";" + Borland.Delphi.Units.System.cjm(pz) + ";";
              hstr = strlabel.getvalue("ff_pos_cashservice_reference");
              hstr = Cs5func.Units.Cs5func.suchen_ersetzen(hstr, ";", " ", 0);
              if(((hstr == null) ? 0 : hstr.Length) > 21)
              {
                hstr = Borland.Delphi.Units.System.cjd(hstr, 1, 21);
              }
              sstr = sstr + hstr;
              if(strlabel.ffincludes("hb"))
              {
                sstr = "$";
              }
            }
            else
            {
              // Without a cash amount the value is ff_product_ref2, and ";J" is appended when its
              // first character is T in either case.
              sstr = strlabel.getvalue("ff_productcode");
              sstr = strlabel.getvalue("ff_product_ref2");
              if (ciw(sstr, "") != 0)
              {
                string erg = Borland.Delphi.Units.System.cjm(sstr[0]);
                string erg2;
                if (ciw(erg, null) != 0)
                {
                  erg2 = erg.ToUpper();
                }
                else
                {
                  erg2 = "";
                }
                if (ciw(erg2, "T") == 0)
                {
                  sstr = sstr + ";J";
                }
              }
            }
            sstr = Cs5func.Units.Cs5func.CUTBLANK(sstr, true);
            sstr = Cs5func.Units.Cs5func.CUTBLANK(sstr, false);
            gl_value_setted = true;
          }
          // The cash amount is adjusted only for ff_ca_id 0 with an amount above 0, and here the
          // name is compared as given, without ToUpper. The tariff ini named by get_tarif_name is
          // read in the section from get_ekgebuehr_name. If Ueberweisung_abziehen keys to JA, the
          // amount is printed as is; otherwise the Ueberweisung value is added, for example 50 +
          // 2.5 = 52.5 before floattostring.
          if (((strlabel.ff_ca_id == 0) && (ciw(sstr, "FF_POS_CASHSERVICE_AMOUNT") == 0)) && (Cs5func.Units.Cs5func.stringtofloat(strlabel.getvalue(sstr)) > 0))
          {
            if(ciw(Cs5func.Units.Cs5func.PhoneticKey(Cs5func.Units.Cs5func.get_inistring(Cs5func.Units.Cs5func.get_tarif_name(strlabel.FF_Mandant, false, ""), Cs5func.Units.Cs5func.get_ekgebuehr_name(strlabel.FF_Mandant, 0), "Ueberweisung_abziehen"), 1), "JA") == 0)
            {
              sstr = Cs5func.Units.Cs5func.floattostring(Cs5func.Units.Cs5func.stringtofloat(strlabel.getvalue(sstr)));
            }
            else
            {
              float ueg = 0;
              ueg = checked((float) Cs5func.Units.Cs5func.stringtofloat(Cs5func.Units.Cs5func.get_inistring(Cs5func.Units.Cs5func.get_tarif_name(strlabel.FF_Mandant, false, ""), Cs5func.Units.Cs5func.get_ekgebuehr_name(strlabel.FF_Mandant, 0), "Ueberweisung")));
              sstr = Cs5func.Units.Cs5func.floattostring(checked(Cs5func.Units.Cs5func.stringtofloat(strlabel.getvalue(sstr)) + ueg));
            }
            gl_value_setted = true;
          }
          // Colons are removed from the booking time unless the spec set vz to 5 or more. An empty
          // booking time falls back to get_datum(4, 0).
          if (ciw(sstr.ToUpper(), "FF_BOOKINGTIME") == 0)
          {
            sstr = strlabel.ff_bookingtime;
            if (vz < 5)
            {
              sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ":", "", 0);
            }
            if (ciw(sstr, "") == 0)
            {
              if ((sstr == null ? 0 : sstr.Length) >= 15)
                sstr = Borland.Delphi.Units.System.cjd(sstr, 12, 5);
              else
                sstr = Cs5func.Units.Cs5func.get_datum(4, 0);
            }
            gl_value_setted = true;
          }
          // Looks up the field named by ff_pos_frankatur, and ffincludes("kd") overrides the
          // result with U. For ff_ca_id 8 or 38, a 4-character frankatur then becomes its first
          // three characters, ';' and the fourth character, so ABCD gives ABC;D, which overrides
          // the U.
          if (ciw(sstr.ToUpper(), "FRANKATUR") == 0)
          {
            sstr = "";
            sstr = strlabel.getvalue(strlabel.ff_pos_frankatur);
            if (strlabel.ffincludes("kd"))
            {
              sstr = "U";
            }
            if ((strlabel.ff_ca_id == 8) || (strlabel.ff_ca_id == 38))
            {
              if( ((strlabel.ff_pos_frankatur == null) ? 0 : strlabel.ff_pos_frankatur.Length) == 4)
              {
                sstr= Borland.Delphi.Units.System.cjd(strlabel.ff_pos_frankatur, 1, 3) + ";" + Borland.Delphi.Units.System.cjd(strlabel.ff_pos_frankatur, 4, 1);
                gl_value_setted = true;
              }
            } 
            gl_value_setted = true;
          }
          // Yields the last character of ff_pos_identcode, or a single space when it is empty;
          // only the non-empty case sets gl_value_setted.
          if (ciw(sstr.ToUpper(), "FF_POS_IDENTCODE_PZ") == 0)
          {
            if (ciw(strlabel.ff_pos_identcode, "") != 0)
            {
              sstr = Borland.Delphi.Units.System.cjm(strlabel.ff_pos_identcode[(strlabel.ff_pos_identcode == null) ? 0 : strlabel.ff_pos_identcode.Length - 1]);
              gl_value_setted = true;
            }
            else
            {
              sstr = " ";
            }
          }
          // The PUG keywords read PUG_MODE from the CONFIG section of get_ffini_name(28) and pass
          // it as an integer to the label's PUG methods. The netto value is printed in fixed
          // format with 2 decimals.
          if ((ciw(sstr.ToUpper(), "PUG_NETTO") == 0) || (ciw(sstr.ToUpper(), "PUGNETTO") == 0))
          {
            sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(strlabel.get_PUG_netto((int)Cs5func.Units.Cs5func.stringtoint(Cs5func.Units.Cs5func.get_inistring(Cs5func.Units.Cs5func.get_ffini_name(28), "CONFIG", "PUG_MODE"))), TFloatFormat.ffFixed, 6, 2);
            gl_value_setted = true;
          }
          if ((ciw(sstr.ToUpper(), "PUGDATAMATRIX") == 0) || (ciw(sstr.ToUpper(), "PUG_DATAMATRIX") == 0))
          {
            sstr = strlabel.get_PUG_datamatrixcode((int)Cs5func.Units.Cs5func.stringtoint(Cs5func.Units.Cs5func.get_inistring(Cs5func.Units.Cs5func.get_ffini_name(28), "CONFIG", "PUG_MODE")));
            gl_value_setted = true;
          }
          if ((ciw(sstr.ToUpper(), "PUGSTATUS") == 0) || (ciw(sstr.ToUpper(), "PUG_STATUS") == 0))
          {
            sstr = strlabel.get_PUG_status();
            gl_value_setted = true;
          }
          // The ship-date keywords expect ff_spmt_date in DD.MM.YYYY layout. The YYYYMMDD form
          // joins characters 7–10, 4–5 and 1–2; the DDMMMYYYY form replaces .MM. with a
          // three-letter month name between spaces.
          if (ciw(sstr.ToUpper(), "SHIPDATEYYYYMMDD") == 0)
          {
            sstr = strlabel.getvalue("ff_spmt_date");
            sstr = Borland.Delphi.Units.System.cjd(sstr, 7, 4) + Borland.Delphi.Units.System.cjd(sstr, 4, 2) + Borland.Delphi.Units.System.cjd(sstr, 1, 2);
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "SHIPDATEDDMMYYYY") == 0)
          {
            sstr = strlabel.getvalue("ff_spmt_date");
            sstr = Cs5func.Units.Cs5func.PhoneticKey(sstr, 3);
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "SHIPDATEDDMMMYYYY") == 0)
          {
            sstr = strlabel.getvalue("ff_spmt_date");
            sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ".01.", " Jan ", 0);
            sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ".02.", " Feb ", 0);
            sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ".03.", " Mar ", 0);
            sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ".04.", " Apr ", 0);
            sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ".05.", " Mai ", 0);
            sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ".06.", " Jun ", 0);
            sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ".07.", " Jul ", 0);
            sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ".08.", " Aug ", 0);
            sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ".09.", " Sep ", 0);
            sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ".10.", " Okt ", 0);
            sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ".11.", " Nov ", 0);
            sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ".12.", " Dez ", 0);
            gl_value_setted = true;
          }
          // WEIGHTG prints the weight times 1000 and WEIGHT100 the weight times 10, both rounded
          // with Math.Round, so 2.345 gives 2345 and 23. A weight of 0 or below prints 0.
          if (ciw(sstr.ToUpper(), "WEIGHTG") == 0)
          {
            sstr = strlabel.getvalue("ff_pos_weight");
            if (Cs5func.Units.Cs5func.stringtofloat(sstr) > 0)
            {
              Int64 tmpval = checked((Int64) Math.Round(Cs5func.Units.Cs5func.stringtofloat(sstr) * 1000d));
              String stmpval = Convert.ToString(tmpval);
              sstr = stmpval;
            }
            else
            {
              sstr = "0";
            }
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "WEIGHT100") == 0)
          {
            sstr = strlabel.getvalue("ff_pos_weight");
            if (Cs5func.Units.Cs5func.stringtofloat(sstr) > 0)
            {
              Int64 tmpval = checked((Int64)Math.Round(Cs5func.Units.Cs5func.stringtofloat(sstr) * 10d));
              String stmpval = Convert.ToString(tmpval);
              sstr = stmpval;
            }
            else
            {
              sstr = "0";
            }
            gl_value_setted = true;
          }
          // The dimensions are parsed from ff_pos_dimension on every call with a label, whatever
          // the token is; a parse error leaves all four values at 0. The _MM keywords multiply by
          // 10, the _M keywords divide by 1000, and FF_POS_VOLUME_M divides by 1,000,000,000.
          breite = 0;
          hoehe = 0;
          laenge = 0;
          volume = 0;
          try
          {
            volume = Cs5func.Units.Cs5func.get_volume(strlabel.ff_pos_dimension, ref breite, ref hoehe, ref laenge, "CM");
          }
          catch (Exception)
          {
          }
          if (ciw(sstr.ToUpper(), "FF_SPMT_VOLUME") == 0)
          {
            sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(volume, TFloatFormat.ffFixed, 12, 4);
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "FF_POS_VOLUME") == 0)
          {
            sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(volume, TFloatFormat.ffFixed, 12, 4);
            gl_value_setted = true;
          }
          // LENGTH reads breite, WIDTH reads hoehe and HEIGHT reads laenge, as get_volume fills
          // them by reference; the same mapping holds for all three unit variants.
          if (ciw(sstr.ToUpper(), "FF_POS_LENGTH_MM") == 0)
          {
            sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(checked(breite * 10d), TFloatFormat.ffFixed, 5, 2);
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "FF_POS_WIDTH_MM") == 0)
          {
            sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(checked(hoehe * 10d), TFloatFormat.ffFixed, 5, 2);
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "FF_POS_HEIGHT_MM") == 0)
          {
            sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(checked(laenge * 10d), TFloatFormat.ffFixed, 5, 2);
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "FF_POS_LENGTH") == 0)
          {
            sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(breite, TFloatFormat.ffFixed, 3, 2);
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "FF_POS_WIDTH") == 0)
          {
            sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(hoehe, TFloatFormat.ffFixed, 3, 2);
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "FF_POS_HEIGHT") == 0)
          {
            sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(laenge, TFloatFormat.ffFixed, 3, 2);
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "FF_POS_VOLUME_M") == 0)
          {
            sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(checked(volume / 1000000000d), TFloatFormat.ffFixed, 3, 3);
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "FF_POS_LENGTH_M") == 0)
          {
            sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(checked(breite / 1000d), TFloatFormat.ffFixed, 3, 2);
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "FF_POS_WIDTH_M") == 0)
          {
            sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(checked(hoehe / 1000d), TFloatFormat.ffFixed, 3, 2);
            gl_value_setted = true;
          }
          if (ciw(sstr.ToUpper(), "FF_POS_HEIGHT_M") == 0)
          {
            sstr = Borland.Vcl.Units.SysUtils.FloatToStrF(checked(laenge / 1000d), TFloatFormat.ffFixed, 3, 2);
            gl_value_setted = true;
          }
          // FF_ETIKETT prints the label's get_string() in double quotes. Any other name still
          // starting with FF_ is read with getvalue, and only a value other than empty, 0,00 or
          // 0.00 sets gl_value_setted, so a zero amount counts as no value.
          if (ciw(sstr.ToUpper(), "FF_ETIKETT") == 0)
          {
            sstr = "\"" + strlabel.get_string() + "\"";
            gl_value_setted = true;
          }
          else
          {
            if (Pos("FF_", sstr.ToUpper()) == 1)
            {
              hsstr = sstr;
              sstr = strlabel.getvalue(sstr);
              if ((ciw(sstr, "") != 0) && (ciw(sstr, "0,00") != 0) && (ciw(sstr, "0.00") != 0))
              {
                gl_value_setted = true;
              }
            }
          }
          try
          {
            // A name starting with SP_ is kept as its own text and marks gl_value_setted.
            if (Pos("SP_", sstr.ToUpper()) == 1)
            {
              hsstr = sstr;
              if ((ciw(sstr, "") == 0) || (ciw(sstr, "0,00") == 0) || (ciw(sstr, "0.00") == 0)) 
              {
                try
                {
                  if (ciw(hsstr, "SP_SPMT_TOTALWEIGHT") == 0)
                  {
                    sstr = hsstr;
                    sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, "SP_", "FF_", 0);
                    sstr = strlabel.getvalue(sstr);
                    if ((((ciw(sstr, "") != 0) && (ciw(sstr, "0,00") != 0)) && (ciw(sstr, "0.00") != 0)))
                    {
                      gl_value_setted = true;
                    }
                  }
                  else
                  {
                    gl_value_setted = true;
                  }
                }
                catch (Exception)
                {
                }
              }
              else
              {
                gl_value_setted = true;
              }
            }
          }
          catch (Exception)
          {
          }
        }
        // The COPY cut applies only when netto and brutto are both non-zero. The LASTCOPY cut,
        // with netto 0, applies only when the value is longer than brutto.
        if (rs)
        {
          if ((netto != 0) && (brutto != 0))
          {
            sstr = Borland.Delphi.Units.System.cjd(sstr, netto, brutto);
          }
          if ((netto == 0) && (brutto != 0))
          {
            if (((sstr == null) ? 0 : sstr.Length) > brutto)
            {
              sstr = Borland.Delphi.Units.System.cjd(sstr, ((sstr == null) ? 0 : sstr.Length) - brutto + 1, brutto);
            }
          }
        }
        // The keyed form is built before translate runs, and translate keys both sides again
        // itself when it compares.
        if (sndxstufe > 0)
        {
          sstr = Cs5func.Units.Cs5func.PhoneticKey(sstr, sndxstufe);
        }
        translate(ref sstr);
        // vz passes the value through strformat(…, false), nz cuts it to the first nz characters,
        // and dez takes the right end of a longer value or uses strformat(…, true) for a shorter
        // one.
        if (vz > 0)
        {
          sstr = Cs5func.Units.Cs5func.strformat(sstr, vz, false);
        }
        if (nz > 0)
        {
          if (((sstr == null) ? 0 : sstr.Length) > nz)
          {
            sstr = Borland.Delphi.Units.System.cjd(sstr, 1, nz);
          }
        }
        if (dez > 0)
        {
          if (((sstr == null) ? 0 : sstr.Length) > dez)
          {
            sstr = Borland.Delphi.Units.System.cjd(sstr, ((sstr == null) ? 0 : sstr.Length) - dez, dez);
          }
          else
          {
            sstr = Cs5func.Units.Cs5func.strformat(sstr, dez, true);
          }
        }
        // Multiplication runs before addition, and neither runs unless the filled value is above
        // 0; results are written through sqlfloattostring.
        if ((vaddvalue > 0) || (vmultvalue > 0))
        {
          if (Cs5func.Units.Cs5func.stringtofloat(sstr) > 0)
          {
            if (vmultvalue > 0)
            {
              sstr = Cs5func.Units.Cs5func.sqlfloattostring(checked(Cs5func.Units.Cs5func.stringtofloat(sstr) * vmultvalue));
            }
            if (vaddvalue > 0)
            {
              sstr = Cs5func.Units.Cs5func.sqlfloattostring(checked(Cs5func.Units.Cs5func.stringtofloat(sstr) + vaddvalue));
            }
          }
        }
        // The check-digit step comes after the arithmetic, so it sees the adjusted value.
        if (len > 0)
        {
          sstr = Cs5func.Units.Cs5func.Get_Pruefziffer_ff(sstr, len);
          gl_value_setted = true;
        }
        // The FormatFloat pattern runs last, on the final value. With a V pattern both '.' and ','
        // are removed, so [0V00] on 12.5 gives 12.50 or 12,50 and then 1250. Without V, every ','
        // in the output becomes '.'.
        if (ciw(formatstr, "") != 0)
        {
          hsstr = sstr;
          try
          {
            sstr = Borland.Vcl.Units.SysUtils.FormatFloat(formatstr, Cs5func.Units.Cs5func.stringtofloat(sstr));
            if (truevorhanden)
            {
              sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ".", "", 0);
              sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ",", "", 0);
            }
            else
            {
              sstr = Cs5func.Units.Cs5func.suchen_ersetzen(sstr, ",", ".", 0);
            }
          }
          catch (Exception e1)
          {
            // If formatting throws, the unformatted value is kept and a modal MessageBox is shown,
            // which waits for a user before filling continues.
            sstr = hsstr;
            MessageBox.Show("IFTMIN: Der Wert " + sstr + " kann nicht in das Format " + formatstr + " umgewandelt werden" + "\r" + e1.Message);
          }
        }
      }
    }
    
    /// <summary>
    /// Fills every $-token in a line and then decodes &amp;#nn; codes. Each pass splits the line at
    /// the first '$' into the text before it, the token and the rest. It fills the token with
    /// str_filldata, joins the three parts and searches the joined line again from its start. For
    /// example, Weight $FF_POS_WEIGHT[0.00] kg splits into "Weight ", FF_POS_WEIGHT[0.00] and "
    /// kg", and the filled weight goes between them. A blank line becomes empty.
    /// </summary>
    public void line_filldata_sub(ref string sstr, int sndxstufe, FFEtikett.TFF_Etikett linelabel)
    {
      int b = 0;
      string r1 = "", r2 = "", r3 = "", r4 = "";
      bool hithastringvalue = false, is_function= false;
      if (ciw(sstr.Trim(), "") == 0)
      {
        sstr = "";
      }
      else
      {
        r3 = sstr;
        int s = Borland.Delphi.Units.System.Pos("$", r3);
        dollar_kam_vor = false;
        
        if (s > 0)
        {
          do 
          {
            dollar_kam_vor = true;
            r2 = "";
            r1 = Borland.Delphi.Units.System.cjd(r3, 1, s - 1);
            r3 = Borland.Delphi.Units.System.cjd(r3, s + 1, r3?.Length ?? 0);
            b = 1;
            // For a token that is_function recognises, every '$' in the rest of the line is
            // removed, so later tokens in that line are not filled on their own.
            is_function = netfunc.Units.netfunc.glnetfunc.is_function(r3);
            if (is_function)
            {
              //$-Zeichen zu Beginn entfernen
              r3 = r3.Replace("$", "");
            }
            // A token ends at the first space, '$', ',', ';', '|', quote, NUL, ')', backslash or
            // slash. Space, ',' and ')' do not end it while hithastringvalue is set, that is
            // inside the spec brackets or, for functions, inside parentheses. Outside brackets,
            // '<' and '>' are left out of the token.
            while (b <= (r3 == null ? 0 : r3.Length) && (r3[b - 1] != ' ' || hithastringvalue) && r3[b - 1] != '$' && (r3[b - 1] != ',' || hithastringvalue) && r3[b - 1] != ';' && r3[b - 1] != '|' && r3[b - 1] != '\'' && r3[b - 1] != (char)0 && r3[b - 1] != '"' && (r3[b - 1] != ')' || hithastringvalue) && r3[b - 1] != '\\' && r3[b - 1] != '/')
            {
              if (r3[b - 1] == formatstartchar)
              {
                hithastringvalue = true;
              }
              if (r3[b - 1] == formatendchar)
              {
                hithastringvalue = false;
              }
              if (is_function)
              {
                if (r3[b - 1] == '(')
                {
                  hithastringvalue = true;
                }
                if (r3[b - 1] == ')')
                {
                  hithastringvalue = false;
                }
              }
              if (r3[b - 1] == '"')
              {
                hithastringvalue = !hithastringvalue;
              }
              if (hithastringvalue)
              {
                r2 = r2 + Borland.Delphi.Units.System.cjm(r3[b - 1]);
              }
              else if (r3[b - 1] != '<' && r3[b - 1] != '>')
              {
                r2 = r2 + Borland.Delphi.Units.System.cjm(r3[b - 1]);
              }
              b++;
            }
            // The rest of the line is cut after as many characters as the token holds.
            r3 = Borland.Delphi.Units.System.cjd(r3, (r2 == null ? 0 : r2.Length) + 1, (r3 == null ? 0 : r3.Length) - (r2 == null ? 0 : r2.Length));
            // After a PROGRAMDIR token, one backslash that directly follows it is dropped from the
            // rest of the line.
            if (ciw(Cs5func.Units.Cs5func.PhoneticKey(r2, 1), "PROGRAMDIR") == 0 && ciw(r3, "") != 0 && r3[0] == '\\')
            {
              r3 = Borland.Delphi.Units.System.cjd(r3, 2, (r3 == null ? 0 : r3.Length) - 1);
            }
            str_filldata(ref r2, sndxstufe, linelabel);
            r3 = r1 + r2 + r3;
            // The search restarts at the start of the joined line, so a filled value that itself
            // contains '$' is scanned again.
            s = Borland.Delphi.Units.System.Pos("$", r3);
          } while (s > 0);
        }
        int n = 0;
        bool abort = false;
        // Numeric character codes "&#nn;" are replaced by the character with that code, for
        // example "&#65;" becomes "A". Every occurrence of the same code is replaced at once.
        s = Borland.Delphi.Units.System.Pos("&#", r3);
        if (s > 0)
        {
          do 
          {
            r1 = Borland.Delphi.Units.System.cjd(r3, 1, s - 1);
            r2 = Borland.Delphi.Units.System.cjd(r3, s, (r3?.Length ?? 0) - s + 1);
            // A code without a ';' after it, or with a value of 10 or less, ends the decoding and
            // leaves that code and any later ones as text.
            n = Pos(";", r2);
            if (n > 0)
            {
              r4 = Borland.Delphi.Units.System.cjd(r2, 3, n - 3);
              b = System.Convert.ToInt32(Cs5func.Units.Cs5func.stringtoint(r4));
              if (b > 10)
              {
                r3 = r3.Replace("&#" + r4 + ";", Borland.Delphi.Units.System.cjm((char)b));
              }
              else
              {
                abort = true;
              }
            }
            else
            {
              abort = true;
            }
            s = Borland.Delphi.Units.System.Pos("&#", r3);
          } while (!(s == 0 || abort));
        }
        sstr = r3;
      }
    }
    /// <summary>
    /// Entry point for one template line; lines starting with REM or // are left unchanged. When
    /// the line has parentheses, parse_klammer takes bracket contents out of sstr one at a time.
    /// Each content is filled and put back with a '$' prefix wherever the §X§ marker stands in
    /// sstr. Without parentheses the line is filled directly. A final pass fills anything that
    /// still holds '[' or '$', and then the masked characters are restored.
    /// </summary>
    public void line_filldata(ref string sstr, int sndxstufe, FFEtikett.TFF_Etikett linelabel)
    {
      String sstrklammerinhalt = "";
      if ((Pos("REM", sstr.ToUpper()) != 1) && (Pos("//", sstr.ToUpper()) != 1))
      {
        if (Pos("(", sstr) > 0)
        {
          sstrklammerinhalt = netfunc.Units.netfunc.glnetfunc.parse_klammer(ref sstr);
          if (ciw(sstrklammerinhalt, "") != 0)
          {
            do
            {
              line_filldata_sub(ref sstrklammerinhalt, sndxstufe, linelabel);
              // Parentheses, slashes and quotes in the filled content are swapped for {, }, — and
              // “, so the next parse_klammer call and the token scanner in line_filldata_sub do
              // not treat them as brackets or token ends. The end of this method turns them back.
              sstrklammerinhalt = sstrklammerinhalt.Replace('(', '{');
              sstrklammerinhalt = sstrklammerinhalt.Replace(')', '}');
              sstrklammerinhalt = sstrklammerinhalt.Replace('/', '—');
              sstrklammerinhalt = sstrklammerinhalt.Replace('"', '“');
              // Replace swaps every §X§ in sstr at once for the same content.
              sstr = sstr.Replace("§X§", "$" + sstrklammerinhalt);
              sstrklammerinhalt = netfunc.Units.netfunc.glnetfunc.parse_klammer(ref sstr);
            } while (ciw(sstrklammerinhalt, "") != 0);
          }
        }
        else
        {
          line_filldata_sub(ref sstr, sndxstufe, linelabel);
        }
        // This second pass fills tokens that remain in the outer text, including those the '$'
        // prefix above introduced.
        if (Pos("[", sstr) > 0 || Pos("$", sstr) > 0)
        {
          line_filldata_sub(ref sstr, sndxstufe, linelabel);
        }
        // Restores the masked characters; any {, }, — or “ that was already in the input is turned
        // into its plain counterpart as well.
        sstr = sstr.Replace('{', '(');
        sstr = sstr.Replace('}', ')');
        sstr = sstr.Replace('—', '/');
        sstr = sstr.Replace('“', '"');
      }
    }
  }
}
