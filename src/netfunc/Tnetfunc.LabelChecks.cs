/*
 * Helper methods for shipping labels (TFF_Etikett): text conversion, translation lookup from an
 * embedded INI resource, INI-file readers, and checks on a label's country, postal code, weight
 * and routing. Most configuration comes from the [CONFIG] section of ProgramIniPath through
 * get_inistring, which many of the other methods here call. load_translations must run before
 * get_trans, because get_trans only searches the list that load_translations fills. The routing
 * and address checks pass the label by reference to a short-lived TRoutingonl that is given this
 * object and its WebService. The FF-Edit INI file is exchanged with the web service by set_ffedit
 * and get_ffedit, and both accept content only if it contains FF_CSE_ZIP.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Borland.Vcl;
using Borland.Vcl.Units;
using FFEtikett;


namespace netfunc
{
    public partial class Tnetfunc
    {

public string oemansi(string sstr)
{
string result;

	// Encodes the string with the default ANSI code page, then treats those bytes as code page 850
	// text and converts them back to the default page, so the result reinterprets ANSI bytes as
	// OEM 850 characters.
	byte[] b = System.Text.Encoding.Default.GetBytes (sstr);
	result = System.Text.Encoding.Default.GetString(System.Text.Encoding.Convert(
			System.Text.Encoding.GetEncoding(850),
			System.Text.Encoding.Default, b));

	return result;
}

// refresh-taste,ordner/desktop
public void RefreshDesktop()
{
	try
	{
		// Walks the window tree from the Progman top-level window to its SHELLDLL_DefView child
		// and then to the SysListView32 child, which is the desktop icon list; any failure is
		// swallowed.
		uint Win = Windows.FindWindowEx(
				Windows.FindWindowEx(Windows.FindWindow( "Progman",
				"Program Manager"), 0, "SHELLDLL_DefView", ""),
				0, "SysListView32", "");
		// A null rectangle with erase set to true invalidates the whole list, so it is repainted
		// completely.
		Windows.InvalidateRect(Win, (System.IntPtr)0, true);
	}
	catch(Exception e)
	{
		e.ToString();

	}
}

// hdc sub kundennummern y|n ?
//
public bool hdc_sub_kunde()
{
	bool result = false;
	// Returns true only for the six listed mandant values, and only when acc_kind is neither DEPOT
	// nor MASTER. For example, mandant 116116 with acc_kind DEPOT gives false.
	if (mandant.ToString() == "112945" ||
			mandant.ToString() == "115503" ||
			mandant.ToString() == "116116" ||
			mandant.ToString() == "116120" ||
			mandant.ToString() == "116130" ||
			mandant.ToString() == "117000")
	{
		if (acc_kind.ToString() != "DEPOT" &&
				acc_kind.ToString() != "MASTER")
		{
			result = true;
		}
	}
	return result;
}


	public void load_translations()
	{
		try
		{
			int i = 0;
			TStrings dummy;
			bool fertig ;
			bool sprachegefunden;
			translations.Clear() ;
			dummy = new TStringList();

			// Copies only the lines that follow the "[language]" header, up to the next line
			// starting with "[", so translations holds just the key=value pairs for the current
			// language. If the header is absent, the list stays empty. If the resource is missing,
			// the exception is swallowed and the list is left cleared.
			dummy.LoadFromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream ("TRANSLATIONS.INI"));
			fertig = false;
			sprachegefunden = false;
			do
			{
				if (sprachegefunden)
				{
					if (dummy.get_Strings(i).StartsWith("[", StringComparison.Ordinal)) fertig = true;
					if (fertig == false) translations.Add(dummy.get_Strings(i));
				}
				else
					{
					string dd = dummy.get_Strings(i);
					if (dd == "[" + language + "]")
						sprachegefunden = true;
				}
				i++;
				// Stops at the last resource line; the while condition repeats this check.
				if (i > dummy.Count - 1) fertig = true;
			}
			while (!((i > dummy.Count - 1) || (fertig)));
			dummy.Free();
		}
		catch(Exception E)
		{
			E.ToString();
		}
	}


	public string get_trans(string source)
	{
		string result;
		int i;
		string s;
		s = (source ?? "").ToUpper();
		// The lookup key is the upper-cased source, so keys in the resource are matched against
		// the upper-case form of the text.
		i = translations.IndexOfName(s);
		try
		{
			// When the key is not found, i is -1 and reading that index raises an exception; the
			// catch block then returns the source text unchanged.
			string ss = translations.get_Strings(i);
			string dd = (source ?? "").ToUpper();
			// Removes the "KEY=" prefix to leave the translated value, and an empty value falls
			// back to the source. For example, "DATEI" with the line "DATEI=File" gives "File".
			ss = ss.Replace(dd + "=", "");
			if (ss == "")
				result = source;
			else
			result = ss;
		}
		catch(Exception E)
		{
			E.ToString();
			result = source;
		}
		return result;
	}


// FF-Edit initialisieren

public void set_ffedit(object sender)
{
	TStrings dummy ;
	string fname = ffeditini ;
	if (File.Exists(fname))
	{
		dummy = new TStringList();
		dummy.LoadFromFile(fname);
		if (dummy.Count > 5)
		{
			string ss = dummy.Text;
			// Uploads the local FF-Edit file only if it has more than five lines and contains
			// FF_CSE_ZIP in any letter case. The session id is encoded with encodersa and the
			// content with encodemr.
			if ((ss ?? "").ToUpper().IndexOf("FF_CSE_ZIP", StringComparison.Ordinal) >= 0)
				WebService.set_ffeditfile(this.encodersa(this.SessionId, false), this.encodemr(dummy.Text));
		}
		dummy.Free();
	}
}


// wenn die ini-datei fehlt, wird sie automatisch aus wslogic
// nachgeladen
public string get_ffedit(bool aufjedenfallneuladen)
{
	TStrings dummy ;
	string result = "";
	string fname = ffeditini ;
	// Uses the local file unless a reload is forced or the file is missing. Otherwise it downloads
	// and decodes the content from the web service.
	if (!aufjedenfallneuladen && File.Exists(fname))
	{
		result = fname;
	}
	else
	{
		dummy = new TStringList();
		dummy.Text = this.decodemr(WebService.get_ffeditfile(this.encodersa(this.SessionId, false)));
		if (dummy.Count > 0)
		{
			// "ff_cse_zip" muss vorkommen, sonst wird die datei gar nicht aufgenommen!!!
			// das verhindert, dass der ffedit mit einer leeren oder falschen konfiguration
			// arbeitet.
			string ss = dummy.Text;
			if ((ss ?? "").ToUpper().IndexOf("FF_CSE_ZIP", StringComparison.Ordinal) >= 0)
			{
				try
				{
					// A failed save is swallowed. The path is returned in every case, so a caller
					// may receive the path of a file that was not written.
					dummy.SaveToFile(fname);
				}
				catch(Exception E)
				{
					E.ToString();
				}
			}
		}
		dummy.Free();
		result = fname;
	}
	return result;
}

	public void show_map(TFF_Etikett llabel)
	{
		string zielstr = llabel.ff_cse_street;
		string zielstadt = llabel.ff_cse_town;
		string zielland = default;
		// A country is added only for country codes other than D or DE, so domestic addresses are
		// queried by street and town alone.
		if (!string.IsNullOrEmpty(llabel.ff_cse_cc) &&
			llabel.ff_cse_cc != "D" &&
			llabel.ff_cse_cc != "DE")
		    zielland = llabel.FF_cse_country;
		if (!string.IsNullOrEmpty(zielstr)) 
		    zielstr = zielstr.Replace(' ', '+');
		if (!string.IsNullOrEmpty(zielstadt))  
		    zielstadt = zielstadt.Replace(' ', '+');
		if (!string.IsNullOrEmpty(zielland)) 
		    zielland = zielland.Replace(' ', '+');
		// Spaces have already become '+' for the URL query. For example, street "Rue A 1", town
		// "Paris", code FR and country "France" give "Rue+A+1,Paris,France".
		zielstr = zielstr + "," + zielstadt;
		if (!string.IsNullOrEmpty(zielland)) 
		    zielstr = zielstr + "," + zielland;
		// When both street and town are empty, text 28 is shown and no map is opened.
		if (string.IsNullOrEmpty(llabel.ff_cse_street) &&
			string.IsNullOrEmpty(zielstadt))
		{
			MessageBox.Show(externals.Units.externals.gettext(28));
		}
		else
		{
		    // die Kartenadresse aus [CONFIG] MAPURL, sonst die feste
		    string mapurl = get_inistring(ProgramIniPath, "CONFIG", "MAPURL");
		    // Falls back to the fixed address when MAPURL is empty. The query is appended as
		    // hl=de&q=<address>&f=q.
		    RunProcess((mapurl == "" ? "http://maps.google.de/" : mapurl) + "?hl=de&q="+zielstr+"&f=q","",false);
		}
	}

	// postleitzahl ist wurscht, d.h. darf leer sein im ff-etikett !

	public bool leere_plz_ok(ref TFF_Etikett llabel)
	{
		string sl;
		bool result = false;
		// A label for which ffincludes("ce") is true always accepts an empty postal code.
		// Otherwise the answer depends on the carrier id, and carriers other than 4, 33 and 35
		// return false.
		if (llabel.ffincludes("ce"))
			result = true;
		else
			switch (llabel.ff_ca_id)
		{
		case 4 :
			sl = "\"AL\",\"AN\",\"AW\",\"BB\",\"BH\",\"BJ\",\"BO\",\"BS\"," +
					"\"DO\",\"GN\",\"IE\",\"IL\",\"KY\",\"LC\",\"LR\",\"ML\",\"MR\",\"MW\"," +
					"\"PE\",\"SL\",\"SN\",\"SV\",\"TG\",\"TZ\"";
		// Each code is searched with its quotes, so a one-letter code such as "E" cannot match
		// inside "EC". Either ff_cse_cc or ff_cse_cc2 may match.
		if (sl.IndexOf("\""+
				 llabel.ff_cse_cc+"\"", StringComparison.Ordinal) >= 0 ||
				 sl.IndexOf("\""+
				 llabel.ff_cse_cc2+"\"", StringComparison.Ordinal) >= 0)
				result = true;
			break;
		case 33 :
		case 35 :
			sl = "\"AE\",\"AE\",\"AF\",\"AO\",\"BI\",\"CG\",\"CI\",\"CO\"," +
					"\"DJ\",\"EC\",\"ET\",\"GA\",\"GH\",\"GY\",\"HK\",\"IE\",\"IL\",\"HN\"," +
					"\"JM\",\"LV\",\"LY\",\"NG\",\"NI\",\"PY\",\"QA\",\"RW\",\"SA\",\"SV\"," +
					"\"SY\",\"TT\",\"UG\",\"W1\",\"W1\",\"YE\",\"ZM\",\"ZW\"";
			if (sl.IndexOf("\""+
					 llabel.ff_cse_cc+"\"", StringComparison.Ordinal) >= 0 ||
					 sl.IndexOf("\""+
					 llabel.ff_cse_cc2+"\"", StringComparison.Ordinal) >= 0)
			{
				// For carriers 33 and 35, the label is passed by reference, so the caller's label
				// receives the postal code "00000".
				llabel.ff_cse_zip = "00000";
				result = true;
			}
			break;
			}
		return result;
	}

	// (Verriegelung des verzichts auf kg angabe)
	public bool brauchtkeingewicht()
	{
		bool result = false;
		string ss = get_inistring(ProgramIniPath, "CONFIG", "GEWICHT_FRAGEN");
		
		if (!string.IsNullOrEmpty(ss)) ss=ss.ToUpper();
		// GEWICHT_FRAGEN set to NEIN, in any letter case, means no weight is required.
		if (ss == "NEIN")result = true;
		if ((UserId.ToString() == "117386") ||
			(UserId.ToString() == "118171")) 
		{
			try
			{
				// For the two listed UserIds, NEIN is written into the INI file and true is
				// returned regardless of the previous value. A failed write is swallowed.
				global::Cs5func.Units.Cs5func.set_inistring(ProgramIniPath, "CONFIG", "GEWICHT_FRAGEN", "NEIN");
			}
			catch(Exception E)
			{
				E.ToString();
			}
			result = true;
		}		
		
		
		
		return result;
	}

	// base64 codierten string in pdf-datei wandeln, anzeigen
	public void show_pdf_from_string(string hs)
	{
		BinaryWriter bw;
		FileStream fs;
		Exception d;
		string fname;
		byte[] b = default;
		if (!string.IsNullOrEmpty(hs))
		{
			try
			{

				// Invalid base64 throws here and is reported by the catch block with its message.
				b = Convert.FromBase64String(hs);
				// GetTempFileName creates its own empty file, and the PDF is written to a separate
				// name with ".pdf" appended. The file is then opened through RunProcess.
				fname = Path.GetTempFileName()+".pdf";
				fs = new FileStream(fname, FileMode.Create);
				bw = new BinaryWriter(fs);
				bw.Write(b);
				bw.Close();
				if (File.Exists(fname))
				{
					RunProcess(fname, "", false);
				}
				else
				MessageBox.Show(externals.Units.externals.gettext(67));
			}
			catch(Exception E)
			{
				d = E;
				MessageBox.Show("glnetfunc.show_pdf_from_string exc:"+d.Message);
			}
		}
		else
			MessageBox.Show(externals.Units.externals.gettext(67));
	}

	// 20 : ersetzt die kundennummer
	// in for fexx.dat ff_ca_id ist nicht bekannt und
	// wird üblicherweise als 0 gesendet.
	// die ff_base_id wird aber ebenfalls nicht mitgesendet
	// so, dass hier die benutzerkennung als einziger
	// hinweis bleibt, dass es sich um eine depot eingabe
	// handelt und der routing-check davon betroffen
	// sein wird.

	public bool solltourcheck(TFF_Etikett llabel)
	{
		int cakenner ;
		bool result = false;
		cakenner = llabel.ff_ca_id;
		// Carrier id 0 falls back to the global ff_base_id.
		if (cakenner == 0)
		{
			// wenn nichts angegeben ist, wird angenommen dass es sich um
			// das base carrier handelt, das in den globalen variablen
			// ff_base_id steht.
			cakenner = ff_base_id;
		}
		// Only carrier 20 can ever return true.
		if (cakenner == 20)
		{
			// For DEPOT accounts and the listed UserIds, the check is on by default. ROUTING20 set
			// to NO or NEIN turns it off. DB turns it off when all four routing fields on the
			// label are already filled.
			if (acc_kind.ToString() == "DEPOT" ||
					(UserId.ToString() == "116147") ||
					(UserId.ToString() == "116952") ||
					(UserId.ToString() == "112947") ||
					(UserId.ToString() == "117346") ||
					(UserId.ToString() == "117386")||
					(UserId.ToString() == "118171"))
			{
				result = true;
				try
				{
					string s = get_inistring(ProgramIniPath, "CONFIG", "ROUTING20");
					if (!string.IsNullOrEmpty(s))
					{
						if (s.ToUpper() == "NO" ||
							s.ToUpper() == "NEIN")
						{
							result = false;
							return result;
						}
						if (s.ToUpper() == "DB" &&
							!string.IsNullOrEmpty(llabel.ff_pos_routingcode1) && // emma 2
							!string.IsNullOrEmpty(llabel.ff_pos_routingcode2) && // emma 1
							!string.IsNullOrEmpty(llabel.ff_pos_routing_depot) && // depot
							!string.IsNullOrEmpty(llabel.ff_pos_routing_ref)) // id
						{
							result = false;
							return result;
						}
					}
				}
				catch(Exception E)
				{
					E.ToString();
				}

			}
			// For any other account, the result is still false here, and ROUTING20 set to JA or
			// YES turns the check on. For example, a non-depot user with ROUTING20=yes gets true.
			if (!result)
			{
				string s = get_inistring(ProgramIniPath, "CONFIG", "ROUTING20");
				if (!string.IsNullOrEmpty(s))
					if (s.ToUpper() == "JA" ||
						s.ToUpper() == "YES" )
				{
					result = true;
				}
			}
		}
		return result;
	}

	// tourcheck durchführen

	public int tour_check(ref TFF_Etikett llabel)
	{
		int result = default;
		routingonl.TRoutingonl testform ;
		// The form is only used as a worker: it is given this object and the web service, and
		// get_routing_20 may change the label through ref before the form is freed.
		testform = new routingonl.TRoutingonl();
		testform.WebService = this.WebService;
		testform.netfunc = this;
		result = testform.get_routing_20(ref llabel);
		testform.Free();
		return result;
	}

	// adress_check durchführen

	public int adress_check(ref TFF_Etikett llabel)
	{
		int result = 0;
		// Without darfsonderfunktionen no check is made and 0 is returned.
		if (darfsonderfunktionen)
		{
			routingonl.TRoutingonl testform ;
			testform = new routingonl.TRoutingonl();
			testform.WebService = this.WebService;
			testform.netfunc = this;
			result = testform.get_xml_routingcode(ref llabel);
			testform.Free();
		}
		return result;
	}

	// checkt und liefert true, wenn
	// FF-label als "ausland" erkannt werden kann. land ist
	// nicht deutschland
	public bool ausland(TFF_Etikett llabel)
	{
		bool result = false;
		// A label counts as foreign if either test holds. For example, code "DE" with ISO number
		// "00040" still gives true.
		if (!string.IsNullOrEmpty(llabel.ff_cse_cc) &&
				llabel.ff_cse_cc != "D" &&
				llabel.ff_cse_cc != "DE")
			result = true;
		if (!string.IsNullOrEmpty(llabel.FF_cse_cc_isonum) &&
				llabel.FF_cse_cc_isonum != "00049")
			result = true;
		return result;
	}

	// *****************************************
	// **** change_password ********************
	// *****************************************
	public bool Change_password(string kdnr)
	{
		bool result = false;
		// Nothing happens for an empty customer number, for the listed number, or for DEMO
		// accounts, and false is returned.
		if (!string.IsNullOrEmpty(kdnr) && kdnr != "115629")
		{
			string oldpw, newpw, ss, res;
			string accstr = this.acc_kind.ToString();
			if ((accstr ?? "").ToUpper() != "DEMO")
			{
				oldpw = this.strinput(externals.Units.externals.gettext(114), externals.Units.externals.gettext(115), "", true);
				if (!string.IsNullOrEmpty(oldpw))
				{
					// The old password is sent for verification first, as pipe-separated fields
					// encoded with encodemr, through the global glnetfunc instance. Only the
					// answer "OK" lets the user go on to enter a new one.
					ss = kdnr + "|"+ oldpw + "|"+ "PASSWORD_SECRET_PLACEHOLDER"+"|";
					res = netfunc.Units.netfunc.glnetfunc.WebService.check_passwordmr(netfunc.Units.netfunc.glnetfunc.SessionId,
							netfunc.Units.netfunc.glnetfunc.encodemr(ss));
					if ((res ?? "").ToUpper() == "OK")
					{
						newpw = netfunc.Units.netfunc.glnetfunc.strinput(externals.Units.externals.gettext(114), externals.Units.externals.gettext(116), "", true);
						if (!string.IsNullOrEmpty(newpw))
						{
							ss = kdnr + "|"+ oldpw + "|"+ newpw+"|"+ "PASSWORD_SECRET_PLACEHOLDER"+"|";
							res = netfunc.Units.netfunc.glnetfunc.WebService.set_passwordmr(netfunc.Units.netfunc.glnetfunc.SessionId,
									netfunc.Units.netfunc.glnetfunc.encodemr(ss));
							// True only when the server also confirms the new password with "OK".
							// Text 71 reports empty input and text 113 a failed verification.
							if ((res ?? "").ToUpper() == "OK")
							{
								result = true;
								MessageBox.Show(externals.Units.externals.gettext(111));
							}
						}
						else
							MessageBox.Show(externals.Units.externals.gettext(71));
					}
					else
						MessageBox.Show(externals.Units.externals.gettext(113));
				}
				else
					MessageBox.Show(externals.Units.externals.gettext(71));
			}
		}
		return result;
	}

	// datei-alter in minuten
	public long file_age_minutes(string fname)
	{
		long result = 0;
		
		if (!string.IsNullOrEmpty(fname))
		{
		if (File.Exists(fname))
		{
			DateTime d1 = File.GetCreationTime(fname);
			DateTime d2 = DateTime.Now;
			// Uses the creation time and rounds to whole minutes, then adds one, so an existing
			// file is distinguishable from the 0 returned for an empty name or a missing file. For
			// example, 30 seconds rounds to 0, giving 1.
			result = (long)System.Math.Round((DateTime.Now - d1).TotalMinutes) + 1;
		}
		}
		return result;
	}

	// zeilen eines abschnitts aus einer ini-datei sammeln
	public void get_inisection (string fname, string abschnitt, ref TStrings slist, bool plusvalues)
	{
		TStrings d ;
		int i = default;
		bool finish = default;
		if (!string.IsNullOrEmpty(abschnitt))
		{
			try
			{
				// A failure while clearing the list is swallowed.
				slist.Clear();
			}
			catch(Exception E)
			{
				E.ToString();
			}
			if (File.Exists(fname))
			{
				d = new TStringList();
				d.LoadFromFile(fname);
				int j = 0;
				if (d.Count > 0)
				do
				{
					string ss = d.get_Strings(j);
					string dd;
					dd = (ss ?? "").ToUpper();
					string kopf = "[" + abschnitt.ToUpper() + "]";
					// The section header is matched case-insensitively. The lines after it are
					// added as whole key=value text until the next line starting with "[", and
					// empty lines are skipped.
					if (dd.StartsWith(kopf, StringComparison.Ordinal))
					{
						finish = false;
						i = j + 1;
						do
						{
							if (i > d.Count - 1)finish = true;
							if (finish == false)
							{
								ss = d.get_Strings(i);
								if (!string.IsNullOrEmpty(ss))
								{
									if (ss[0] != '[') slist.Add(ss);
									else
										finish = true;
								}
							}
							i++;
						}
						while (!((i > d.Count - 1) || (finish)));
					}
					j++;
				}
				while (!((j > d.Count - 1) || (i > d.Count - 1 || (finish))));
				d.Free();
			}
		}
	}

	// alle abschnittsnamen aus der datei sammeln
	public void get_inisections(string fname, ref TStrings sl)
	{
		try
		{
			sl.Clear();
		}
		catch(Exception E)
		{
			E.ToString();
		}
		if (File.Exists(fname))
		{
			int i, x;
			TStrings dummy = new TStringList();
			dummy.LoadFromFile(fname);
			int j = 0;
			x = dummy.Count - 1;
			i = j;
			if (x >= i)
			{
				x++;
				do
				{
					// Every line that begins with "[" gives a name with all brackets removed, so
					// "[CONFIG]" becomes "CONFIG". Duplicate names are kept.
					if (dummy.get_Strings(i).StartsWith("[", StringComparison.Ordinal))
					{
						string ss = dummy.get_Strings(i);
						ss = ss.Replace ("[","");
						ss = ss.Replace ("]","");
						sl.Add(ss);
					}
					i++;
				}
				while (!(i == x));
			}
		}
	}

	// einen string aus einer inidatei lesen                10.2006

	public string get_inistring(string fname, string abschnitt, string begriff)
	{
		TIniFile ini ;
		Exception E;
		string result ;
		try
		{
			result = "";
			if (string.IsNullOrEmpty(abschnitt)) return result;
			// The name is upper-cased and ".INI" is appended when that text is missing. An empty
			// section, a missing key or any exception gives "".
			fname = (fname ?? "").ToUpper();
			if (fname.IndexOf(".INI", StringComparison.Ordinal) < 0) fname = fname + ".INI";
			// IOResult reads and clears the pending Delphi I/O error state before and after the
			// INI access.
			Borland.Delphi.Units.System.IOResult();
			ini = new TIniFile(fname);
			result = ini.ReadString(abschnitt, begriff, "");
			ini.Free();
			Borland.Delphi.Units.System.IOResult();
		}
		catch(Exception e1)
		{
			E = e1; result = "";
		}
		return result;
	}


	// [CONFIG] WEBHOST ("http://host:port") takes the place of scheme and host of a fixed web address (links,
	// downloads, geocoder), e.g. this machine's; without it the address stays as given.
	public string weburl(string url)
	{
		string host = get_inistring(ProgramIniPath, "CONFIG", "WEBHOST");
		if (host == "") return url;
		int i = url.IndexOf('/', url.IndexOf("//", StringComparison.Ordinal) + 2);
		return host.TrimEnd('/') + (i < 0 ? "" : url.Substring(i));
	}

	// lese einen ini-string und covertiere ihn
	// in einen long oder -1

	public	 long get_ini_int(string fname, string abschnitt, string begriff)
	{
		long result ;
		TIniFile z ;
		Exception E;
		string s ;
		try
		{
			result = -1;
			if (string.IsNullOrEmpty(abschnitt)) return result;
			fname = (fname ?? "").ToUpper();
			if (fname.IndexOf(".INI", StringComparison.Ordinal) < 0) fname = fname + ".INI";
			Borland.Delphi.Units.System.IOResult();
			z = new TIniFile(fname);
			s = z.ReadString(abschnitt, begriff, "");
			z.Free();
			// A non-numeric value makes Convert throw, and the catch block returns -1, the same as
			// for a missing key or empty section. A stored "-1" cannot be told apart from these
			// cases.
			if (!string.IsNullOrEmpty(s))result = Convert.ToInt64(s);
			else
			result = -1;
			Borland.Delphi.Units.System.IOResult();

		}
		catch(Exception e1)
		{
			E = e1; result = -1;
		}
		return result;
	}

	// --------------------------------------------------------
	// --------------------------------------------------------
	// received_datestring toshort im format des anwenders
	// anpassen
	// --------------------------------------------------------
	// --------------------------------------------------------
	public string get_datestring(string sstr)
	{
		string result = sstr;
		string tag, monat, jahr, format;
		// Only 10-character input is reformatted, with day, month and year read from positions
		// 0-1, 3-4 and 6-9; other input is returned unchanged.
		if ((sstr ?? "").Length == 10)
		{
			format = ddformat;
			format = format.ToLower();
			tag = sstr.Substring(0, 2);
			monat = sstr.Substring(3, 2);
			jahr = sstr.Substring(6, 4);
			format = format.Replace ("dd",tag);
			format = format.Replace ("mm",monat);
			// Four-digit year tokens are replaced before the two-digit ones, so "jj" or "yy"
			// cannot consume half of "jjjj" or "yyyy". The two-digit forms use the last two year
			// digits.
			format = format.Replace ("jjjj",jahr);
			format = format.Replace ("yyyy",jahr);
			jahr = sstr.Substring (8, 2);
			format = format.Replace ("jj",jahr);
			format = format.Replace ("yy",jahr);
			result = format;
		}
		return result;
	}

	// wahl bei verschiedenen möglichkeiten treffen lassen
	public void select_package_kind(ref TFF_Etikett llabel,
		 string productgroup, string title)
	{
		int auswahl, i, x;
		TStrings zl1 = new TStringList();
		int j = 0;
		x = carrierproducts.Count - 1;
		i = j;
		if (x >= i)
		{
			x++;
			do
			{
				// Keeps carrierproducts lines that start with "<carrier id>|<first letter of
				// productgroup>|" and whose third field is not "_". The productgroup must be
				// non-empty, because its first character is read.
				if (carrierproducts.get_Strings(i).StartsWith(
						inttostr(llabel.ff_ca_id) + "|" +
						productgroup[0].ToString() + "|", StringComparison.Ordinal) &&
						str_getfield(carrierproducts.get_Strings(i),'|',3) != "_")
				{
					zl1.Add(carrierproducts.get_Strings(i));
				}
				i++;
			}
			while (!(i == x));
		}
		if (zl1.Count > 0)
		{
			auswahl = this.GetChoice(zl1, 100, title);
			if (auswahl >= 0)
			{
				string zl = zl1.get_Strings(auswahl);
				// The chosen entry's fields 2 and 3 are joined and inserted, after every label
				// entry matching the product group letter plus "*" has been deleted. A cancelled
				// choice, which is negative, leaves the label unchanged.
				zl = str_getfield(zl,'|',2) + str_getfield(zl,'|',3);
				llabel.ffdelete( productgroup[0].ToString() + "*");
				llabel.ffinsert(zl);
			}
		}
		zl1.Free();
	}



  }
}
