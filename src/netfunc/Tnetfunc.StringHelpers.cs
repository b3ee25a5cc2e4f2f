/*
 * Provides string, number, date, dialog and process helpers for the Tnetfunc class. str_getfield,
 * str_setfield and str_getfieldno read and write delimited lines one field at a time, counting
 * fields from 1. GetChoice builds its radio-group entries from such lines and returns the index of
 * the chosen row. stringtoint parses number text leniently, and nformat, floattostrf and the
 * culture-dependent float helpers format it. check_ddvonbis uses datetimetostr and stringtoint to
 * keep the shared ddvon and ddbis fields as an ordered yyyyMMdd range. Other members also use
 * class state: datetimetostr reads ddformat, the rsa pair reads uncoded, zwangs_encodemr uses
 * Cipher, and get_terminal_server_session sets TerminalSessionId and IsTSSession.
 */
namespace netfunc {
using System;
using Borland.Delphi;
using Borland.Vcl;
public partial class Tnetfunc {
  /// <summary>
  /// Shows the lines of ls as numbered radio entries in a modal dialog and returns the picked row.
  /// It returns -1 for an empty list, for no selection or for the closing ESC entry. kkind picks
  /// the caption, the width limits and which '|' fields each entry shows; kind 100 uses title as
  /// the caption.
  /// </summary>
  public int GetChoice(TStrings ls,int kkind,string title) {
    int i=0;

    auswahldlg1.Tauswahldlg dlg=null;
    int t=0;

    int auswahl=-1;
    int minbreite=160;
    int maxbreite=420;

// An empty list returns -1 at once without creating the dialog.
if (ls.Count != 0) {
  // max is the longest raw line length, delimiters included, and sizes the dialog width below.
  int max=0;
  int n=(int)(0);
  t=ls.Count-1;
  for(i=n; i <= t; i++) {
    string item=ls.get_Strings(i);
    int len=item!=null?item.Length:0;
    if (len > max) max=len;
  }

  dlg=new auswahldlg1.Tauswahldlg(null);
  dlg.RadioGroup1.Caption="Alternativadressen";

  // Kinds 33, 66 and 20 change only the caption; their entries use the default formatting further
  // down.
  switch (kkind) { 
  case 1:
    dlg.RadioGroup1.Caption="Frachtführer";
    minbreite=160;
    maxbreite=160;
    break;
  case 2:
  case 33:
  case 66:
    dlg.RadioGroup1.Caption="gesuchte Adresse ?";
    break;
  case 20:
    dlg.RadioGroup1.Caption="Data-Touren";
    break;
  case 100:
    dlg.RadioGroup1.Caption=title;
    break;
  default: 
      break;
  }

  dlg.RadioGroup1.Items.Clear();
  
  int u=0;
  t=ls.Count-1;
  // Entry i of the group stays aligned with line i of ls, because every line adds exactly one
  // entry (the number prefix keeps it non-blank) before the ESC entry.
  for(i=u; i <= t; i++) {
    string ss2; 
    switch (kkind) { 
    case 1:  
      // The leading & makes the row number the entry's keyboard mnemonic. Kind 1 shows only field
      // 2, e.g. "x|Carrier A|..." becomes "&1:Carrier A".
      ss2="&"+inttostr(i+1)+":"+str_getfield(ls.get_Strings(i),'|',2);
      break;
    case 2:  
      // Kind 2 shows fields 2 and 3 on the first line and fields 6, 7 and 8 on an indented second
      // line.
      ss2="&"+inttostr(i+1)+":"+str_getfield(ls.get_Strings(i),'|',2)+" "+str_getfield(ls.get_Strings(i),'|',3)+"\r\n      "+str_getfield(ls.get_Strings(i),'|',6)+" "+str_getfield(ls.get_Strings(i),'|',7)+" "+str_getfield(ls.get_Strings(i),'|',8);
      break;
    case 100:  
      // Kind 100 joins fields 2 and 3 without a space, then adds field 5 after four spaces.
      ss2="&"+inttostr(i+1)+":"+str_getfield(ls.get_Strings(i),'|',2)+str_getfield(ls.get_Strings(i),'|',3)+"    "+str_getfield(ls.get_Strings(i),'|',5);
      break;
    default:  
        // Other kinds drop the first three characters and the last one, then turn the remaining
        // delimiters into spaces. "ab|xy|z|" (length 8) gives Substring(3,4) = "xy|z" and then
        // "&1:xy z"; lines of four characters or fewer show only the number prefix.
        string s=ls.get_Strings(i);
        ss2="&"+inttostr(i+1)+":"+((s!=null && s.Length > 4)?s.Substring(3,s.Length-4):"");
        ss2=ss2.Replace('|',' ');
        break;
    }
    if (System.String.Compare(ss2.Trim(),"",StringComparison.Ordinal) != 0) {
      dlg.RadioGroup1.Items.Add(ss2);
    }
  }

  // die letze zeile wird ESC
  string s2=externals.Units.externals.gettext(27);
  // The ESC entry is appended last with its text from gettext(27), so its index is Items.Count-1
  // once all rows are in.
  s2="&ESC: "+s2;
  dlg.RadioGroup1.Items.Add(s2);

  // Height is 120 plus 40 per line, so 3 lines give 240. Width is 40 plus 10 per character of the
  // longest line, so 30 characters give 340. The width is then clamped to minbreite..maxbreite:
  // 160..420, or exactly 160 for kind 1.
  dlg.Height=(int)(120+ls.Count*40);
  dlg.Width=(int)(40+System.Math.Round((double)(max*10)));

  if (dlg.Width < minbreite) dlg.Width=minbreite;
  if (dlg.Width > maxbreite) dlg.Width=maxbreite;
  
  dlg.AlphaBlendValue=0;
  // Nothing is preselected, so closing the dialog without picking leaves ItemIndex at -1 and the
  // result at -1.
  dlg.RadioGroup1.ItemIndex=-1;
  int esc_index=dlg.RadioGroup1.Items.Count-1;
  
  dlg.ShowModal();
  // Picking the ESC entry is treated like cancelling.
  if (dlg.RadioGroup1.ItemIndex >= 0 && dlg.RadioGroup1.ItemIndex != esc_index) {
    auswahl=dlg.RadioGroup1.ItemIndex;
  } else {
    auswahl=-1;
  }
  dlg.Free();
}

return auswahl; }

