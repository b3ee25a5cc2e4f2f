/*
 * Provides static helpers for a VCL desktop program. They cover text normalisation, padding and
 * replacing, loose number parsing and formatting, and check digits for several code schemes. They
 * also handle date and time formatting, locating, reading and writing ini files, file copying with
 * retries, logging, and splitting a street line into street, house number and suffix. Many methods
 * are plain string functions built on the private Copy and Pos helpers, which follow Delphi's
 * 1-based rules. Public static fields hold process-wide state: pgmdir, netzdir, temp_cs5pgm_dir
 * and benutzer decide where ini and log files live, and nodlg sends error reports to the web_plot
 * log instead of dialogs. netzdir is derived from pgmdir through get_netpath the first time an ini
 * path is built while it is still empty.
 */
namespace Cs5func.Units
{
  using System;
  using global::Borland.Delphi;
  using global::Borland.Vcl;
  using global::Borland.Vcl.Units;

  /// <summary>
  /// Holds static members only; no instance state is used, so every caller shares the fields below.
  /// </summary>
  public sealed class Cs5func
  {
    
    /// <summary>
    /// Reports whether suchstr occurs in sstr at an odd 1-based position, treating sstr as a run of
    /// two-character codes. Example: with sstr "AABBCC", suchstr "BB" matches at position 3, while
    /// "BC" would sit at position 4 and is not found. A null or empty sstr returns false.
    /// </summary>
    public static bool str_includes(string sstr, string suchstr)
    {
      int i, len;
      bool result = default;
      string st = sstr;
      len = st?.Length ?? 0;
      if (len > 0)
      {
        // i advances by 2 so only code boundaries are tested, and the loop stops at the first hit.
        // With an odd length such as 5, only positions 1 and 3 are tried, so the last single
        // character never starts a test.
        for (i = 1; i <= len - 1 && !result; i += 2)
        {
          // Skips start positions where suchstr would run past the end: for length 6 and a
          // two-character suchstr, the last start tested is 5.
          if (i + (suchstr?.Length ?? 0) <= len + 1)
          {
            // A second character of '*' or '~' turns suchstr into a wildcard that matches any code
            // starting with its first character, so "B*" matches both "BB" and "BX". This test
            // reads suchstr[1], so suchstr needs at least two characters whenever the exact
            // compare fails.
            if (System.String.CompareOrdinal(suchstr, Copy(st, i, suchstr?.Length ?? 0)) == 0 || System.String.CompareOrdinal(suchstr[0].ToString(), Copy(st, i, 1)) == 0 && (suchstr[1] == '*' || suchstr[1] == '~'))
            {
              result = true;
            }
          }
        }
      }

      return result;
    }
    
    
    /// <summary>
    /// Network base directory for the ini files. The ini-name methods fill it from get_netpath when
    /// it is still empty.
    /// </summary>
    public static System.String netzdir = "";
    
    /// <summary>
    /// Per-user directory, set as a side effect of get_usrini_name.
    /// </summary>
    public static System.String userdir = "";
    
    /// <summary>
    /// Program directory. It is the base for the debug.txt and webprot.txt logs, the FF subfolders
    /// built by ff_path and the value get_netpath starts from.
    /// </summary>
    public static System.String pgmdir = "";
    
    /// <summary>
    /// Group and total accumulators come in pairs, all single precision and starting at zero.
    /// </summary>
    public static System.Single group_sum_pos_weight = (float)0;
    
    public static System.Single total_sum_pos_weight = (float)0;
    
    public static System.Single group_sum_cashservice_value = (float)0;
    
    public static System.Single total_sum_cashservice_value = (float)0;
    
    public static System.Single group_sum_invo_value = (float)0;
    
    public static System.Single total_sum_invo_value = (float)0;
    
    public static System.Single total_sum_insurance_value = (float)0;
    
    public static System.Single group_sum_insurance_value = (float)0;
    
    public static System.Single group_sum_duty_value = (float)0;
    
    public static System.Single total_sum_duty_value = (float)0;
    
    public static System.String ff_csr_street_netto = "";
    
    public static System.String ff_csr_hnr = "";
    
    public static System.String ff_cse_street_netto = "";
    
    public static System.String ff_cse_hnr = "";
    
    public static System.String zzusatz = "";
    
    /// <summary>
    /// When non-empty, get_pgmini_name takes its ini from this directory instead of netzdir.
    /// get_usrini_name does too, outside client and server mode.
    /// </summary>
    public static System.String temp_cs5pgm_dir = "";
    
    /// <summary>
    /// Holds the digit character of the most recent Get_Pruefziffer result.
    /// </summary>
    public static char gl_pz = (char)0;
    
    /// <summary>
    /// User name used as a subfolder of pgmdir for debug.txt and of netzdir for the user ini; it is
    /// also written into web_plot lines.
    /// </summary>
    public static System.String benutzer = "";
    
    public static bool plotten = false;
    
    public static System.Byte[] zwangsidentlfdnr = new System.Byte[21];
    
    /// <summary>
    /// When true, set_inistring and filecopy report failures through web_plot instead of a dialog.
    /// </summary>
    public static bool nodlg = false;
    
    /// <summary>
    /// Re-entry guard for web_plot. Its error path calls set_inistring, which can call web_plot
    /// again, so a nested call returns at once instead of recursing.
    /// </summary>
    private static bool web_plot_laeuft = false;
    
    public static bool still_working = false;
    
    public static System.Byte[] real_zusleistcode = new System.Byte[31];
    
    public static System.String cs5dir = "P:\\PROGRAMME\\BUCKODB\\CS5\\";
    
    public static System.String pdfprintername = "ACROBAT_PS";
    
    public static System.String frmdinisubpath = "";
    
    public static System.String herstellerinfo = "MANUFACTURER_ID";
    
    public static global::Borland.Vcl.TColor upscolor = (global::Borland.Vcl.TColor)(5538456);
    
    /// <summary>
    /// When cclient or sserver is true, get_usrini_name ignores temp_cs5pgm_dir and always uses
    /// netzdir.
    /// </summary>
    public static bool cclient = false;
    
    public static bool sserver = false;
    
    public static bool pausen_uebergehen = false;
    
    public static bool passwortok = false;
    
    public static System.Char[] Code39Chars = {(char)48, (char)49, (char)50, (char)51, (char)52, (char)53, (char)54, (char)55, (char)56, (char)57, (char)65, 
        (char)66, (char)67, (char)68, (char)69, (char)70, (char)71, (char)72, (char)73, (char)74, 
        (char)75, (char)76, (char)77, (char)78, (char)79, (char)80, (char)81, (char)82, (char)83, 
        (char)84, (char)85, (char)86, (char)87, (char)88, (char)89, (char)90, (char)45, (char)46, 
        (char)32, (char)36, (char)47, (char)43, (char)37, (char)196, (char)228, (char)214, (char)246};
    
    /// <summary>
    /// htmansichar and htmcode are parallel tables of 18 entries: the character at an index pairs
    /// with the entity text at the same index, so both must keep the same length and order.
    /// </summary>
    public static System.Char[] htmansichar = {'\u00E5', '\u00E4', '\u00F6', '\u00F8', '\u00FC', '\u00C5', '\u00C4', '\u00D6', '\u00D8', '\u00DC', 
        '<', '>', '\\', '\u00DF', '&', ' ', '\u00E6', '\u20AC'};
    
    public static System.String[] htmcode = {"&aring;", "&auml;", "&ouml;", "&oslash;", "&uuml;", "&Aring;", "&Auml;", "&Ouml;", "&Oslash;", "&Uuml;", 
        "&lt;", "&gt;", "&quot;", "&szlig;", "&amp;", "&nbsp;", "&aelig;", "&#x80;"};
    
    /// <summary>
    /// Returns a 1-based substring, clamped the way Delphi Copy is. An index below 1 becomes 1, an
    /// index past the end or a non-positive count gives an empty string, and an overlong count is
    /// cut to the rest. Example: Copy("ABCDE", 4, 10) returns "DE", and Copy(null, 1, 3) returns ""
    /// because the length counts as 0.
    /// </summary>
    private static System.String Copy(string s, int index, int count)
    {
      int len = s?.Length ?? 0;
      if (index < 1)
      {
        index = 1;
      }

      if (index > len || count <= 0)
      {
        return "";
      }

      if (count > len - index + 1)
      {
        count = len - index + 1;
      }

      return s.Substring(index - 1, count);
    }
    
    /// <summary>
    /// Returns the 1-based position of the first occurrence of substr in s, or 0 when it is absent,
    /// as Delphi Pos does; callers test the result against 0.
    /// </summary>
    private static int Pos(string substr, string s)
    {
      return global::Borland.Delphi.Units.System.Pos(substr, s);
    }
    
    /// <summary>
    /// Replaces the character at a 0-based index by rebuilding the string, so callers with 1-based
    /// loop counters pass i - 1. An index outside the string throws.
    /// </summary>
    private static void SetChar(ref string s, int index, char c)
    {
      char[] zeichen = s.ToCharArray();
      zeichen[index] = c;
      s = new System.String(zeichen);
    }
    
    /// <summary>
    /// Builds the ini path for an id from the ff_path folder, "ff", the id padded to six digits and
    /// ".ini". Example: id 42 gives ff_path(42) + "ff000042.ini".
    /// </summary>
    public static System.String get_ffini_name(int ffid)
    {
      System.String get_ffini_name = "";
      int i = ffid;
      System.String s = System.Convert.ToString(i);
      get_ffini_name = ff_path(ffid) + "ff" + nformat(s, 6) + ".ini";
      return get_ffini_name;
    }
    
    /// <summary>
    /// Returns the folder for an id's ini file: pgmdir uppercased, plus a subfolder named after the
    /// id. The folder is created when the ini file is not there yet.
    /// </summary>
    public static System.String ff_path(int ffid)
    {
      int i = ffid;
      int j = 0;
      bool b = default;
      System.String spath = "", srest = "";
      System.String s = System.Convert.ToString(i);
      // srest is the uppercased folder name, e.g. "FF000042" for id 42. It is appended only when
      // the uppercased pgmdir does not already contain it, so a pgmdir that already points into
      // that folder is used as it is.
      srest = PhoneticKey("ff" + nformat(s, 6), 1);
      spath = PhoneticKey(pgmdir, 1);
      if (Pos(srest, spath) == 0)
      {
        spath = spath + srest + "\\";
      }

      // Errors from the existence check and from directory creation are swallowed, so the returned
      // path may name a folder that does not exist.
      try
      {
        j = ffid;
        System.String s1 = System.Convert.ToString(j);
        b = System.IO.File.Exists(spath + "FF" + nformat(s1, 6) + ".INI");
        if (!b)
        {
          System.IO.Directory.CreateDirectory(spath);
        }
      }
      catch (System.Exception)
      {
      }

      return spath;
    }
    