  /// <summary>
  /// Returns the path of cs5svc.key in the temp directory if that file exists. Otherwise it returns
  /// the path of cs5svc1.key, whether or not that second file exists.
  /// </summary>
  public string getkeyfilename() {
    string Result=null;
    string tmpname=get_tempdir_name()+"cs5svc.key";
    if (!System.IO.File.Exists(tmpname)) {
      tmpname=get_tempdir_name()+"cs5svc1.key";
    }
    Result=tmpname;
    return Result;
  }
  /// <summary>
  /// Replaces field feldnr (counted from 1) of the dc-delimited zzeile with wert, in place. E.g.
  /// "a|b|c", field 2, "X": q1 = "a|", the rest "b|c" is cut to q2 = "|c" from its next delimiter,
  /// giving "a|X|c".
  /// </summary>
  public void str_setfield(ref string zzeile,char dc,int feldnr,string wert) {
    int i=0;
    int felder=0;
    if (feldnr > 1) {
      string ss=zzeile;
      int t=System.String.Compare(ss,null,StringComparison.Ordinal) != 0?ss.Length:0;
      // Counts delimiters until feldnr-1 are passed. i is then the 1-based position of the last
      // counted delimiter, so q1 includes it.
      while((felder < feldnr-1) && (i < t)) {
        i++;
        if (zzeile[i-1]==dc) felder++;
      }

      string q1=null;
      q1=zzeile.Substring(1-1,i);
      zzeile=zzeile.Substring(i+1-1);
      int j=zzeile.IndexOf(dc)+1;
      string q2=null;
      q2=j > 0?zzeile.Substring(j-1):zzeile;
      zzeile=q1+wert+q2;
    } else {
      // Field 1 is the text before the first delimiter; a line without any delimiter is left
      // unchanged.
      int j=zzeile.IndexOf(dc)+1;
      if (j > 0) {
        string q2=null;
        q2=zzeile.Substring(j-1);
        zzeile=wert+q2;
      }
    }
  } 