    /// <summary>
    /// Parses a size text such as "30x20x10" into three sides, sorts them so that l &gt;= b &gt;=
    /// h, and returns their product. Example: "10x30x20" yields l=30, b=20, h=10 and a result of
    /// 6000 when mmass is "CM". Null or empty input returns 0 with all sides 0.
    /// </summary>
    public static float get_volume(string vstr, ref float l, ref float b, ref float h, string mmass)
    {
      // The sides are reset first, so parts missing from the text stay 0 instead of keeping the
      // caller's values.
      l = 0.0f;
      b = 0.0f;
      h = 0.0f;
      int pos_x = default;
      int n = 0;
      float hf = default;
      float result = default;
      
      if (string.IsNullOrEmpty(vstr))
      {
        result = 0.0f;
      }
      else
      {
        // Uppercasing makes a lowercase x a separator, and the appended "X" ends the last number
        // so every value is followed by one separator: "30x20x10" becomes "30X20X10X".
        vstr = PhoneticKey(vstr, 1) + "X";
        pos_x = Pos("X", vstr);
        n = 0;
        if (pos_x > 0)
        {
          do
          {
            n = n + 1;
            // Only the first three values are used; a fourth or later one is consumed and ignored.
            // stringtofloat drops non-numeric characters, so a token such as "30cm" reads as 30.
            switch (n)
            {
              case 1: 
                l = (float)stringtofloat(Copy(vstr, 1, pos_x - 1));
                break;
              case 2: 
                b = (float)stringtofloat(Copy(vstr, 1, pos_x - 1));
                break;
              case 3: 
                h = (float)stringtofloat(Copy(vstr, 1, pos_x - 1));
                break;
            }
            
            // Drops the value just parsed and its separator, so the next pass reads the following
            // value.
            vstr = Copy(vstr, pos_x + 1, (vstr == null ? 0 : vstr.Length) - pos_x);
            pos_x = Pos("X", vstr);
          }
          while (pos_x > 0);
        }

        
        // Three compare-and-swap steps sort the sides in descending order: the larger of l and b
        // goes to l, then the largest of all goes to l, then b and h are ordered.
        if (b > l)
        {
          hf = l;
          l = b;
          b = hf;
        }
        
        if (h > l)
        {
          hf = h;
          h = l;
          l = hf;
        }
        
        if (h > b)
        {
          hf = h;
          h = b;
          b = hf;
        }
        
        // PhoneticKey level 1 uppercases, so "cm" and "Cm" also select this branch. Any other
        // mmass divides the product by 10^9 and each side by 1000: "300x200x100" gives 0.006 and
        // sides of 0.3, 0.2 and 0.1.
        if (System.String.CompareOrdinal(PhoneticKey(mmass, 1), "CM") == 0)
        {
          result = (float)(l * b * h);
        }
        else
        {
          result = (float)(l * b * h / 1000000000.0);
          l = (float)(l / 1000.0);
          b = (float)(b / 1000.0);
          h = (float)(h / 1000.0);
        }
      }

      return result;
    }
    
    /// <summary>
    /// Appends a line to debug.txt, stamped with the time in get_datum format 13 (hours down to
    /// milliseconds). The file is in the user's subfolder of pgmdir, or in pgmdir when benutzer is
    /// empty. Write and close errors are swallowed.
    /// </summary>
    public static void plot_protokoll(string msg)
    {
      System.String fname;
      System.IO.StreamWriter da_out = null;
      if (!string.IsNullOrEmpty(benutzer))
      {
        fname = pgmdir + benutzer + "\\debug.txt";
      }
      else
      {
        fname = pgmdir + "debug.txt";
      }

      // Lets pending UI messages run before the file is opened.
      Forms.Application.ProcessMessages();
      try
      {
        // Opens the file in append mode when it exists and creates it otherwise, using the system
        // default encoding.
        da_out = new System.IO.StreamWriter(fname, System.IO.File.Exists(fname), System.Text.Encoding.Default);
        da_out.WriteLine(get_datum(13, (TDateTime)0) + " " + msg);
      }
      catch (System.Exception)
      {
      }

      try
      {
        if (da_out != null)
        {
          da_out.Close();
        }
      }
      catch (System.Exception)
      {
      }
    }
    
    /// <summary>
    /// Appends a line to webprot.txt in pgmdir with the date, the time, the user in angle brackets
    /// when known, and the message. Failures are stored as values in the webplot section of the
    /// user ini instead of being thrown.
    /// </summary>
    public static void web_plot(string msg)
    {
      System.IO.StreamWriter da_out = null;
      System.String fname = "";
      // Returns at once while another call is running; the flag is released in the finally block,
      // so an exception cannot leave it set.
      if (web_plot_laeuft)
      {
        return;
      }

      web_plot_laeuft = true;
      try
      {
        fname = pgmdir + "webprot.txt";
        try
        {
          da_out = new System.IO.StreamWriter(fname, System.IO.File.Exists(fname), System.Text.Encoding.Default);
        }
        catch (System.Exception e)
        {
          // A failure to open is recorded under "exception 1"; the outer handler records later
          // failures under "exception 2", together with the file name.
          set_inistring(get_usrini_name(), "webplot", "exception 1", e.Message);
        }

        if (!string.IsNullOrEmpty(benutzer))
        {
          // The date in format 10 (dd.mm.yyyy) and the time in format 13 come before the message.
          da_out.WriteLine(get_datum(10, (TDateTime)0) + " " + get_datum(13, (TDateTime)0) + " <" + benutzer + "> " + msg);
        }
        else
        {
          da_out.WriteLine(get_datum(10, (TDateTime)0) + " " + get_datum(13, (TDateTime)0) + " " + msg);
        }

        da_out.Close();
      }
      catch (System.Exception e)
      {
        set_inistring(get_usrini_name(), "webplot", "exception 2", e.Message);
        set_inistring(get_usrini_name(), "webplot", "fname", fname);
      }
      finally
      {
        web_plot_laeuft = false;
      }
    }
    
    /// <summary>
    /// Computes a mod-10 check digit with weight 3 on odd and weight 1 on even positions, counted
    /// from the left starting at 1. Example: "123" gives 1*3 + 2 + 3*3 = 14, then 14 mod 10 = 4, so
    /// the digit is 6. It returns '0' for the text "neutral", for text containing '#', for two
    /// characters or fewer, and when any character is not a digit, since StrToInt then throws.
    /// </summary>
    public static char Get_Pruefziffer_dpd(string bar_str)
    {
      int i, erg, len;
      char result = '0';
      if (System.String.CompareOrdinal(bar_str, "neutral") != 0 && Pos("#", bar_str) <= 0)
      {
        try
        {
          len = (bar_str == null ? 0 : bar_str.Length);
          if (len > 2)
          {
            erg = 0;
            for (i = 1; i <= len; i++)
            {
              if (i % 2 == 1)
              {
                erg = erg + SysUtils.StrToInt(bar_str[i - 1].ToString()) * 3;
              }
              else
              {
                erg = erg + SysUtils.StrToInt(bar_str[i - 1].ToString());
              }
            }

            erg = erg % 10;
            // A remainder of 0 gives digit 0 instead of 10.
            if (erg == 0)
            {
              i = 0;
            }
            else
            {
              i = 10 - erg;
            }
            
            result = (char)(48 + i);
          }
        }
        catch (System.Exception)
        {
          result = '0';
        }
      }

      return result;
    }
    
    /// <summary>
    /// Computes a check digit over characters 3 to 17 of a 17-character code; any other length,
    /// after the 18-character cut below, returns a blank. Letters become digit characters: A-H map
    /// to 2-9, I-R to 0-9 and S-Z to 0-7. Odd positions count once and even positions twice, and
    /// the digit is whatever brings the total up to the next multiple of 10.
    /// </summary>
    internal static char Get_Pruefziffer_4(string bar_str)
    {
      int i, n, m, len, pz;
      char result = ' ';
      n = 0;
      m = 0;
      
      // The 18th character is left out of the sum, so the 17- and 18-character forms of the same
      // code give the same digit.
      if ((bar_str == null ? 0 : bar_str.Length) == 18)
      {
        bar_str = Copy(bar_str, 1, 17);
      }

      if ((bar_str == null ? 0 : bar_str.Length) == 17)
      {
        // The first two characters are excluded, and PhoneticKey level 1 uppercases, so lowercase
        // letters are mapped as well.
        bar_str = Copy(bar_str, 3, 15);
        bar_str = PhoneticKey(bar_str, 1);
        
        len = bar_str?.Length ?? 0;
        for (i = 1; i <= len; i++)
        {
          char c = bar_str[i - 1];
          // Example: 'B' (66) - 15 gives '3', 'K' (75) - 25 gives '2' and 'T' (84) - 35 gives '1'.
          if (c >= 'A' && c <= 'H')
          {
            SetChar(ref bar_str, i - 1, (char)(c - 15));
          }
          else if (c >= 'I' && c <= 'R')
          {
            SetChar(ref bar_str, i - 1, (char)(c - 25));
          }
          else if (c >= 'S' && c <= 'Z')
          {
            SetChar(ref bar_str, i - 1, (char)(c - 35));
          }
        }

        len = bar_str?.Length ?? 0;
        for (i = 1; i <= len; i++)
        {
          pz = bar_str[i - 1] - 48;
          if (i % 2 != 0)
          {
            m = m + pz;
          }
          else
          {
            n = n + pz;
          }
        }

        // Doubles the even-position sum. Example: m = 20 and n = 13 give 20 + 26 = 46, and 10 - 6
        // makes the digit 4.
        n = n << 1;
        pz = m + n;
        pz = 10 - pz % 10;
        if (pz == 10)
        {
          pz = 0;
        }
        
        result = (char)(pz + 48);
      }

      return result;
    }
    
    /// <summary>
    /// Chooses the check-digit method by fftyp and returns the digit as a string; fftyp values
    /// without a case return an empty string. The input is first normalised with PhoneticKey level
    /// 3. That uppercases it, transliterates accented letters and drops blanks, dashes, dots and
    /// similar characters, so separators never enter a sum.
    /// </summary>
    public static System.String Get_Pruefziffer_ff(string bar_str, int fftyp)
    {
      int i, erg, len, pz, gerade, ungerade;
      System.String result = "";
      bar_str = PhoneticKey(bar_str, 3);
      switch (fftyp)
      {
        case 0:
        case 8:
          // Weights 4 and 9 alternate from the left, as computed by Get_Pruefziffer.
          result = Get_Pruefziffer(ref bar_str, 4, 9).ToString();
          break;
        case 2:
        case 34:
          result = Get_Pruefziffer_dpd(bar_str).ToString();
          break;
        case 3:
        case 6:
        case 10:
        case 18:
        case 27:
        case 30:
          len = bar_str?.Length ?? 0;
          // With an even length, the last character is dropped before summing, so "12345678" is
          // checked as "1234567"; odd lengths are used whole.
          if (len % 2 == 0)
          {
            bar_str = Copy(bar_str, 1, len - 1);
            len = len - 1;
          }

          // At least three characters are needed after the cut; shorter input leaves the result
          // empty.
          if (len > 2)
          {
            erg = 0;
            for (i = 1; i <= len; i++)
            {
              if (i % 2 == 1)
              {
                // Applies weight 3 on odd positions and 1 on even ones; stringtoint turns a
                // non-digit into 0 instead of throwing. Example: "1234567" gives 3+2+9+4+15+6+21 =
                // 60, so the digit is 0.
                erg = (int)(erg + stringtoint(bar_str[i - 1].ToString()) * 3L);
              }
              else
              {
                erg = (int)(erg + stringtoint(bar_str[i - 1].ToString()));
              }
            }

            // Only fftyp 3 adds 1 before the modulo, which shifts its digit: a sum of 60 gives 9
            // instead of 0.
            if (fftyp == 3)
            {
              erg = erg + 1;
            }

            erg = erg % 10;
            if (erg == 0)
            {
              pz = 0;
            }
            else
            {
              pz = 10 - erg;
            }

            result = ((char)(48 + pz)).ToString();
          }

          break;
        case 4:
          result = Get_Pruefziffer_4(bar_str).ToString();
          break;
        case 5:
          // The whole normalised text must parse as an int; otherwise StrToInt throws out of this
          // method. The digit is the remainder modulo 7, e.g. 100 gives 100 - 7*14 = 2.
          i = SysUtils.StrToInt(bar_str);
          erg = (int)System.Math.Round(i - 7d * System.Math.Truncate(i / 7d));
          result = ((char)(erg + 48)).ToString();
          break;
        case 9:
          // Uses the same scheme as the group above: odd positions times 3, even positions once,
          // and even lengths cut by one. It sums with StrToInt, so a non-digit character throws
          // instead of counting as 0.
          len = bar_str?.Length ?? 0;
          if (len % 2 == 0)
          {
            bar_str = Copy(bar_str, 1, len - 1);
            len = len - 1;
          }

          gerade = 0;
          ungerade = 0;
          if (len > 2)
          {
            for (i = 1; i <= len; i++)
            {
              if (i % 2 == 1)
              {
                ungerade = ungerade + SysUtils.StrToInt(bar_str[i - 1].ToString());
              }
              else
              {
                gerade = gerade + SysUtils.StrToInt(bar_str[i - 1].ToString());
              }
            }

            ungerade = ungerade * 3;
            erg = ungerade + gerade;
            erg = erg % 10;
            if (erg == 0)
            {
              pz = 0;
            }
            else
            {
              pz = 10 - erg;
            }

            result = ((char)(48 + pz)).ToString();
          }

          break;
        case 11:
          // Sums digit values, with hex letters A-F in either case counting 10 to 15; other
          // characters add nothing. Example: "1A2" sums to 1 + 10 + 2 = 13.
          erg = 0;
          len = bar_str?.Length ?? 0;
          for (i = 1; i <= len; i++)
          {
            char c = bar_str[i - 1];
            if (c >= '0' && c <= '9')
            {
              erg = (int)(erg + stringtoint(c.ToString()));
            }
            else
            {
              switch (c.ToString().ToUpper())
              {
                case "A":
                  erg = erg + 10;
                  break;
                case "B":
                  erg = erg + 11;
                  break;
                case "C":
                  erg = erg + 12;
                  break;
                case "D":
                  erg = erg + 13;
                  break;
                case "E":
                  erg = erg + 14;
                  break;
                case "F":
                  erg = erg + 15;
                  break;
              }
            }
          }

          // Keeps characters 3 and 4 of the Hex.Int2Hex text of the sum.
          result = Copy(global::Hex.Units.Hex.Int2Hex(erg), 3, 2);
          break;
      }

      return result;
    }
    
    /// <summary>
    /// Computes a weighted mod-10 check digit. Odd positions (counted from 1) are multiplied by
    /// faktor1 and even ones by faktor2, non-digits count as 0, and the digit is (10 - sum mod 10)
    /// mod 10. Example with factors 4 and 9: "12" gives 1*4 + 2*9 = 22, so the digit is 8. bar_str
    /// is passed by ref but not changed, and the result is also stored in gl_pz.
    /// </summary>
    public static char Get_Pruefziffer(ref string bar_str, int faktor1, int faktor2)
    {
      int t = 0;
      double sum = 0.0;
      int i;
      int len;
      char result;
      int sval;
      len = (bar_str == null ? 0 : bar_str.Length);
      for (i = 1; i <= len; i++)
      {
        if (!int.TryParse(bar_str[i - 1].ToString(), out t))
        {
          t = 0;
        }
          
        if (i % 2 == 0)
        {
          t = t * faktor2;
        }
        else
        {
          t = t * faktor1;
        }
          
        sum = sum + t;
      }

      t = (int)((long)sum % 10L);
      t = 10 - t;
      if (t == 10)
      {
        t = 0;
      }
      
      sval = t;
      gl_pz = (char)(sval + 48);
      result = (char)(sval + 48);
      return result;
    }
    