  /// <summary>
  /// Returns field feldnr (counted from 1) of zzeile split at dc. An empty or null line, or a field
  /// past the last one, gives "".
  /// </summary>
  public string str_getfield(string zzeile,char dc,int feldnr) {
    string Result=null;
    int i=0;
    bool fin=false;
    string l="";
    fin=false;
    i=0;
    int felder=0;
    int e=System.String.Compare(zzeile,null,StringComparison.Ordinal) != 0?zzeile.Length:0;
    if (e==0) return l;
    // The do-while consumes at least one character. For feldnr 1 it stops at i=1; otherwise it
    // stops at the (feldnr-1)th delimiter.
    do {
      i++;
      if (zzeile[i-1]==dc) felder++;
    } while((felder<feldnr-1) && (i<e));

    // eigentlicher lesevorgang
    if (!fin && i<e) {
      // Steps over that delimiter before reading; field 1 starts at the first character. E.g.
      // "a|bc|d", field 2: the scan stops at i=2, reading starts at 3 and collects "bc" up to the
      // next '|'.
      if (feldnr > 1) i++;

      // Collects characters until the next delimiter or the end of the line.
      do {
        if (zzeile[i-1]!=dc) {
          l=l+System.Convert.ToString(zzeile[i-1]);
        } else {
          fin=true;
        }
        i++;
      } while(!(fin || i>e));
    }
    Result=l;
    return Result;
  }
  /// <summary>
  /// Returns the 1-based position of the field whose text equals feldname, ignoring case via
  /// ToUpper. It returns 0 when nothing matches or either string is empty. A field is compared only
  /// when the delimiter after it is examined, and the loop stops before the last character. So in
  /// "ID|NAME|CITY", "name" gives 2 but "city" gives 0.
  /// </summary>
  public int str_getfieldno(string zzeile,char dc,string feldname) {
    int Result=0;

    if (System.String.Compare(zzeile,"",StringComparison.Ordinal) != 0 && System.String.Compare(feldname,"",StringComparison.Ordinal) != 0) {
      string tstr=null;
      // Any exception, such as from indexing a null line, is swallowed and leaves the result at 0.
      try {
        bool fin=false;
        int i=1;
        tstr="";

        int anzahl_felder=1;
        int l=System.String.Compare(zzeile,null,StringComparison.Ordinal) != 0?zzeile.Length:0;
        do {
          if (zzeile[i-1]==dc) {
            if (System.String.Compare(tstr,"",StringComparison.Ordinal) != 0) {
              string s10;
              if (System.String.Compare(tstr,null,StringComparison.Ordinal) != 0) {
                s10=tstr.ToUpper();
              } else {
                s10="";
              }
              string s20;
              if (System.String.Compare(feldname,null,StringComparison.Ordinal) != 0) {
                s20=feldname.ToUpper();
              } else {
                s20="";
              }
              if (System.String.Compare(s10,s20,StringComparison.Ordinal) == 0) {
                fin=true;
                Result=anzahl_felder;
              }
            }
            // On a match neither i nor anzahl_felder advances, so the loop ends on the matched
            // field's number.
            if (!fin) {
              tstr="";
              anzahl_felder++;
              i++;
            }
          } else {
            tstr=tstr+System.Convert.ToString(zzeile[i-1]);
            i++;
          }
        } while(!(fin || i>=l));

        Result=fin?anzahl_felder:0;
      } catch(System.Exception) {
      }
    }
    return Result;
  }
  /// <summary>
  /// Strips leading spaces, '0' characters and character code 255, so "  0070" becomes "70". A
  /// string made only of these, an empty string or null all give "".
  /// </summary>
  public string CUTZERO(string sstr) {
    int i=0;
    bool fin=false;
    int l=0;
    int ll=0;
    string Result=null;

    if (System.String.Compare(sstr,"",StringComparison.Ordinal) == 0) {
      Result="";
    } else {
      l=0;

      ll=System.String.Compare(sstr,null,StringComparison.Ordinal) != 0?sstr.Length:0;
      fin=false;
      int t=(int)(ll);
      for(i=1; i <= t && !fin; i++) {
        if (sstr[i-1]!=' ' && sstr[i-1]!='0' && sstr[i-1]!=255) {
          fin=true;
          l=i;
        }
      }
      if (!fin) {
        sstr="";
      } else {
        sstr=sstr.Substring(l-1);
      }
      Result=sstr;
    }
    return Result;
  }
  /// <summary>
  /// Brings hstr to stellen characters. With fuehrendeNullen it trims, drops leading zeros and
  /// left-pads with zeros: ("0042",5,true) gives "00042", and longer values stay whole. Without it,
  /// the text is right-padded with zeros or cut to stellen: ("42",5,false) gives "42000" and
  /// ("123456",4,false) gives "1234". An empty result becomes "0" before padding.
  /// </summary>
  public string nformat(string hstr,int stellen,bool fuehrendeNullen) {
    hstr=hstr.Trim();
    if (fuehrendeNullen) hstr=CUTZERO(hstr);

    if (System.String.Compare(hstr,"",StringComparison.Ordinal) == 0) hstr="0";
    if ((System.String.Compare(hstr,null,StringComparison.Ordinal) != 0?hstr.Length:0) < stellen) {
      int i=(int)(stellen-hstr.Length);
      for(int c=i; c >=(int)(1); c--) {
        if (fuehrendeNullen) {
          hstr="0"+hstr;
        } else {
          hstr=hstr+"0";
        }
      }
    } else if (!fuehrendeNullen) {
      hstr=hstr.Substring(1-1,stellen);
    }

    string Result=hstr;
    return Result;
  }
  /// <summary>
  /// Builds a .NET custom format: vk-1 '#' placeholders, one '0' before the point and nk '0's after
  /// it. vk 3, nk 2 gives "##0.00", so 3.14159 prints as "3.14". '#' adds no padding and does not
  /// limit the integer digits. The decimal separator follows the current culture.
  /// </summary>
  public string floattostrf(double fw,int vk,int nk) {
    string format_string=null;

    format_string="";
    int i=0;

    // erstmal ein paar vorkomma digits
    if (vk > 1) {
      int t=(int)(vk-1);
      for(i=1; i <= t; i++) {
        format_string=format_string+'#';
      }
    }

    // eine vor dem komma
    format_string=format_string+'0'+'.';

    // nun die nachkommastellen
    if (nk > 0) {
      int t=nk;
      for(i=1; i <= t; i++) {
        format_string=format_string+'0';
      }
    }

    // und nun formating
    string Result=fw.ToString(format_string);
    return Result;
  }
  public string inttostr(long ii) {
    string Result=null;
    Result=System.Convert.ToString(ii);
    return Result;
  }
  /// <summary>
  /// Keeps ddvon/ddbis as a yyyyMMdd range. If either is empty, both reset to January 1 of the
  /// current year through today. Otherwise a reversed pair, compared as integers via stringtoint,
  /// is swapped.
  /// </summary>
  public void check_ddvonbis() {
    if (System.String.Compare(ddvon,"",StringComparison.Ordinal) == 0 || System.String.Compare(ddbis,"",StringComparison.Ordinal) == 0) {

      ddvon=datetimetostr(System.DateTime.Now,(int)1,0);
      // Keeps the four-digit year of typ 1's yyyyMMdd text and appends 0101.
      ddvon=ddvon.Substring(1-1,4)+"0101";
      ddbis=datetimetostr(System.DateTime.Now,(int)1,0);
    } else if (stringtoint(ddvon) > stringtoint(ddbis)) {
      string dd=ddbis;
      ddbis=ddvon;
      ddvon=dd;
    }
  }
  /// <summary>
  /// Parses with Convert.ToDateTime under the current culture; text it cannot read throws
  /// FormatException.
  /// </summary>
  public System.DateTime strtodatetime(string str) {
    System.DateTime result=System.Convert.ToDateTime(str);
    return result;
  }
  /// <summary>
  /// Formats dd after adding offset days (fractions allowed; 0.5 adds twelve hours) with the
  /// pattern chosen by typ. typ 0 uses the ddformat field. Any unlisted typ leaves the pattern
  /// null, which DateTime.ToString treats as the general "G" format.
  /// </summary>
  public string datetimetostr(System.DateTime dd,int typ,double offset) {
    string result=null;

    string st=null;
    switch (typ) { 
    case 0: 
      st=ddformat;
      break;
    case 1: 
      st="yyyyMMdd";
      break;
    case 2: 
      st="HH:mm";
      break;
    case 3: 
      st="dd.MM.yyyy HH:mm:ss";
      break;
    case 4: 
      st="yyyyMMddHHmm";
      break;
    case 5: 
      st="dd.MM.yyyy";
      break;
    case 6: 
      st="dddd, dd.MM.yyyy";
      break;
    case 7: 
      st="dd.MM.yyyy HH:mm:ss.fff";
      break;
    case 8: 
      st="yyyy-MM-dd";
      break;
  }

    dd=dd.AddDays(offset);
    result=dd.ToString(st);
    return result;
  }
  /// <summary>
  /// Returns the first working day after ddatum, never ddatum itself. TDateTime.DayOfWeek counts
  /// Sunday as 1 and Saturday as 7. So 2..6 accepts Monday to Friday, and 2..7 adds Saturday when
  /// mitsamstag is set. Only the weekday is checked.
  /// </summary>
  public System.DateTime nextworkday(System.DateTime ddatum,bool mitsamstag) {
    int wday=0;
    ushort w;

    bool found=false;
    System.DateTime tmpD0=ddatum;
    found=false;
    do {
      tmpD0=tmpD0.AddDays(1);
      w=(ushort)(((TDateTime)tmpD0).DayOfWeek());
      wday=w;
      if (!mitsamstag) {
        if (wday >= 2 && wday <= 6) found=true;
      } else {
        if (wday >= 2 && wday <= 7) found=true;
      }
    } while (!(found));

    System.DateTime Result=tmpD0;
    return Result;
  }