    /// <summary>
    /// Formats the current date and time, shifted by offs, in the layout chosen by was; an unknown
    /// was returns an empty string. Layouts: 0 and 10 give dd.mm.yyyy, 3 gives yymmdd, 5 gives
    /// yyyymmdd, 9 gives hh:mm:ss, 13 gives hh:mm:ss:zzz, 14 the same without colons, and 29 gives
    /// yyyy-mm-dd.
    /// </summary>
    public static System.String get_datum(int was, TDateTime offs)
    {
      int tagn, jahrn;
      System.String result;
      TDateTime xxx;
      ushort j = default, m = default, t = default;
      ushort h = default, mi = default, s = default, ms = default;
      System.String s1 = "";
      TDateTime mydate = TDateTime.Now();
      // offs counts in days, as TDateTime does, so 1 gives the same time tomorrow and -1.0/24 the
      // time one hour ago.
      xxx = (TDateTime)(mydate + offs);
      SysUtils.DecodeDate(xxx, ref j, ref m, ref t);
      SysUtils.DecodeTime(xxx, ref h, ref mi, ref s, ref ms);
      // A year below 30 is read as a two-digit year in the 2000s.
      if (j < 30)
      {
        j = (ushort)(j + 2000);
      }

      switch(was)
      {
        case 0: 
          s1 = nformat(System.Convert.ToString(t), 2) + "." + nformat(System.Convert.ToString(m), 2) + 
            "." + nformat(System.Convert.ToString(j), 4);
          break;
        case 1: 
          // Case 1 is the first day of the current month, with the day fixed to 01.
          s1 = "01." + nformat(System.Convert.ToString(m), 2) + "." + nformat(System.Convert.ToString(j), 4);
          break;
        case 2: 
          // Last day of the month. February is 29 in leap years and 28 otherwise.
          switch((int)m)
          {
            case 1: 
            case 3: 
            case 5: 
            case 7: 
            case 8: 
            case 10: 
            case 12: 
              s1 = "31." + nformat(System.Convert.ToString(m), 2) + "." + nformat(System.Convert.ToString(j), 4);
              break;
            case 2: 
              s1 = (System.DateTime.IsLeapYear(j) ? "29." : "28.") + nformat(System.Convert.ToString(m), 2) + "." + nformat(System.Convert.ToString(j), 4);
              break;
            case 4: 
            case 6: 
            case 9: 
            case 11: 
              s1 = "30." + nformat(System.Convert.ToString(m), 2) + "." + nformat(System.Convert.ToString(j), 4);
              break;
          }
          break;
        case 3: 
          // Case 3 takes characters 3 and 4 of the four-digit year, so 20xx yields xx.
          s1 = nformat(Copy(System.Convert.ToString(j), 3, 2), 2) + nformat(System.Convert.ToString(m), 2) + 
            nformat(System.Convert.ToString(t), 2);
          break;
        case 4: 
          s1 = nformat(System.Convert.ToString(h), 2) + nformat(System.Convert.ToString(mi), 2);
          break;
        case 5: 
          s1 = nformat(System.Convert.ToString(j), 4) + nformat(System.Convert.ToString(m), 2) + 
            nformat(System.Convert.ToString(t), 2);
          break;
        case 6: 
          s1 = nformat(System.Convert.ToString(h), 2);
          break;
        case 7: 
          s1 = nformat(System.Convert.ToString(mi), 2);
          break;
        case 8: 
          s1 = nformat(System.Convert.ToString(h), 2) + ":" + nformat(System.Convert.ToString(mi), 2);
          break;
        case 9: 
          s1 = nformat(System.Convert.ToString(h), 2) + ":" + nformat(System.Convert.ToString(mi), 2) + 
            ":" + nformat(System.Convert.ToString(s), 2);
          break;
        case 10: 
          s1 = nformat(System.Convert.ToString(t), 2) + "." + nformat(System.Convert.ToString(m), 2) + 
            "." + nformat(System.Convert.ToString(j), 4);
          break;
        case 11: 
          s1 = nformat(System.Convert.ToString(t), 2);
          break;
        case 12: 
          s1 = nformat(System.Convert.ToString(m), 2);
          break;
        case 13: 
          s1 = nformat(System.Convert.ToString(h), 2) + ":" + nformat(System.Convert.ToString(mi), 2) + 
            ":" + nformat(System.Convert.ToString(s), 2) + ":" + nformat(System.Convert.ToString(ms), 3);
          break;
        case 14: 
          s1 = nformat(System.Convert.ToString(h), 2) + nformat(System.Convert.ToString(mi), 2) + 
            nformat(System.Convert.ToString(s), 2) + nformat(System.Convert.ToString(ms), 3);
          break;
        case 15: 
          s1 = nformat(System.Convert.ToString(h), 2) + nformat(System.Convert.ToString(mi), 2) + 
            nformat(System.Convert.ToString(s), 2);
          break;
        case 16: 
          s1 = nformat(System.Convert.ToString(ms), 3);
          break;
        case 17: 
          // Cases 17 and 24 count the day of the year from TheDate and the first of January of
          // year j, with 1 on that first day, padded to three digits. Case 24 then keeps only the
          // last two digits, so day 123 gives "23" and day 45 gives "45".
          tagn = (int)System.Math.Round((double)TDateTime.TheDate());
          jahrn = (int)System.Math.Round((double)SysUtils.StrToDate("01.01." + nformat(System.Convert.ToString(j), 4)));
          s1 = System.Convert.ToString(tagn - jahrn + 1);
          s1 = nformat(s1, 3);
          break;
        case 18: 
          // Case 18 uses German month abbreviations and case 21 English ones; both produce dd Mon
          // yyyy.
          s1 = nformat(System.Convert.ToString(t), 2) + " ";
          switch((int)m)
          {
            case 1: 
              s1 = s1 + "Jan ";
              break;
            case 2: 
              s1 = s1 + "Feb ";
              break;
            case 3: 
              s1 = s1 + "Mar ";
              break;
            case 4: 
              s1 = s1 + "Apr ";
              break;
            case 5: 
              s1 = s1 + "Mai ";
              break;
            case 6: 
              s1 = s1 + "Jun ";
              break;
            case 7: 
              s1 = s1 + "Jul ";
              break;
            case 8: 
              s1 = s1 + "Aug ";
              break;
            case 9: 
              s1 = s1 + "Sep ";
              break;
            case 10: 
              s1 = s1 + "Okt ";
              break;
            case 11: 
              s1 = s1 + "Nov ";
              break;
            case 12: 
              s1 = s1 + "Dez ";
              break;
          }
          
          s1 = s1 + nformat(System.Convert.ToString(j), 4);
          break;
        case 19: 
          s1 = nformat(System.Convert.ToString(t), 2) + nformat(System.Convert.ToString(m), 2) + 
            nformat(Copy(System.Convert.ToString(j), 3, 2), 2);
          break;
        case 20: 
          // Case 20 puts the seconds before the minutes.
          s1 = nformat(System.Convert.ToString(s), 2) + nformat(System.Convert.ToString(mi), 2);
          break;
        case 21: 
          s1 = nformat(System.Convert.ToString(t), 2) + " ";
          switch((int)m)
          {
            case 1: 
              s1 = s1 + "Jan ";
              break;
            case 2: 
              s1 = s1 + "Feb ";
              break;
            case 3: 
              s1 = s1 + "Mar ";
              break;
            case 4: 
              s1 = s1 + "Apr ";
              break;
            case 5: 
              s1 = s1 + "May ";
              break;
            case 6: 
              s1 = s1 + "Jun ";
              break;
            case 7: 
              s1 = s1 + "Jul ";
              break;
            case 8: 
              s1 = s1 + "Aug ";
              break;
            case 9: 
              s1 = s1 + "Sep ";
              break;
            case 10: 
              s1 = s1 + "Oct ";
              break;
            case 11: 
              s1 = s1 + "Nov ";
              break;
            case 12: 
              s1 = s1 + "Dec ";
              break;
          }
          
          s1 = s1 + nformat(System.Convert.ToString(j), 4);
          break;
        case 22: 
          s1 = nformat(System.Convert.ToString(j), 4);
          break;
        case 23: 
          // Case 23 gives the year minus 2000, padded to two digits.
          jahrn = j - 2000;
          s1 = nformat(System.Convert.ToString(jahrn), 2);
          break;
        case 24: 
          tagn = (int)System.Math.Round((double)TDateTime.TheDate());
          jahrn = (int)System.Math.Round((double)SysUtils.StrToDate("01.01." + nformat(System.Convert.ToString(j), 4)));
          s1 = System.Convert.ToString(tagn - jahrn + 1);
          s1 = nformat(s1, 3);
          s1 = Copy(s1, 2, 2);
          break;
        case 25: 
          // Case 25 is the raw TDateTime number of Now, without offs, in general float format with
          // 15 significant digits.
          s1 = SysUtils.FloatToStrF((double)TDateTime.Now(), TFloatFormat.ffGeneral, 15, 0);
          break;
        case 26: 
          s1 = nformat(System.Convert.ToString(j), 4) + nformat(System.Convert.ToString(m), 2);
          break;
        case 27: 
          s1 = Copy(System.Convert.ToString(j), 1, 2);
          break;
        case 28: 
          // Case 28 returns the DayOfWeek value of the shifted date as a number.
          jahrn = (ushort)xxx.DayOfWeek();
          s1 = System.Convert.ToString(jahrn);
          break;
        case 29: 
          s1 = nformat(System.Convert.ToString(j), 4) + "-" + nformat(System.Convert.ToString(m), 2) + "-" + 
            nformat(System.Convert.ToString(t), 2);
          break;
      }
      
      result = s1;
      return result;
    }
    
    /// <summary>
    /// Waits dauer seconds while pumping UI messages, so the window keeps responding. TDateTime
    /// times are fractions of a day, hence the division by 24 and 3600: 0.5 s is about 0.0000058 of
    /// a day.
    /// </summary>
    public static void realpause(double dauer)
    {
      TDateTime start = TDateTime.TheTime();
      do
      {
        Forms.Application.ProcessMessages();
      }
      // The second test ends the wait when the time of day drops below the start, which happens
      // when the clock passes midnight.
      while (!((double)SysUtils.Time() - (double)start > dauer / 24.0 / 3600.0) 
        && !((double)SysUtils.Time() - (double)start < 0));
    }
    
    /// <summary>
    /// Resolves the user's ini file. With temp_cs5pgm_dir set and neither sserver nor cclient, it
    /// returns temp_cs5pgm_dir plus the user folder and cs5pgm.ini, or an empty string when that
    /// file does not exist. Otherwise it returns netzdir plus the user folder and CS5PGM.INI; it
    /// creates that folder, sets userdir and seeds the file from the shared one when it is missing.
    /// </summary>
    public static System.String get_usrini_name()
    {
      System.String get_usrini_name = "";
      System.String s = "";
      if (string.IsNullOrEmpty(netzdir))
      {
        netzdir = get_netpath();
      }

      s = benutzer;
      if (!string.IsNullOrEmpty(temp_cs5pgm_dir) 
                && !sserver 
                && !cclient)
      {
        
        if (!string.IsNullOrEmpty(s))
        {
          s = temp_cs5pgm_dir + s + 
            "\\cs5pgm.ini";
        }
        else
        {
          s = temp_cs5pgm_dir + "cs5pgm.ini";
        }

        
        if (System.IO.File.Exists(s))
        {
          get_usrini_name = s;
        }
      }
      else
      {
        if (!string.IsNullOrEmpty(s))
        {
          try
          {
            // Creation errors are ignored; CreateDirectory does not fail for a folder that already
            // exists.
            System.IO.Directory.CreateDirectory(netzdir + s);
          }
          catch (System.Exception)
          {
          }

          userdir = netzdir + s + "\\";
          s = netzdir + s + "\\CS5PGM.INI";
        }
        else
        {
          s = netzdir + "CS5PGM.INI";
        }

        get_usrini_name = s;
        // When the user file is missing, the shared file is copied without overwriting, and
        // userdir falls back to netzdir whether or not the copy succeeds. With an empty benutzer
        // both paths are the same, which filecopy treats as success.
        if (!System.IO.File.Exists(s))
        {
          filecopy(netzdir + "CS5PGM.INI", s, 
                      false);
          userdir = netzdir;
        }
      }

      return get_usrini_name;
    }
    
    /// <summary>
    /// Returns the shared program ini: temp_cs5pgm_dir's CS5PGM.INI when that directory is set,
    /// without an existence check, and netzdir's otherwise.
    /// </summary>
    public static System.String get_pgmini_name()
    {
      System.String get_pgmini_name = "";
      System.String s;
      if (!string.IsNullOrEmpty(temp_cs5pgm_dir))
      {
        s = "";
        s = temp_cs5pgm_dir + "CS5PGM.INI";
        get_pgmini_name = s;
      }
      else
      {
        if (string.IsNullOrEmpty(netzdir))
        {
          netzdir = get_netpath();
        }

        s = "";
        s = netzdir + "CS5PGM.INI";
        get_pgmini_name = s;
      }

      return get_pgmini_name;
    }
    
    /// <summary>
    /// Picks a client's tariff ini under netzdir, named TARIF plus the country code; e.g. mandant
    /// "01" with "AT" gives netzdir + "01\TARIFAT.INI". The codes "DE" and "D" are cleared, so both
    /// use TARIF.INI. If the file is missing and darf_neuname_geben is false, the shared CS5PGM.INI
    /// is returned instead; if it is true, the tariff path is returned even though the file is
    /// absent.
    /// </summary>
    public static System.String get_tarif_name(string mandant, 
                                               bool darf_neuname_geben, 
                                               string lkz)
    {
      System.String get_tarif_name = "";
      bool tarif_ok;
      System.String s = "";
      if (System.String.CompareOrdinal(lkz, "DE").CompareTo(0) == 0)
      {
        lkz = "";
      }

      if (System.String.CompareOrdinal(lkz, "D").CompareTo(0) == 0)
      {
        lkz = "";
      }

      if (string.IsNullOrEmpty(netzdir))
      {
        netzdir = get_netpath();
      }

      s = netzdir + mandant + "\\TARIF" + lkz + ".ini";
      if (System.IO.File.Exists(s))
      {
        tarif_ok = true;
      }
      else
      {
        tarif_ok = darf_neuname_geben;
      }

      
      if (tarif_ok)
      {
        s = netzdir + 
          mandant + "\\TARIF" + lkz + ".INI";
      }
      else
      {
        s = netzdir + 
          "CS5PGM.INI";
      }

      get_tarif_name = s;
      
      return get_tarif_name;
    }
    
    /// <summary>
    /// Builds a name from the carrier number. 0, 1 and 2 have fixed prefixes, and any other number
    /// appends an underscore and the number, e.g. mandant "01" with 5 gives "EKGEBUEHR01_5". No
    /// file is touched.
    /// </summary>
    public static System.String get_ekgebuehr_name(string mandant, 
                                                   int frachtfuehrer)
    {
      System.String get_ekgebuehr_name = "";
      System.String s = "";
      switch(frachtfuehrer)
      {
        case 0: 
          s = "EKGEBUEHR" + mandant;
          break;
        case 1: 
          s = "PXEKGEBUEHR" + mandant;
          break;
        case 2: 
          s = "DPDEKGEBUEHR" + mandant;
          break;
        default: 
          int frachtfuehrer1 = frachtfuehrer;
          System.String s1 = System.Convert.ToString(frachtfuehrer1);
          s = "EKGEBUEHR" + mandant + "_" + s1;
          break;
      }

      get_ekgebuehr_name = s;
      
      return get_ekgebuehr_name;
    }
    
    /// <summary>
    /// Reads one value from an ini file. An empty section returns an empty string without touching
    /// the file, and a missing key or file also gives an empty string.
    /// </summary>
    public static System.String get_inistring(string fname, 
                                              string abschnitt, 
                                              string zzeile)
    {
      System.String get_inistring = "";
      Forms.Application.ProcessMessages();
      if (string.IsNullOrEmpty(abschnitt))
      {
        get_inistring = "";
      }
      else
      {
        System.String s = "";
        // Normalises the file name with PhoneticKey level 2 and adds ".INI" unless it is already
        // present, so "c:\daten\tarif" becomes "C:\DATEN\TARIF.INI". Level 2 also transliterates
        // accented letters in the path.
        fname = PhoneticKey(fname, 2);
        if (Pos(".INI", fname) == 0)
        {
          fname = fname + ".INI";
        }

        // IOResult reads and clears Delphi's pending I/O error code before and after the access,
        // so an old error does not carry over into later I/O.
        global::Borland.Delphi.Units.System.IOResult();
        TIniFile ini = new TIniFile(fname);
        s = "";
        s = ini.ReadString(abschnitt, zzeile, "");
        ini.Free();
        global::Borland.Delphi.Units.System.IOResult();
        get_inistring = s;
        Forms.Application.ProcessMessages();
      }

      return get_inistring;
    }
    
    /// <summary>
    /// Removes a section by copying the file line by line to fname.tmp, then replacing the original
    /// with the copy. It skips from a line containing "[", the section name and "]" (compared in
    /// upper case) up to the next line containing "[". A missing file is a no-op. Errors are
    /// swallowed, which leaves the original in place if they occur before the delete.
    /// </summary>
    public static void delete_inisection(string fname, 
                                         string abschnitt)
    {
      bool zeile_behalten;
      System.String txt, outfile;
      try
      {
        if (!System.IO.File.Exists(fname))
        {
          return;
        }

        // The copy goes next to the original as fname + ".tmp", overwriting any earlier file of
        // that name.
        outfile = fname + ".tmp";
        using (System.IO.StreamReader da_in = new System.IO.StreamReader(fname, System.Text.Encoding.Default))
        using (System.IO.StreamWriter da_out = new System.IO.StreamWriter(outfile, false, System.Text.Encoding.Default))
        {
          zeile_behalten = true;
          while ((txt = da_in.ReadLine()) != null)
          {
            // Every line containing "[" is treated as a section header and sets the flag again;
            // lines without one keep the current state.
            if (Pos("[", txt) > 0)
            {
              if (Pos("[" + PhoneticKey(abschnitt, 1) 
                       + "]", 
                                     PhoneticKey(txt, 1)) > 0)
              {
                zeile_behalten = false;
              }
              else
              {
                zeile_behalten = true;
              }
            }

            
            if (zeile_behalten)
            {
              da_out.WriteLine(txt);
            }
          }
        }

        SysUtils.DeleteFile(fname);
        SysUtils.RenameFile(outfile, fname);
      }
      catch (System.Exception)
      {
      }

      Forms.Application.ProcessMessages();
    }
    
    /// <summary>
    /// Writes one value to an ini file; an empty section writes nothing. A failed write is retried
    /// after a 0.2 s pause, six attempts in all, and only the sixth failure is reported, by a
    /// dialog or, with nodlg, through web_plot.
    /// </summary>
    public static void set_inistring(string fname, 
                                     string abschnitt, 
                                     string zzeile, 
                                     string wert)
    {
      int iii;
      bool geschrieben = false;
      if (!string.IsNullOrEmpty(abschnitt))
      {
        // Normalises the name the same way get_inistring does, so "c:\x\cs5" and "C:\X\CS5.INI"
        // refer to the same file.
        fname = PhoneticKey(fname, 2);
        if (Pos(".INI", fname) == 0)
        {
          fname = fname + ".INI";
        }

        iii = 0;
        TIniFile ini = new TIniFile(fname);
        // geschrieben becomes true only after WriteString returns, so the loop ends at the first
        // success or once iii exceeds 5.
        do
        {
          try
          {
            geschrieben = false;
            ini.WriteString(abschnitt, zzeile, wert);
            geschrieben = true;
          }
          catch (System.Exception e)
          {
            iii++;
            realpause(0.2);
            if (iii > 5)
            {
              if (!nodlg)
              {
                Dialogs.ShowMessage("set_inistring " + fname + "," + abschnitt + "," + zzeile + "," + wert + "\r" + "kann nicht geschrieben werden-Grund:" + "\r" + e.Message);
              }
              else
              {
                web_plot("set_inistring " + fname + "," + abschnitt + "," + zzeile + "," + wert + "\r" + "kann nicht geschrieben werden-Grund:" + "\r" + e.Message);
              }
            }
          }

        }
        while (!(geschrieben || iii > 5));
        try
        {
          ini.Free();
        }
        catch (System.Exception)
        {
        }
      }
    }
    
    /// <summary>
    /// Copies source to dest, up to 5 attempts 0.5 s apart. The flag is inverted before the call,
    /// so nicht_ueberschreiben = true does not overwrite an existing target. Identical paths (compared
    /// after uppercasing) count as success without copying. A missing source returns false without
    /// a message.
    /// </summary>
    public static bool filecopy(string source, 
                                string dest, 
                                bool nicht_ueberschreiben)
    {
      bool result = default;
      bool ueberschreiben = !nicht_ueberschreiben;
      if (System.String.CompareOrdinal(PhoneticKey(source, 1), 
                      PhoneticKey(dest, 1)) == 0)
      {
        result = true;
      }
      else
      {
        if (System.IO.File.Exists(source))
        {
          int ii = 0;
          // Each failure shows or logs its own message, then pauses 0.5 s. The loop stops after a
          // success or once ii exceeds 3, which is after the fourth failed attempt.
          do
          {
            try
            {
              // With overwrite false, File.Copy throws when dest already exists, and that counts
              // as a failed attempt.
              System.IO.File.Copy(source, dest, ueberschreiben);
              result = true;
            }
            catch (System.Exception e)
            {
              string s = e.Message;
              s = "filecopy :\r" + 
                source + " kann nicht nach " + dest + 
                " kopiert werde" + "n." + 
                                "\r" + 
                                "Fehler:" + "\r" + s;
              if (!nodlg)
              {
                Warnung(s);
              }
              else
              {
                web_plot(s);
              }
            }

            if (result == false)
            {
              Forms.Application.ProcessMessages();
              ii++;
              realpause(0.5);
            }

          }
          while (!(result || ii > 3));
        }

      }

      return result;
    }
    
    /// <summary>
    /// Formats with two fixed decimals and forces a point as the separator whatever the locale,
    /// e.g. 1234.5 gives "1234.50". A formatting error leaves an empty string.
    /// </summary>
    public static System.String sqlfloattostring(double wert)
    {
      System.String result = "";
      try
      {
        result = SysUtils.FloatToStrF(wert, TFloatFormat.ffFixed, 16, 2);
      }
      catch (System.Exception)
      {
      }

      result = suchen_ersetzen(result, ",", ".", 0);
      return result;
    }
    
    /// <summary>
    /// Uses the same fixed format but the locale's DecimalSeparator, whether the formatter produced
    /// a comma or a point.
    /// </summary>
    public static System.String floattostring(double wert)
    {
      System.String result = "";
      try
      {
        result = SysUtils.FloatToStrF(wert, TFloatFormat.ffFixed, 16, 2);
        result = suchen_ersetzen(result, ",", SysUtils.DecimalSeparator, 0);
        result = suchen_ersetzen(result, ".", SysUtils.DecimalSeparator, 0);
      }
      catch (System.Exception)
      {
      }

      return result;
    }
    