  /// <summary>
  /// True only when every character is an ASCII digit, as numerisch decides. "" gives false, and
  /// signs or separators make "-1" and "1.5" false.
  /// </summary>
  public bool strnumerisch(string nstr) {
    int i=0;
    int l=0;
    bool Result=false;
    if (System.String.Compare(nstr,"",StringComparison.Ordinal) == 0) {
      Result=false;
    } else {
      Result=true;
      int t1=1;

      l=System.String.Compare(nstr,null,StringComparison.Ordinal) != 0?nstr.Length:0;
      int b1=t1;
      if (l >= b1) {
        int t=l;
        for(i=b1; i <= t; i++) {
          if (!numerisch(nstr[i-1])) {
            Result=false;
          }
        }
      }
    }

    return Result;
  }

  public bool numerisch(char zchn) {
    bool Result=false;
    int i=(int)(zchn);
    Result=false;
    // 48..57 are the ASCII codes of '0' to '9'.
    if ((i>47) && (i<58)) Result=true;
    return Result;
  }
  /// <summary>
  /// Normalizes str in levels set by stufe: 1 upper-cases, and 2 also replaces the character codes
  /// listed below with the text given. 3 also drops the listed codes and characters below '0',
  /// between '9' and 'A', or between 'Z' and 'a'. 4 and up also collapse runs of one character,
  /// while stufe 6 only replaces. E.g. "Miller, Anna" at stufe 4 gives "MILERANA".
  /// </summary>
  public string Soundex(string str,int stufe) {
    string Result=null;
    char c;
    int i=0;
    bool f=false;

    bool bU=false;
    bool bS=false;
    bool bD=false;
    if (stufe >= 1) {
      bU=true;
    }
    if (stufe >= 2) {
      bS=true;
    }
    if (stufe >= 3) {
      bD=true;
    }
    if (stufe == 6) {
      bU=false;
      bS=true;
      bD=false;
    }

    string sndx="";

    string s=str;
    int l=System.String.Compare(s,null,StringComparison.Ordinal) != 0?s.Length:0;
    int t1=1;
    int t=(int)(l);
    int b1=t1;
    i=b1;
    // t is raised by one so the do-while visits positions 1 through l; an empty or null string
    // skips the loop.
    if (t >= b1) {
      t++;
      do {
        c=s[i-1];
        f=false;

        // The drop test looks at the original character, before replacement or upper-casing. '_'
        // is kept although it lies between 'Z' and 'a'.
        if (bD) {
          if ((c<48) || ((c<65) && (c>57)) || ((c<97) && (c>90)))
            f=true;
          if (c=='_') f=false;

          ushort ww=c;
          if ((ww==164) || (ww==165) || (ww==166) || (ww==168) || (ww==172) || (ww==173) || (ww==180) || (ww==182) || (ww==183) || (ww==184) || (ww==222) || (ww==254)) f=true; // Umlaute und sonstige...
        }

        if (!f) {
          string ss=null;
          ss=Convert.ToString(c);

          // Each listed code becomes the given text, which can be longer than one character;
          // unlisted characters pass through as they are.
          if (bS) {
            // Sonderzeichen
            ushort ww=(ushort)(c);

            switch (ww) { 
            case 161: ss="I"; break;
            case 162: ss="c"; break;
            case 163: ss="L"; break;
            case 167: ss="S"; break;

            case 169: ss="(c)"; break;
            case 170: ss="a"; break;
            case 171: ss="<<"; break;
            case 174: ss="(R)"; break;
            case 175: ss="Y"; break;
            case 176: ss="o"; break;
            case 177: ss="+/-"; break;
            case 178: ss="^2"; break;
            case 179: ss="^3"; break;
            case 181: ss="pi"; break;
            case 185: ss="^1"; break;
            case 186: ss="o"; break;
            case 187: ss=">>"; break;
            case 188: ss="1/4"; break;
            case 189: ss="1/2"; break;
            case 190: ss="3/4"; break;
            case 191: ss="?"; break;
            case 192: case 193: case 194: case 195: ss="A"; break;
            case 196: ss="AE"; break;
            case 197: ss="A"; break;
            case 198: ss="AE"; break;
            case 199: ss="C"; break;
            case 200: case 201: case 202: case 203: ss="E"; break;
            case 204: case 205: case 206: case 207: ss="I"; break;
            case 208: ss="D"; break;
            case 209: ss="N"; break;
            case 210: case 211: case 212: case 213: ss="O"; break;
            case 214: ss="OE"; break;
            case 215: ss="x"; break;
            case 216: ss="O"; break;
            case 217: case 218: case 219: ss="U"; break;
            case 220: ss="UE"; break;
            case 221: ss="Y"; break;
            case 223:
              if (bU) {
                ss="SS";
              } else {
                ss="ss";
              }
              break;
            case 224: case 226: case 227: ss="a"; break;
            case 228: ss="ae"; break;
            case 229: ss="a"; break;
            case 230: ss="ae"; break;
            case 231: ss="C"; break;
            case 232: case 233: case 234: case 235: ss="e"; break;
            case 236: case 237: case 238: case 239: ss="I"; break;
            case 240: ss="o"; break;
            case 241: ss="n"; break;
            case 242: case 243: case 244: case 245: ss="o"; break;
            case 246: ss="oe"; break;
            case 247: ss="/"; break;
            case 248: ss="o"; break;
            case 249: case 250: case 251: ss="u"; break;
            case 252: ss="ue"; break;
            case 253: case 255: ss="y"; break;
            default: break;
            }
          }
          if (bU) {

            string s1=null;
            if (System.String.Compare(ss,null,StringComparison.Ordinal) != 0) {
              s1=ss.ToUpper();
            } else {
              s1="";
            }
            ss=s1;
            if (System.String.Compare(ss,"",StringComparison.Ordinal) == 0) ss="Ä";
            if (System.String.Compare(ss,"",StringComparison.Ordinal) == 0) ss="Ö";
            if (System.String.Compare(ss,"",StringComparison.Ordinal) == 0) ss="Ü";
            if (System.String.Compare(ss,"",StringComparison.Ordinal) == 0) ss="SS";
          }

          sndx=sndx+ss;
        }

        i++;
      } while(i != t);
    }
    // stufe 6 returns the replaced text without upper-casing, dropping or collapsing.
    if (stufe == 6) {
      Result=sndx;
    } else {
      string w1=null;
      w1=sndx;

      string sss=null;
      sss=w1;
      l=(int)((sss!=null)?sss.Length:0);
      // Keeps the first character, then each character that differs from the one before it, so
      // "MILLERANNA" becomes "MILERANA". A text of one character or less is returned as built.
      if ((stufe >= 4) && (l > 1)) {
        c=sss[0];
        w1=Convert.ToString(c);
        int t21=2;
        int b21=(int)(l);
        i=t21;
        if (b21 >= i) {
          b21++;
          do {
            c=sss[i-1];
            char c0=sss[i-1-1];
            if (c!=c0) {
              w1=w1+Convert.ToString(c);
            }
            i++;
          } while(i != b21);
        }
        sss=w1;
      }
      if (stufe >= 5) {
        sss=w1;
      }
      Result=sss;
    }

    return Result;
  }
  /// <summary>
  /// True for ASCII letters A-Z and a-z, for 'ä', 'ö', 'ü' and for the four extra codes listed.
  /// Digits and everything else give false.
  /// </summary>
  public bool alphanumerisch(char zchn) {
    int i=0;
    bool Result=false;
    i=(int)(zchn);
    Result=false;
    if (!((i <= 64)||(i >= 91)) || !((i <= 96)||(i >= 123)) || (zchn=='ä') || (zchn=='ö') || (zchn=='ü') || (zchn==223) || (zchn==196) || (zchn==214) || (zchn==220))
      Result=true;
    return Result;
  }
  /// <summary>
  /// Formats with floattostring, then turns a comma decimal separator into a point; 3,5 under a
  /// comma culture becomes "3.5".
  /// </summary>
  public string sqlfloattostring(double wert) {
    string Result=null;
    try {
      Result=floattostring(wert);
    } catch(System.Exception) {
    }
    Result=Result.Replace(',','.');
    return Result;
  }
  public string inttostring(long i64) {
    string Result=null;
    Result=i64.ToString();
    return Result;
  }
  /// <summary>
  /// Parses leniently: only digits before the first '.' or ',' count. Any '-' before that point
  /// makes the result negative, and every other character is skipped. "-1.234,5" gives -1, "12a3"
  /// gives 123 and "abc-7" gives -7. Text with no digits, or a value too large for a long, gives 0.
  /// </summary>
  public long stringtoint(string sstr) {
    long Result=0;
    bool founddot=false;
    int i=0;
    long ii=0;
    string sz="";
    bool negativesign=false;
    sz="";

    founddot=false;
    if (System.String.Compare(sstr,"",StringComparison.Ordinal) == 0) {
      Result=0;
    } else {
      int t1=1;

      int l=(int)((sstr!=null)?sstr.Length:0);
      int b1=t1;
      if (l >= b1) {
        int t=(int)(l);
        i=(int)(b1);
        if (t >= i) {
          t++;
          do {
            if (sstr[i-1]=='.' || sstr[i-1]==',') {
              founddot=true;
              // A separator with no digits before it, as in ",5", leaves "0" as the digit text, so
              // the result is 0.
              if (System.String.Compare(sz,"",StringComparison.Ordinal) == 0) sz="0";
            }

            if ((sstr[i-1]=='-') && !founddot) negativesign=true;
            if ((sstr[i-1]>=48) && (sstr[i-1]<=57) && !founddot) {
              sz=sz+Convert.ToString(sstr[i-1]);
            }

            i++;
          } while(i != t);
        }
      }

      if (System.String.Compare(sz,"",StringComparison.Ordinal) == 0) {
        ii=0;
      } else {
        try {
          ii=Convert.ToInt64(sz);
        } catch(System.Exception) {
          ii=0;
        }
      }
      // The sign is applied only to a positive value, so "-" and "-0" stay 0.
      if (negativesign && (ii > 0)) ii *=(-1);
      Result=ii;
    }

    return Result;
  }
  /// <summary>
  /// Uses the current culture, so the decimal separator may be a comma.
  /// </summary>
  public string floattostring(double wert) {
    string Result=null;
    try {
      Result=Convert.ToString(wert);
    } catch(System.Exception) {
    }

    return Result;
  }
  /// <summary>
  /// Looks for suchstr in sstr only at odd 1-based positions 1, 3, 5 and so on, treating sstr as a
  /// chain of two-character codes. "AABBCC" contains "BB" but "ABBC" does not. If suchstr's second
  /// character is '*' or '~', any code starting with its first character matches, so "B*" matches
  /// "AABB". An empty or null sstr gives false.
  /// </summary>
  public bool str_includes(string sstr,string suchstr) {
    int i=0;
    int l=0;
    bool res=false;
    bool sfound=false;
    string s1=sstr;
    l=System.String.Compare(s1,null,StringComparison.Ordinal) != 0?s1.Length:0;
    if (l > 0) {
      for(i=1; i <= l-1 && !sfound; i += 2) {
        if (i+suchstr.Length <= l+1) {
          if (System.String.Compare(suchstr,s1.Substring(i-1,suchstr.Length),StringComparison.Ordinal) == 0 || (System.String.Compare(Convert.ToString(suchstr[1-1]),s1.Substring(i-1,1),StringComparison.Ordinal) == 0 && (suchstr[2-1]=='*' || suchstr[2-1]=='~'))) {
            sfound=true;
          }
        }
      }
    }
    res=sfound;
    return res;
  }
  /// <summary>
  /// Returns the index of the last checked radio button among the group's components as counted by
  /// TComponentHelper, or -1 if none is checked. Every component is cast to RadioButton, so the
  /// group must hold only radio buttons.
  /// </summary>
  public int radiogroup_get_itemindex(System.Windows.Forms.GroupBox rg) {
    int i=0;
    int idx=-1;

    if (TComponentHelper.get_ComponentCount(rg) > 0) {
      int n=0;
      int t=TComponentHelper.get_ComponentCount(rg)-1;
      i=n;
      if (t >= i) {
        t++;
        do {
          if (((System.Windows.Forms.RadioButton)(TComponentHelper.get_Components(rg,i))).Checked) {
            idx=i;
          }
          i++;
        } while(i != t);
      }
    }
    return idx;
  }
  /// <summary>
  /// For a GroupBox or a DotNetBar GroupPanel, a negative idx unchecks every radio button, and any
  /// other idx checks the button at that component index. Other objects are ignored.
  /// </summary>
  public void radiogroup_set_itemindex(object rg,int idx) {
    int i=0;
    if (rg is System.Windows.Forms.GroupBox && TComponentHelper.get_ComponentCount((System.Windows.Forms.GroupBox)rg) > 0) {
      if (idx < 0) {
        int n=0;
        int t=TComponentHelper.get_ComponentCount((System.Windows.Forms.GroupBox)rg)-1;
        i=n;
        if (t >= i) {
          t++;
          do {
            ((System.Windows.Forms.RadioButton)(TComponentHelper.get_Components((System.Windows.Forms.GroupBox)rg,i))).Checked=false;
            i++;
          } while(i != t);
        }
      } else {
        ((System.Windows.Forms.RadioButton)(TComponentHelper.get_Components((System.Windows.Forms.GroupBox)rg,idx))).Checked=true;
      }
    }
    if (rg is DevComponents.DotNetBar.Controls.GroupPanel && TComponentHelper.get_ComponentCount((DevComponents.DotNetBar.Controls.GroupPanel)rg) > 0) {
      if (idx < 0) {
        int n=0;
        int t=TComponentHelper.get_ComponentCount((DevComponents.DotNetBar.Controls.GroupPanel)rg)-1;
        i=n;
        if (t >= i) {
          t++;
          do {
            ((System.Windows.Forms.RadioButton)(TComponentHelper.get_Components((DevComponents.DotNetBar.Controls.GroupPanel)rg,i))).Checked=false;
            i++;
          } while(i != t);
        }
      } else {
        ((System.Windows.Forms.RadioButton)(TComponentHelper.get_Components((DevComponents.DotNetBar.Controls.GroupPanel)rg,idx))).Checked=true;
      }
    }
  }
  /// <summary>
  /// Returns the trimmed text before the first '-', so " 123-abc" gives "123". Text without '-' is
  /// only trimmed.
  /// </summary>
  public string extract_id(string str_id) {
    if (System.String.Compare(str_id,"",StringComparison.Ordinal) != 0) {
      if (str_id.IndexOf("-",StringComparison.Ordinal)+1 > 0) {
        str_id=str_id.Substring(1-1,(int)(str_id.IndexOf("-",StringComparison.Ordinal)+1-1));
      }
    }
    string Result=str_id.Trim();
    return Result;
  }
  public string TrimString(string sstr) {
    string Result=sstr.Trim();
    return Result;
  }
  /// <summary>
  /// Reads SESSIONNAME, and if its upper-cased value contains "RDP-", returns it, stores it in
  /// TerminalSessionId and sets IsTSSession. Otherwise both fields are cleared and "" is returned.
  /// If anything throws, null is returned and the fields keep their previous values.
  /// </summary>
  public string get_terminal_server_session(object sender,System.EventArgs e) {
    string Result=null;
    try {
      string ss=System.Environment.GetEnvironmentVariable("SESSIONNAME");
      string s1;
      if (System.String.Compare(ss,null,StringComparison.Ordinal) != 0) {
        s1=ss.ToUpper();
      } else {
        s1="";
      }
      ss=s1;
      if (System.String.Compare(ss,"",StringComparison.Ordinal) != 0 && ss.IndexOf("RDP-",StringComparison.Ordinal)+1 > 0) {
        Result=ss;
        TerminalSessionId=ss;
        IsTSSession=true;
      } else {
        ss="";
        Result=ss;
        TerminalSessionId=ss;
        IsTSSession=false;
      }
    } catch(System.Exception) {
    }
    return Result;
  }
  /// <summary>
  /// Returns the directory part with a trailing backslash, so C:\data\a.txt gives C:\data\, and an
  /// empty name gives "".
  /// </summary>
  public string extractfilepath(string fname) {
    string Result=null;
    if (System.String.Compare(fname,"",StringComparison.Ordinal) != 0) {
      Result=System.IO.Path.GetDirectoryName(fname)+"\\";
    } else {
      Result="";
    }
    return Result;
  }
  public string extractfilename(string fname) {
    string Result=null;
    if (System.String.Compare(fname,"",StringComparison.Ordinal) != 0) {
      Result=System.IO.Path.GetFileName(fname);
    } else {
      Result="";
    }
    return Result;
  }
  /// <summary>
  /// The extension includes its leading dot, as in ".txt".
  /// </summary>
  public string extractfileext(string fname) {
    string Result=null;
    if (System.String.Compare(fname,"",StringComparison.Ordinal) != 0) {
      Result=System.IO.Path.GetExtension(fname);
    } else {
      Result="";
    }
    return Result;
  }
  /// <summary>
  /// Shows a modal date dialog with its title, label, picker and calendar set from the arguments,
  /// starting at ddefault. It returns the picker's value on OK, or ddefault otherwise, and the
  /// dialog is disposed either way.
  /// </summary>
  public TDateTime get_datum(string Titel,string llabel,TDateTime ddefault) {
    getdate.Tgetdate dlg=new getdate.Tgetdate();
    dlg.Text=Titel;
    dlg.Label1.Text=llabel;
    dlg.DateTimePicker1.Value=(System.DateTime)ddefault;
    dlg.MonthCalendar1.SelectionStart=(System.DateTime)ddefault;
    dlg.MonthCalendar1.SelectionEnd=(System.DateTime)ddefault;

    TDateTime Result;
    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
      Result=(TDateTime)dlg.DateTimePicker1.Value;
    } else {
      Result=ddefault;
    }
    dlg.Dispose();
    return Result;
  }
  /// <summary>
  /// Starts AFileName with params through the shell, so a document opens in its associated program,
  /// and a failed start shows the system error dialog. Exceptions from Start are not caught here.
  /// With wwait it checks every 125 ms until the process exits; the result is true unless waiting
  /// throws.
  /// </summary>
  public bool RunProcess([System.Runtime.InteropServices.In] string AFileName,string @params,bool wwait) {
    System.Diagnostics.Process process=new System.Diagnostics.Process();
    process.StartInfo.FileName=AFileName;
    process.StartInfo.Arguments=@params;
    process.StartInfo.UseShellExecute=true;
    process.StartInfo.ErrorDialog=true;
    process.Start();
    bool Result=false;
    try {
      if (wwait) while (!process.HasExited){
        process.WaitForExit(125);
      }
      Result=true;
    } catch(System.Exception) {
      Result=false;
    }

    return Result;
  }
  /// <summary>
  /// Wraps sstr in single quotes.
  /// </summary>
  public string quotedstr(string sstr) {
    string Result=null;
    Result="'"+sstr+"'";
    return Result;
  }
  /// <summary>
  /// Returns sstr unchanged when the uncoded field is set, and otherwise its frombase64neu
  /// decoding. encodersa mirrors this with tobase64neu.
  /// </summary>
  public string decodersa(string sstr) {
    string Result=null;
    if (uncoded) {
      Result=sstr;
    } else {
      Result=frombase64neu(sstr);
    }
    return Result;
  }
  public string encodersa(string sstr,bool auch_wenn_uncoded) {
    string Result=null;
    if (uncoded) {
      Result=sstr;
    } else {
      Result=tobase64neu(sstr);
    }
    return Result;
  }
  /// <summary>
  /// Encrypts the UTF-16 little-endian bytes of sstr with the Cipher field's key and IV and returns
  /// the result as Base64. It ignores the uncoded flag.
  /// </summary>
  public string zwangs_encodemr(string sstr) {
    System.IO.MemoryStream MS;
    System.Security.Cryptography.CryptoStream Encrypt;
    byte[] byteArray=null;
    System.Text.UnicodeEncoding UE=null;
    string Result=null;

    UE=new System.Text.UnicodeEncoding();
    byteArray=UE.GetBytes(sstr);
    MS=new System.IO.MemoryStream();
    Encrypt=new System.Security.Cryptography.CryptoStream(MS,Cipher.CreateEncryptor(Cipher.Key,Cipher.IV),System.Security.Cryptography.CryptoStreamMode.Write);
    Encrypt.Write(byteArray,0,byteArray != null?byteArray.Length:0);
    // FlushFinalBlock writes the final padded block, so it must run before MS.ToArray or the last
    // block would be missing.
    Encrypt.FlushFinalBlock();
    byte[] encrypted=null;
    encrypted=MS.ToArray();

    Encrypt.Close();
    MS.Close();

    sstr=Convert.ToBase64String(encrypted);

    Result=sstr;
    return Result;
  }
}
}