    /// <summary>
    /// Parses loosely. It keeps only digits, points and commas, turns each point or comma into the
    /// current culture's decimal separator, and converts the rest. A minus sign is dropped, so the
    /// result is never negative; e.g. "12,5 kg" gives 12.5. Empty input, input with no digits, and
    /// text that still fails to convert, such as "1.234,5" with two separators, give 0.
    /// </summary>
    public static double stringtofloat(string sstr)
    {
      int i, len;
      double xvar;
      double result;
      System.String s1 = "";
      if (string.IsNullOrEmpty(sstr))
      {
        result = (double)0;
      }
      else
      {
        len = sstr.Length;
        for (i = 1; i <= len; i++)
        {
          if ((sstr[i - 1] >= 48 && sstr[i - 1] <= 57 || sstr[i - 1] == '.' || sstr[i - 1] == ','))
          {
            if ((sstr[i - 1] == '.' || sstr[i - 1] == ','))
            {
              SetChar(ref sstr, i - 1, 
                      System.Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
            }

            s1 = s1 + sstr[i - 1];
          }
        }

        if (string.IsNullOrEmpty(s1))
        {
          xvar = (double)0;
        }
        else
        {
          try
          {
            xvar = SysUtils.StrToFloat(s1);
          }
          catch (EConvertError)
          {
            xvar = (double)0;
          }

        }

        result = xvar;
      }

      return result;
    }
    
    /// <summary>
    /// Reads the integer part of a number text. Leading blanks are cut, digits before the first
    /// point or comma are kept and later digits are ignored. A minus sign seen before that point
    /// makes the result negative. Examples: "-12,7" gives -12, " 42 Stk" gives 42. Empty input,
    /// input with no digits, or a value that does not fit in an int gives 0.
    /// </summary>
    public static long stringtoint(string sstr)
    {
      int i, len, wert;
      bool minus_vorh = false;
      long result;
      bool punktvorher = false;
      System.String s1;
      s1 = "";
      if (string.IsNullOrEmpty(sstr))
      {
        result = (long)0;
      }
      else
      {
        sstr = CUTBLANK(sstr, true);
        len = sstr?.Length ?? 0;
        for (i = 1; i <= len; i++)
        {
          if ((sstr[i - 1] == '.' || sstr[i - 1] == ','))
          {
            punktvorher = true;
            // A separator before any digit makes the integer part "0", so ",5" parses as 0 instead
            // of taking the digits after it.
            if (string.IsNullOrEmpty(s1))
            {
              s1 = "0";
            }

          }

          if (sstr[i - 1] == '-' && !punktvorher)
          {
            minus_vorh = true;
          }

          if ((sstr[i - 1] >= 48 && sstr[i - 1] <= 57) && !punktvorher)
          {
            s1 = s1 + sstr[i - 1];
          }
        }

        if (string.IsNullOrEmpty(s1))
        {
          wert = 0;
        }
        else
        {
          try
          {
            wert = SysUtils.StrToInt(s1);
          }
          catch (System.Exception)
          {
            wert = 0;
          }

        }

        if (minus_vorh && wert > 0)
        {
          wert = wert*-1;
        }

        result = wert;
      }

      return result;
    }
    
    /// <summary>
    /// Derives the network directory from pgmdir with any "\\?\" long-path prefix removed, stores
    /// it in netzdir and returns it.
    /// </summary>
    public static System.String get_netpath()
    {
      System.String get_netpath = "";
      System.String s1 = "";
      if (string.IsNullOrEmpty(s1))
      {
        s1 = pgmdir;
      }

      s1 = suchen_ersetzen(s1, "\\\\?\\", "", 0);
      get_netpath = s1;
      netzdir = s1;
      
      return get_netpath;
    }
    
    /// <summary>
    /// Encodes hs into the bytes of the given code page and reads those bytes back with the system
    /// default encoding. Characters the code page cannot represent are replaced by the encoding's
    /// fallback character before the conversion.
    /// </summary>
    public static System.String pageencode(string hs, int codepage)
    {
      System.String pageencode = "";
      System.Text.Encoding desiredEncoding = System.Text.Encoding.GetEncoding(codepage);
      pageencode = System.Text.Encoding.Default.GetString(desiredEncoding.GetBytes(hs));
      return pageencode;
    }
    
    public static System.String ansioem(string hs)
    {
      System.String ansioem = "";
      // The result is the code-page 437 text.
      ansioem = pageencode(hs, 437);
      return ansioem;
    }
    
    public static System.String oemansi(string hs)
    {
      System.String oemansi = "";
      oemansi = hs;
      return oemansi;
    }
    
    /// <summary>
    /// Shows sstr in an information dialog. When NODLG in section SPEZIAL of the program ini is
    /// "JA" (in any case), it writes the text to the debug log instead. This setting is read from
    /// the file on every call and is separate from the nodlg field.
    /// </summary>
    public static void Warnung(string sstr)
    {
      
      if (System.String.CompareOrdinal(PhoneticKey(get_inistring(
                                      get_pgmini_name(), "SPEZIAL", 
                                      "NODLG"), 1), "JA") == 0)
      {
        plot_protokoll(sstr);
      }
      else
      {
        // The screen cursor is switched for the modal dialog and restored afterwards.
        TCursor oldcursor = Forms.Screen.Cursor;
        Forms.Screen.Cursor = (TCursor)(-2);
        Dialogs.MessageDlg(sstr, TMsgDlgType.mtInformation, 
                                   TMsgDlgButtons.mbOK, 0);
        Forms.Screen.Cursor = oldcursor;
      }
    }
    
    public static System.String nformat(string hstr, int stellen)
    {
      int i, m, n;
      hstr = CUTBLANK(hstr, true);
      hstr = CUTZERO(hstr);
      if (string.IsNullOrEmpty(hstr))
      {
        hstr = "0";
      }

      if ((hstr == null ? 0 : hstr.Length) < stellen)
      {
        m = stellen - (hstr == null ? 0 : hstr.Length);
        // Adds one zero per missing place; m is at least 1 here because the length is below
        // stellen.
        int FORLIM = m;
        i = 1;
        if (FORLIM >= i)
        {
          n = FORLIM - i + 1;
          do
          {
            hstr = "0" + hstr;
            n--;
          }
          while (n != 0);
        }
      }

      return hstr;
    }
    
    /// <summary>
    /// Fits text to exactly stellen characters. Shorter text is padded with blanks in front when
    /// blankvorn is true and at the end otherwise, and longer text is cut from the right. Examples:
    /// ("AB", 4, true) gives "  AB" and ("ABCDEF", 4, false) gives "ABCD".
    /// </summary>
    public static System.String strformat(string hstr, int stellen, 
                                          bool blankvorn)
    {
      int i, m, n;
      if ((hstr == null ? 0 : hstr.Length) < stellen)
      {
        
        m = stellen - (hstr == null ? 0 : hstr.Length);
        int FORLIM = m;
        i = 1;
        if (FORLIM >= i)
        {
          n = FORLIM - i + 1;
          do
          {
            if (blankvorn)
            {
              hstr = " " + hstr;
            }
            else
            {
              hstr = hstr + " ";
            }

            n--;
          }
          while (n != 0);
        }

      }

      
      if ((hstr == null ? 0 : hstr.Length) > stellen)
      {
        hstr = Copy(hstr, 1, stellen);
      }

      return hstr;
    }
    
    /// <summary>
    /// Replaces such with ersetz in one of three modes: 0 replaces every occurrence, 1 only a match
    /// at the start and 2 only a match at the end. The input is returned unchanged when it or such
    /// is empty, when it is shorter than such, or when such equals ersetz.
    /// </summary>
    public static System.String suchen_ersetzen(string 
                                                zeile, string 
                                                such, string 
                                                ersetz, int modus)
    {
      int ps, i, alt_laenge, neu_laenge;
      System.String vor = "", nach = "", zzeile = "", ersetz_alt;
      if (string.IsNullOrEmpty(zeile))
      {
        return zeile;
      }

      if (string.IsNullOrEmpty(such))
      {
        return zeile;
      }

      if (zeile.Length < such.Length)
      {
        return zeile;
      }

      if (System.String.CompareOrdinal(such, ersetz) == 0)
      {
        return zeile;
      }

      zzeile = zeile;
      alt_laenge = zzeile.Length;
      neu_laenge = such.Length;
      ersetz_alt = ersetz;
      // Works in two passes through a "$$$" placeholder: pass 1 turns each match into "$$$", and
      // pass 2 turns each "$$$" into ersetz. A single loop that searches from the start again
      // would never end when ersetz contains such, e.g. replacing "a" by "aa". With the
      // placeholder, "a,b" with "," to ";" goes to "a$$$b" and then "a;b".
      for (ps = 1; ps <= 2; ps++)
      {
        if (ps == 1)
        {
          ersetz = "$$$";
        }

        if (ps == 2)
        {
          such = "$$$";
          ersetz = ersetz_alt;
          alt_laenge = zzeile?.Length ?? 0;
          neu_laenge = such.Length;
        }

        if (alt_laenge < neu_laenge)
        {
          return zeile;
        }

        if (alt_laenge == 0)
        {
          return "";
        }

        switch(modus)
        {
          case 0: 
            // The first loop matches without regard to case, so in mode 0 "STR" also replaces
            // "str".
            i = Pos(such.ToUpper(), (zzeile ?? "").ToUpper());
            while (i > 0)
            {
              vor = Copy(zzeile, 1, i - 1);
              // nach is everything after the match, from i + neu_laenge to the end; for "a$$b"
              // with a two-character match at 2, it is "b".
              nach = Copy(zzeile, i + neu_laenge, alt_laenge - i - neu_laenge + 1);
              zzeile = vor + ersetz + nach;
              alt_laenge = zzeile.Length;
              i = Pos(such.ToUpper(), zzeile.ToUpper());
            }

            i = Pos(such, zzeile);
            while (i > 0)
            {
              vor = Copy(zzeile, 1, i - 1);
              nach = Copy(zzeile, i + neu_laenge, alt_laenge - i - neu_laenge + 1);
              zzeile = vor + ersetz + nach;
              alt_laenge = zzeile.Length;
              i = Pos(such, zzeile);
            }

            break;
          case 1: 
            // Mode 1 replaces only a leading match: ("0049123", "0049", "+49", 1) goes to "$$$123"
            // and then "+49123". A text that does not start with such is left as it is.
            if (alt_laenge >= neu_laenge && System.String.CompareOrdinal(Copy(zzeile, 1, neu_laenge), such) == 0)
            {
              if (System.String.CompareOrdinal(Copy(zzeile, 1, ersetz?.Length ?? 0), ersetz ?? "") == 0 
                  && (ersetz?.Length ?? 0) >= neu_laenge 
                  && !string.IsNullOrEmpty(ersetz))
              {
                break;
              }

              vor = ersetz;
              nach = Copy(zzeile, neu_laenge + 1, alt_laenge - neu_laenge + 1);
              zzeile = vor + nach;
            }

            break;
          case 2: 
            i = Pos(such, zzeile);
            // Mode 2 needs such to occur after the first character and to end the text:
            // ("ABC.TXT", ".TXT", ".INI", 2) goes to "ABC$$$" and then "ABC.INI".
            if (alt_laenge >= neu_laenge && 
                i > 1 && 
                System.String.CompareOrdinal(Copy(zzeile, alt_laenge - neu_laenge + 1, neu_laenge), such) == 0)
            {
              vor = Copy(zzeile, 1, alt_laenge - neu_laenge);
              nach = ersetz;
              zzeile = vor + nach;
            }

            break;
        }
      }

      return zzeile;
    }
    
    public static System.String CUTZERO(string sstr)
    {
      int i, alt_laenge;
      bool found = false;
      int ergebnis = 0;
      System.String result;
      if (string.IsNullOrEmpty(sstr))
      {
        result = "";
      }
      else
      {
        alt_laenge = sstr.Length;
        ergebnis = 0;
        found = false;
        for (i = 1; i <= alt_laenge && !found; i++)
        {
          if (sstr[i - 1] != ' ' && sstr[i - 1] != '0' && 
                            sstr[i - 1] != '\u00FF')
          {
            found = true;
            ergebnis = i;
          }
        }

        if (!found)
        {
          sstr = "";
        }
        else
        {
          sstr = Copy(sstr, ergebnis, 
                           alt_laenge - ergebnis + 1);
        }

        result = sstr;
      }

      return result;
    }
    
    public static System.String CUTBLANK(string sstr, bool vorne)
    {
      int xxx, alt_laenge;
      bool found = false;
      int ergebnis = 0;
      System.String result;
      if (string.IsNullOrEmpty(sstr))
      {
        result = "";
      }
      else
      {
        alt_laenge = sstr.Length;
        ergebnis = 0;
        found = false;
        xxx = 1;
        if (vorne)
        {
          for (; xxx <= alt_laenge && !found; xxx++)
          {
            if (sstr[xxx - 1] != ' ' && sstr[xxx - 1] != '\0' && 
                              sstr[xxx - 1] != '\u00FF')
            {
              found = true;
              ergebnis = xxx;
            }

          }

          if (!found)
          {
            sstr = "";
          }
          else
          {
            sstr = Copy(sstr, ergebnis, 
                             alt_laenge - ergebnis + 1);
          }

        }
        else
        {
          ergebnis = alt_laenge;
          xxx = alt_laenge;
          found = false;
          for (; xxx >= 1 && !found; xxx--)
          {
            if (sstr[xxx - 1] != ' ' && sstr[xxx - 1] != '\0' && 
                              sstr[xxx - 1] != '\u00FF')
            {
              found = true;
              ergebnis = xxx;
            }

          }

          if (!found)
          {
            sstr = "";
          }
          else
          {
            sstr = Copy(sstr, 1, ergebnis);
          }

        }

        result = sstr;
      }

      return result;
    }
    
    /// <summary>
    /// Normalises text at the level given by stufe, each level adding to the ones below. Level 1
    /// uppercases. Level 2 also replaces Latin-1 accented letters and symbols with ASCII spellings,
    /// such as ä to "AE". Level 3 also drops characters below '0', between '9' and 'A' and between
    /// 'Z' and 'a', except the underscore. Level 4 and above also collapse runs of the same
    /// character. Level 6 only transliterates and keeps case and every character, and level 0 or
    /// below returns the text unchanged.
    /// </summary>
    public static System.String PhoneticKey(string str, int stufe)
    {
      char ic = '\0';
      int i, len;
      bool nixtun;
      bool alles_ausser_zahlen = false;
      bool alles_ausser_buchst_zahlen = false;
      bool alles_ausser_mitkleinbuchst = false;
      System.String result;
      if (stufe >= 1)
      {
        alles_ausser_zahlen = true;
      }

      if (stufe >= 2)
      {
        alles_ausser_buchst_zahlen = true;
      }

      if (stufe >= 3)
      {
        alles_ausser_mitkleinbuchst = true;
      }

      if (stufe == 6)
      {
        alles_ausser_zahlen = false;
        alles_ausser_buchst_zahlen = true;
        alles_ausser_mitkleinbuchst = false;
      }

      System.String s1 = "";
      System.String hstr = "";
      hstr = str;
      len = hstr?.Length ?? 0;
      for (i = 1; i <= len; i++)
      {
        ic = hstr[i - 1];
        nixtun = false;
        System.String snd;
        if (alles_ausser_mitkleinbuchst)
        {
          // Example at level 3: "A-1 b" becomes "A1B", because the dash and the blank are dropped
          // and the letters uppercased.
          if ((ic < 48 || (ic < 65 && ic > 57) || 
                      (ic < 97 && ic > 90)))
          {
            nixtun = true;
          }

          if (ic == '_')
          {
            nixtun = false;
          }

          // These Latin-1 codes are dropped at level 3 and above even though they lie above 'a'.
          switch ((ushort)ic)
          {
            case 164 :
            case 165 :
            case 166 :
            case 168 :
            case 172 :
            case 173 :
            case 180 :
            case 182 :
            case 183 :
            case 184 :
            case 222 :
            case 254 :
              nixtun = true;
              break;
          }

        }
        
        if (!nixtun)
        {
          snd = ic.ToString();
          // Transliteration for level 2 and up: e.g. 'é' (233) becomes "e" and 'Ü' (220) becomes
          // "UE"; uppercasing later turns "e" into "E" except at level 6.
          if (alles_ausser_buchst_zahlen)
          {
            switch ((ushort)ic)
            {
              case 161 :
                snd = "I";
                break;
              case 162 :
                snd = "c";
                break;
              case 163 :
                snd = "L";
                break;
              case 167 :
                snd = "S";
                break;
              case 169 :
                snd = "(c)";
                break;
              case 170 :
                snd = "a";
                break;
              case 171 :
                snd = "<<";
                break;
              case 174 :
                snd = "(R)";
                break;
              case 176 :
                snd = "o";
                break;
              case 177 :
                snd = "+/-";
                break;
              case 178 :
                snd = "^2";
                break;
              case 179 :
                snd = "^3";
                break;
              case 181 :
                snd = "pi";
                break;
              case 185 :
                snd = "^1";
                break;
              case 186 :
                snd = "o";
                break;
              case 187 :
                snd = ">>";
                break;
              case 188 :
                snd = "1/4";
                break;
              case 189 :
                snd = "1/2";
                break;
              case 190 :
                snd = "3/4";
                break;
              case 191 :
                snd = "?";
                break;
              case 192 :
              case 193 :
              case 194 :
              case 195 :
              case 197 :
                snd = "A";
                break;
              case 196 :
              case 198 :
                snd = "AE";
                break;
              case 199 :
                snd = "C";
                break;
              case 200 :
              case 201 :
              case 202 :
              case 203 :
                snd = "E";
                break;
              case 204 :
              case 205 :
              case 206 :
              case 207 :
                snd = "I";
                break;
              case 208 :
                snd = "D";
                break;
              case 209 :
                snd = "N";
                break;
              case 210 :
              case 211 :
              case 212 :
              case 213 :
              case 216 :
                snd = "O";
                break;
              case 214 :
                snd = "OE";
                break;
              case 215 :
                snd = "x";
                break;
              case 217 :
              case 218 :
              case 219 :
                snd = "U";
                break;
              case 220 :
                snd = "UE";
                break;
              case 175 :
              case 221 :
                snd = "Y";
                break;
              // ß gives "SS" when uppercasing follows and "ss" at level 6.
              case 223 :
                if (alles_ausser_zahlen)
                {
                  snd = "SS";
                }
                else
                {
                  snd = "ss";
                }

                break;
              case 224 :
              case 226 :
              case 227 :
              case 229 :
                snd = "a";
                break;
              case 228 :
              case 230 :
                snd = "ae";
                break;
              case 231 :
                snd = "C";
                break;
              case 232 :
              case 233 :
              case 234 :
              case 235 :
                snd = "e";
                break;
              case 236 :
              case 237 :
              case 238 :
              case 239 :
                snd = "I";
                break;
              case 240 :
                snd = "o";
                break;
              case 241 :
                snd = "n";
                break;
              case 242 :
              case 243 :
              case 244 :
              case 245 :
              case 248 :
                snd = "o";
                break;
              case 246 :
                snd = "oe";
                break;
              case 247 :
                snd = "/";
                break;
              case 249 :
              case 250 :
              case 251 :
                snd = "u";
                break;
              case 252 :
                snd = "ue";
                break;
              case 253 :
              case 255 :
                snd = "y";
                break;
            }

          }

          if (alles_ausser_zahlen)
          {
            // Uppercases after transliteration, so at level 2 "Müller" becomes "MUELLER".
            snd = snd.ToUpper();
            if (System.String.CompareOrdinal(snd, "\u00E4") == 0)
            {
              snd = "\u00C4";
            }

            if (System.String.CompareOrdinal(snd, "\u00F6") == 0)
            {
              snd = "\u00D6";
            }

            if (System.String.CompareOrdinal(snd, "\u00FC") == 0)
            {
              snd = "\u00DC";
            }

            if (System.String.CompareOrdinal(snd, "\u00DF") == 0)
            {
              snd = "SS";
            }

          }

          s1 = s1 + snd;
        }

      }

      if (stufe == 6)
      {
        result = s1;
      }
      else
      {
        len = s1.Length;
        // Levels 4 and 5 keep only the first character of each run of equal characters, so
        // "MUELLER" becomes "MUELER".
        if (stufe >= 4 && len > 1)
        {
          hstr = s1[0].ToString();
          for (i = 2; i <= len; i++)
          {
            if (s1[i - 1] != s1[i - 2])
            {
              hstr = hstr + s1[i - 1];
            }
          }

          s1 = hstr;
        }

        result = s1;
      }

      return result;
    }
    
    public static bool numerisch(char zchn)
    {
      bool numerisch = false;
      numerisch = zchn >= 48 && zchn <= 57;
      return numerisch;
    }
    
    /// <summary>
    /// True only for letters: ASCII A-Z and a-z plus ä, ö, ü, ß, Ä, Ö and Ü. Digits and other
    /// accented letters give false.
    /// </summary>
    public static bool alphanumerisch(char zchn)
    {
      bool result = false;
      result =
        (((zchn >= 65 && zchn <= 90) ||
        (zchn >= 97 && zchn <= 122) ||
        zchn == '\u00E4' ||
        zchn == '\u00F6' ||
        zchn == '\u00FC' ||
        zchn == '\u00DF' ||
        zchn == '\u00C4' ||
        zchn == '\u00D6' ||
        zchn == '\u00DC'));

      return result;
    }
    
    /// <summary>
    /// True when the text is non-empty and every character is an ASCII digit. A sign, blank or
    /// separator makes it false, and an empty or null text is false.
    /// </summary>
    public static bool strnumerisch(string nstr)
    {
      int i, len;
      bool result;
      if (string.IsNullOrEmpty(nstr))
      {
        result = false;
      }
      else
      {
        result = true;
        int FORLIM = nstr.Length;
        i = 1;
        if (FORLIM >= i)
        {
          len = FORLIM - i + 1;
          do
          {
            if (numerisch(nstr[i - 1]) == false)
            {
              result = false;
            }

            i++;
            len--;
          }
          while (len != 0);
        }

      }

      return result;
    }
    
    /// <summary>
    /// Used by hausnummer to decide whether the first number belongs to the street name. After
    /// level 2 normalisation and cutting trailing blanks, it is true when the text is exactly
    /// "STRASSE", has one character, or ends in a single character preceded by a blank, as in
    /// "PLATZ C". "Hauptstr." gives false.
    /// </summary>
    internal static bool erste_zahl_zur_strasse(string hs)
    {
      System.Boolean erste_zahl_zur_strasse = false;
      hs = PhoneticKey(hs, 2);
      hs = CUTBLANK(hs, false);
      if (System.String.CompareOrdinal(hs, "STRASSE").CompareTo(0) == 0)
      {
        erste_zahl_zur_strasse = true;
      }

      if ((hs?.Length ?? 0) == 1)
      {
        erste_zahl_zur_strasse = true;
      }

      if ((hs?.Length ?? 0) > 1)
      {
        if (hs[(hs?.Length ?? 0) - 1] != ' ')
        {
          if (hs[(hs?.Length ?? 0) - 1 - 1] == ' ')
          {
            erste_zahl_zur_strasse = true;
          }

        }

      }

      return erste_zahl_zur_strasse;
    }
    
    // von einem string (strasse+hausnummer+zusatz) mit beliebigen trennzeichen
    // wird die hausnummer und der alphabetische anteil als zusatz separiert
    public static void hausnummer(string strabez, ref string str_trans, 
                                  ref int hausnr, ref string zusatz)
    {
      // Splits strabez into the street text (str_trans), the first number (hausnr) and a suffix
      // (zusatz): "Hauptstr. 12a" returns "Hauptstr.", 12 and "a", and "Weg 12-14" returns "Weg",
      // 12 and "-14". a holds up to ten digit groups found after the street part, each cut to 15
      // characters, and sperre is the 1-based index of the group being filled.
      System.String[] a = new System.String[10];
      int i;
      char zchn;
      bool zahl, nix, alpha;
      bool zmerker, buchstabe_vorher, trennen, konflikt_str_nr;
      bool mcase_1, mcase_2, nummerklug;
      System.String mstr, nstr, rest, anhang, c2;
      int word1, sperre;
      
      for (i = 0; i < 10; i++)
      {
        a[i] = "";
      }

      mstr = "";
      nstr = "";
      str_trans = "";
      rest = "";
      buchstabe_vorher = false;
      zmerker = false;
      konflikt_str_nr = false;
      
      str_trans = strabez;
      hausnr = 0;
      zusatz = "";
      sperre = 1;
      anhang = "";
      // An empty strabez skips parsing and returns an empty street, 0 and an empty suffix.
      if (!string.IsNullOrEmpty(strabez))
      {
        trennen = false;
        // A text starting with "B " or "b ", or containing " B " or " b ", is left unparsed.
        // str_trans keeps the whole text, hausnr stays 0 and zusatz stays empty.
        c2 = strabez[0].ToString().ToUpper();
        if (System.String.CompareOrdinal(c2, "B") == 0)
        {
          mcase_1 = strabez[1] == ' ';
        }
        else
        {
          mcase_1 = false;
        }

        if (mcase_1)
        {
          mcase_2 = true;
        }
        else
        {
          mcase_2 = Pos(" B ", strabez) != 0;
        }

        if (mcase_2)
        {
          nummerklug = true;
        }
        else
        {
          nummerklug = Pos(" b ", strabez) != 0;
        }

        if (!nummerklug)
        {
          mstr = strabez;
          // KommaBlankErsetzen
          mstr = suchen_ersetzen(mstr, ",", " ", 0);
          // DoppelblankErsetzen
          mstr = suchen_ersetzen(mstr, "  ", " ", 0);
          // word1 follows the length of mstr as tail parts are cut off below.
          word1 = mstr?.Length ?? 0;
          // Everything from the first "/" on moves to anhang, which ends up at the end of zusatz;
          // e.g. "Weg 5/2" gives hausnr 5 and zusatz "/2".
          i = Pos("/", mstr);
          if (i > 0)
          {
            anhang = Copy(mstr, i, word1 - i + 1);
            mstr = Copy(mstr, 1, i - 1);
            word1 = mstr.Length;
          }

          // The words BLOCK, EINGANG and HAUS, found as whole words in the normalised text, cut
          // off the rest of the line in the same way and go in front of what anhang already holds.
          i = Pos(" BLOCK ", PhoneticKey(mstr, 2));
          if (i > 0)
          {
            anhang = Copy(mstr, i, word1 - i + 1) + anhang;
            mstr = Copy(mstr, 1, i - 1);
            word1 = mstr.Length;
          }

          i = Pos(" EINGANG ", PhoneticKey(mstr, 2));
          if (i > 0)
          {
            anhang = Copy(mstr, i, word1 - i + 1) + anhang;
            mstr = Copy(mstr, 1, i - 1);
            word1 = mstr.Length;
          }

          i = Pos(" HAUS ", PhoneticKey(mstr, 2));
          if (i > 0)
          {
            anhang = Copy(mstr, i, word1 - i + 1) + anhang;
            mstr = Copy(mstr, 1, i - 1);
            word1 = mstr.Length;
          }

          // Scans mstr once. Characters go to nstr, the street part, until a digit follows a
          // letter and then a blank, point or comma. From then on digits are collected into groups
          // in a and letters are skipped. The exception is when the street text so far, at level
          // 3, is "KLGV", "STRASSEDES" or "AUSBAU"; then the digit stays in the street name.
          for (i = 1; i <= word1; i++)
          {
            zchn = mstr[i - 1];
            if (numerisch(zchn))
            {
              zahl = true;
              nix = false;
              alpha = false;
            }
            else if (alphanumerisch(zchn))
            {
              zahl = false;
              nix = false;
              alpha = true;
            }
            else
            {
              // zeichen ist weder zahl noch buchstabe
              zahl = false;
              nix = true;
              alpha = false;
              // zmerker records that a separator was seen; it is cleared only when a word
              // exception keeps a digit in the street name.
              if (zchn == ' ' || zchn == '.' || zchn == ',')
              {
                zmerker = true;
              }

            }

            if (!konflikt_str_nr)
            {
              if (zahl)
              {
                if (buchstabe_vorher)
                {
                  if (zmerker)
                  {
                    if ((nstr?.Length ?? 0) >= 2)
                    {
                      // nstr is shorter than i here, so Copy(nstr, 1, i) is the whole street text
                      // collected so far.
                      if (System.String.CompareOrdinal(PhoneticKey(Copy(nstr, 1, i), 3), "KLGV") != 0 
                          && System.String.CompareOrdinal(PhoneticKey(Copy(nstr, 1, i), 3), "STRASSEDES") != 0 
                          && System.String.CompareOrdinal(PhoneticKey(Copy(nstr, 1, i), 3), "AUSBAU") != 0)
                      {
                        konflikt_str_nr = true;
                      }
                      else
                      {
                        zmerker = false;
                      }

                    }

                  }

                }

              }

            }

            if (alpha)
            {
              buchstabe_vorher = true;
            }

            if (konflikt_str_nr)
            {
              if (zahl)
              {
                // Digits extend the current group up to 15 characters, and trennen records that
                // the group has content.
                a[sperre - 1] = Copy(a[sperre - 1] + zchn, 1, 15);
                trennen = true;
              }

              // A non-alphanumeric character after digits closes the group, so "12-14" fills a[0]
              // with "12" and a[1] with "14". Repeated separators do not create empty groups, but
              // a separator after the last digits still raises sperre.
              if (nix && trennen)
              {
                sperre++;
                trennen = false;
              }

            }
            else
            {
              nstr = nstr + zchn;
            }

          }
          
          str_trans = nstr;

          // rest collects the non-digit characters after the last digit of mstr, reading
          // backwards, so "12a" gives "a". If mstr has no digit at all, rest is cleared.
          rest = "";
          i = word1;
          do
          {
            zchn = mstr[i - 1];
            zahl = numerisch(zchn);
            if (!zahl)
            {
              rest = zchn + rest;
            }

            i--;
          }
          while (!(i < 1 || zahl));
          if (!zahl)
          {
            rest = "";
          }

          switch (sperre)
          {
              case 1: 
                  // If the street text passes erste_zahl_zur_strasse, the first number is added to
                  // the street name instead of becoming the house number.
                  if (erste_zahl_zur_strasse(str_trans))
                  {
                      str_trans = str_trans + " " + a[0];
                  }
                  else if (a[0].Length > 0)
                  {
                      hausnr = (int) stringtoint(a[0]);
                  }
                  else
                  {
                      hausnr = 0;
                  }

                  break;
              case 2: 
                  if (erste_zahl_zur_strasse(str_trans))
                  {
                      str_trans = str_trans + " " + a[0];
                      if (a[1].Length > 0)
                      {
                          hausnr = (int) stringtoint(a[1]);
                      }
                      else
                      {
                          hausnr = 0;
                      }
                  }
                  else
                  {
                      if (a[0].Length > 0)
                      {
                          hausnr = (int) stringtoint(a[0]);
                      }
                      else
                      {
                          hausnr = 0;
                      }

                      // With two groups, a positive second number is added to the suffix as "-"
                      // followed by the number; StrToInt errors on that group are ignored.
                      try
                      {
                          if (a[1].Length > 0 && SysUtils.StrToInt(a[1]) > 0)
                          {
                              rest = "-" + a[1] + rest;
                          }
                      }
                      catch (System.Exception)
                      {
                      }
                  }

                  break;
              default: 
                  // With three to ten groups, a street-name number moves hausnr to the second
                  // group. Otherwise the first group is hausnr, and the second and third groups,
                  // joined after a "-", go in front of the suffix. Values of sperre above 10 set
                  // nothing here.
                  if (sperre >= 3 && sperre <= 10)
                  {
                      if (erste_zahl_zur_strasse(str_trans))
                      {
                          str_trans = str_trans + " " + a[0];
                          if (a[1].Length > 0)
                          {
                              hausnr = (int) stringtoint(a[1]);
                          }
                          else
                          {
                              hausnr = 0;
                          }

                          try
                          {
                              if (SysUtils.StrToInt(a[1]) > 0)
                              {
                                  rest = "-" + a[1] + rest;
                              }
                          }
                          catch (System.Exception)
                          {
                          }
                      }
                      else
                      {
                          if (a[0].Length > 0)
                          {
                              hausnr = (int) stringtoint(a[0]);
                          }
                          else
                          {
                              hausnr = 0;
                          }

                          try
                          {
                              if (SysUtils.StrToInt(a[1]) > 0)
                              {
                                  rest = "-" + a[1] + a[2] + rest;
                              }
                          }
                          catch (System.Exception)
                          {
                          }
                      }

                  }

                  break;
          }

          // zusatz holds the trailing letters, followed by the parts that were cut off before the
          // scan.
          zusatz = rest + anhang;
        }

      }
      else
      {
        str_trans = nstr;
        hausnr = 0;
        zusatz = "";
        zusatz = zusatz + anhang;
      }

      // Trailing blanks are cut from str_trans unless it starts with a blank, in which case it is
      // returned untrimmed.
      System.String s4 = str_trans;
      if ((s4?.Length ?? 0) > 0 && str_trans[0] != ' ')
      {
        int letztes = 1;
        word1 = str_trans.Length;
        for (i = 1; i <= word1; i++)
        {
          if (str_trans[i - 1] != ' ')
          {
            letztes = i;
          }
        }

        str_trans = Copy(str_trans, 1, letztes);
      }
    }
  }
}
