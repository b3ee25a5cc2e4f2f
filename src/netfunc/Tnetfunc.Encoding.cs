/*
 * Helper members of Tnetfunc that the dialogs and label code call. Server traffic passes through
 * encodemr/decodemr, which skip the cipher when uncoded is set. dataset2str and datasetfromstr
 * carry DataSets as XML text on top of them. The file also has base64 helpers and CSV/TXT export.
 * There are temp-file and machine-name helpers, and PDF printing. Label helpers ask for a weight,
 * pick carrier parcel kinds from carrierproducts and fill country data from the embedded
 * LAENDER.TXT. It also includes a parser that cuts the innermost "$name(...)" call out of a
 * template string.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Borland.Vcl;
using FFEtikett;

namespace netfunc
{
	public partial class Tnetfunc
	{
		public bool Frage(string sstr)
		{
			// Only a Yes answer returns true; closing the box any other way counts as No.
			return MessageBox.Show(sstr, "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		// Rijndael mit Cipher; zwangs_encodemr ist die Verschlüsselung, uncoded schaltet beides ab
		public string encodemr(string sstr)
		{
			if (uncoded)
				return sstr;
			// A null input is encrypted as the empty string; with uncoded set, null is returned
			// unchanged.
			return zwangs_encodemr(sstr ?? "");
		}

		public string decodemr(string sstr)
		{
			// Null or empty input is returned as is; other input must be valid base64, or
			// FromBase64String throws.
			if (uncoded || string.IsNullOrEmpty(sstr))
				return sstr;
			byte[] encrypted = Convert.FromBase64String(sstr);
			MemoryStream MS = new MemoryStream();
			System.Security.Cryptography.CryptoStream Decrypt = new System.Security.Cryptography.CryptoStream(MS, Cipher.CreateDecryptor(Cipher.Key, Cipher.IV), System.Security.Cryptography.CryptoStreamMode.Write);
			Decrypt.Write(encrypted, 0, encrypted.Length);
			Decrypt.FlushFinalBlock();
			// The decrypted bytes are read as UTF-16 little-endian text.
			string Result = new System.Text.UnicodeEncoding().GetString(MS.ToArray());
			Decrypt.Close();
			MS.Close();
			return Result;
		}

		// base64 der AnsiString-Bytes (Passwörter in der ini, Labelobjekte)
		public string tobase64(string sstr)
		{
			return Convert.ToBase64String(Borland.Delphi.Units.System.cjo(sstr));
		}

		public string frombase64(string sstr)
		{
			try
			{
				// Input that is not valid base64 yields "" instead of an exception.
				return Borland.Delphi.Units.System.cjp(Convert.FromBase64String((sstr ?? "").Trim()));
			}
			catch (FormatException)
			{
				return "";
			}
		}

		// base64 über UTF-8, für Texte mit beliebigen Zeichen
		public string tobase64neu(string sstr)
		{
			// UTF-8 keeps every character, with null treated as "".
			return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(sstr ?? ""));
		}

		public string frombase64neu(string sstr)
		{
			try
			{
				return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String((sstr ?? "").Trim()));
			}
			catch (FormatException)
			{
				return "";
			}
		}

		// DataSet als Text: Schema und DiffGram in einem Element DATASET, damit die Zeilenzustände
		// (neu, geändert, gelöscht) erhalten bleiben; mit codiert über encodemr
		public string dataset2str(DataSet ds, bool codiert)
		{
			StringWriter sw = new StringWriter();
			System.Xml.XmlTextWriter w = new System.Xml.XmlTextWriter(sw);
			w.WriteStartElement("DATASET");
			// The schema is written before the DiffGram, so a reader gets the column types as well
			// as the row states.
			ds.WriteXmlSchema(w);
			ds.WriteXml(w, XmlWriteMode.DiffGram);
			w.WriteEndElement();
			w.Flush();
			string Result = sw.ToString();
			if (codiert)
				Result = encodemr(Result);
			return Result;
		}

		public DataSet datasetfromstr(string sstr, bool codiert)
		{
			if (string.IsNullOrEmpty(sstr))
				return null;
			// Klartext-XML beginnt mit '<', das im base64-Alphabet nicht vorkommt
			if (codiert && sstr.TrimStart()[0] != '<')
				sstr = decodemr(sstr);
			DataSet Result = new DataSet();
			// ReadXml reads the schema and the DiffGram from the single DATASET element written by
			// dataset2str.
			Result.ReadXml(new StringReader(sstr));
			return Result;
		}

		protected bool datatable2file(DataTable dt, ref string fname, char trenner, bool mitanfuehrung)
		{
			try
			{
				StreamWriter sw = new StreamWriter(fname, false, System.Text.Encoding.Default);
				string[] felder = new string[dt.Columns.Count];
				for (int i = 0; i < dt.Columns.Count; i++)
					felder[i] = dt.Columns[i].ColumnName;
				// The first line holds the column names, joined by the same separator as the data.
				sw.WriteLine(string.Join(trenner.ToString(), felder));
				foreach (DataRow dr in dt.Rows)
				{
					// Deleted rows still in the table are skipped; reading their values would
					// throw.
					if (dr.RowState == DataRowState.Deleted)
						continue;
					for (int i = 0; i < dt.Columns.Count; i++)
					{
						// Line breaks become spaces so each row stays on one line; DBNull is
						// written as an empty field.
						string s = dr[i] == DBNull.Value ? "" : dr[i].ToString().Replace("\r", " ").Replace("\n", " ");
						if (mitanfuehrung && (s.IndexOf(trenner) >= 0 || s.IndexOf('"') >= 0))
							s = "\"" + s.Replace("\"", "\"\"") + "\"";
						felder[i] = s;
					}
					sw.WriteLine(string.Join(trenner.ToString(), felder));
				}
				sw.Close();
				return true;
			}
			catch (Exception E)
			{
				MessageBox.Show(fname + "\r" + E.Message);
				return false;
			}
		}

		public bool datatable2csv(DataTable dt, ref string fname)
		{
			// CSV uses the csvdelimiter field with quoting; the TXT variant below uses tabs and
			// never quotes.
			return datatable2file(dt, ref fname, csvdelimiter, true);
		}

		public bool datatable2txt(DataTable dt, ref string fname)
		{
			return datatable2file(dt, ref fname, '\t', false);
		}

		public string get_tempdir_name()
		{
			string Result = Path.GetTempPath();
			// Ensures the result ends in a separator so a file name can be appended directly.
			if (!Result.EndsWith("\\") && !Result.EndsWith(Path.DirectorySeparatorChar.ToString()))
				Result = Result + Path.DirectorySeparatorChar;
			return Result;
		}

		// Dateiname im Tempverzeichnis; eine alte, nicht löschbare Datei (z.B. noch geöffnet)
		// wird mit einer Nummer umgangen
		public string get_tempfile_name(string fname)
		{
			string Result = get_tempdir_name() + fname;
			int i = 0;
			// A leftover file is deleted if possible; a locked "x.pdf" moves on to "x1.pdf", then
			// "x2.pdf", until a free or deletable name is found.
			while (File.Exists(Result))
			{
				try
				{
					File.Delete(Result);
				}
				catch (Exception)
				{
					i++;
					Result = get_tempdir_name() + Path.GetFileNameWithoutExtension(fname) + i.ToString() + Path.GetExtension(fname);
				}
			}
			return Result;
		}

		public string get_machineconfig_name()
		{
			string Result = Environment.MachineName;
			// In a terminal-server session the user name is appended, giving each user their own
			// name: "PC01_MEIER".
			if (IsTSSession)
				Result = Result + "_" + Environment.UserName;
			return Result.ToUpper();
		}

		public void get_files(ref TStrings sl, string lpath, string lmask)
		{
			sl.Clear();
			if (string.IsNullOrEmpty(lpath) || !Directory.Exists(lpath))
				return;
			string[] files = Directory.GetFiles(lpath, lmask);
			// GetFiles returns full paths; they are sorted without regard to case.
			Array.Sort(files, StringComparer.OrdinalIgnoreCase);
			foreach (string f in files)
				sl.Add(f);
		}

		// PDF an einen benannten Drucker; ohne Druckprogramm für PDF wird die Datei geöffnet
		public void print_pdf(string fname, string printer)
		{
			try
			{
				System.Diagnostics.ProcessStartInfo si = new System.Diagnostics.ProcessStartInfo(fname);
				si.Verb = "printto";
				si.Arguments = "\"" + printer + "\"";
				si.UseShellExecute = true;
				si.CreateNoWindow = true;
				si.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
				System.Diagnostics.Process.Start(si);
			}
			catch (Exception)
			{
				RunProcess(fname, "", false);
			}
		}

		// fragt das Gewicht nach, solange keins eingetragen ist (außer GEWICHT_FRAGEN=NEIN)
		public void Checkweight(TFF_Etikett llabel)
		{
			if (llabel == null || llabel.ff_pos_weight > 0 || brauchtkeingewicht())
				return;
			float w = 0;
			// The loop repeats until a positive weight is entered; an empty answer leaves the
			// weight unchanged and returns.
			do
			{
				string s = strinput(externals.Units.externals.gettext(14), externals.Units.externals.gettext(15), "", false);
				if (string.IsNullOrEmpty(s))
					return;
				w = (float)global::Cs5func.Units.Cs5func.stringtofloat(s);
				if (w <= 0)
					MessageBox.Show(externals.Units.externals.gettext(13));
			} while (w <= 0);
			llabel.ff_pos_weight = w;
		}

		// die Packstückarten (Gruppe a, ohne Überschriften "_") des Carriers aus carrierproducts
		private System.Collections.Generic.List<string> packstueckarten(int ca_id)
		{
			System.Collections.Generic.List<string> Result = new System.Collections.Generic.List<string>();
			string start = inttostr(ca_id) + "|a|";
			for (int i = 0; i < carrierproducts.Count; i++)
			{
				string s = carrierproducts.get_Strings(i);
				// For ca_id 5 only lines beginning "5|a|" count, and their third '|' field is the
				// kind; a "_" in that field is skipped.
				if (s.StartsWith(start, StringComparison.Ordinal) && str_getfield(s, '|', 3) != "_")
					Result.Add(str_getfield(s, '|', 3));
			}
			return Result;
		}

		// Packstückart je Paket nur fragen, wenn der Carrier mehr als eine zur Wahl hat
		public bool ask_product(TFF_Etikett llabel)
		{
			return packstueckarten(llabel.ff_ca_id).Count > 1;
		}

		// ohne Produktcode: erste Packstückart (Gruppe a) des Carriers, sonst "aa"
		public void set_default_productcode(ref TFF_Etikett llabel)
		{
			if (!string.IsNullOrEmpty(llabel.ff_productcode))
				return;
			System.Collections.Generic.List<string> arten = packstueckarten(llabel.ff_ca_id);
			// The code is "a" plus the first kind found, for example kind "x" gives "ax".
			llabel.ff_productcode = arten.Count > 0 ? "a" + arten[0] : "aa";
		}

		// Funktionen, die TIFTMIN.str_filldata auswertet, z.B. "copy(FF_X,1,3)"
		public bool is_function(string sstr)
		{
			// Leading '$' signs are ignored and the test is case-insensitive, so "$copy(" also
			// counts.
			string s = (sstr ?? "").TrimStart('$').ToUpper();
			return s.StartsWith("COPY(") || s.StartsWith("LASTCOPY(") || s.StartsWith("CHECKDIGIT(");
		}

		// liefert die innerste Klammer samt davorstehendem "$name" und lässt dafür "§X§" in sstr;
		// ohne vollständige Klammer ""
		public string parse_klammer(ref string sstr)
		{
			if (string.IsNullOrEmpty(sstr))
				return "";
			int e = sstr.IndexOf(')');
			int b = e < 0 ? -1 : sstr.LastIndexOf('(', e);
			// A ')' with no '(' anywhere before it is passed over and the next ')' is tried.
			while (e >= 0 && b < 0)
			{
				e = sstr.IndexOf(')', e + 1);
				b = e < 0 ? -1 : sstr.LastIndexOf('(', e);
			}
			if (b < 0)
				return "";
			int a = b;
			// Steps back over the name before '(', but keeps it only if a '$' precedes it. "a
			// $copy(X,1) b" returns "$copy(X,1)" and leaves "a §X§ b"; "x copy(1)" returns only
			// "(1)".
			while (a > 0 && (char.IsLetterOrDigit(sstr[a - 1]) || sstr[a - 1] == '_'))
				a--;
			if (a < b && a > 0 && sstr[a - 1] == '$')
				a--;
			else
				a = b;
			string Result = sstr.Substring(a, e - a + 1);
			sstr = sstr.Substring(0, a) + "§X§" + sstr.Substring(e + 1);
			return Result;
		}

		// Kontodaten (webuser) aus getwebuser ohne dessen zweites Feld: kdnr|name1|name2|name3|strasse|plz|ort|telefon...
		public string getaccountstring(string kdnr)
		{
			try
			{
				string r = decodemr(WebService.getwebuser(SessionId, kdnr)) ?? "";
				int i = r.IndexOf('|'), j = i < 0 ? -1 : r.IndexOf('|', i + 1);
				// Cuts from the first '|' up to the second one: "123|X|Name" becomes "123|Name"; a
				// reply with fewer than two '|' is returned whole.
				return j < 0 ? r : r.Remove(i, j - i);
			}
			catch (Exception)
			{
				return "";
			}
		}

		public bool duaselect(string quelle, string ziel, ref TStrings lv, ref TStrings rv)
		{
			dualselect.Tdualselect dlg = new dualselect.Tdualselect();
			dlg.lbquelle.Text = quelle;
			dlg.lbziel.Text = ziel;
			for (int i = 0; i < lv.Count; i++)
				dlg.ListBox1.Items.Add(lv.get_Strings(i));
			for (int i = 0; i < rv.Count; i++)
				dlg.ListBox2.Items.Add(rv.get_Strings(i));
			// Only on OK are both lists replaced by the dialog's contents; on cancel the caller's
			// lists stay as they were.
			bool Result = dlg.ShowDialog() == DialogResult.OK;
			if (Result)
			{
				lv.Clear();
				foreach (object o in dlg.ListBox1.Items)
					lv.Add(o.ToString());
				rv.Clear();
				foreach (object o in dlg.ListBox2.Items)
					rv.Add(o.ToString());
			}
			dlg.Dispose();
			return Result;
		}

		// Zolldaten nachtragen aus einer Datei: je Zeile ein Labelsatz, der an den Server geht
		public void ff_zolldatei2webservice(string fname)
		{
			if (!File.Exists(fname))
			{
				MessageBox.Show(fname + " ?");
				return;
			}
			TStrings sl = new TStringList();
			sl.LoadFromFile(fname);
			TFF_Etikett llabel = new TFF_Etikett(null);
			int n = 0;
			waiton(owner);
			try
			{
				for (int i = 0; i < sl.Count; i++)
				{
					if (sl.get_Strings(i).Trim() == "")
						continue;
					// The same label object is reused, so setdefaults clears the previous line's
					// values before the next line is read in.
					llabel.setdefaults();
					llabel.Insertstr(sl.get_Strings(i));
					WebService.setlabelstrmr(SessionId, encodemr(llabel.get_string()));
					// n counts only non-empty lines sent to the server; it is the number shown in
					// the closing message.
					n++;
				}
			}
			finally
			{
				waitoff(owner);
				llabel.Free();
				sl.Free();
			}
			MessageBox.Show(fname + ": " + n.ToString() + "\r" + externals.Units.externals.gettext(11));
		}

		// Länderangaben aus LAENDER.TXT ("CC-NAME|Vorwahl"); europe=1 für die EU-Länder
		public bool fill_country_infos(ref TFF_Etikett llabel)
		{
			const string eu = " AT BE BG HR CY CZ DK EE FI FR DE GR HU IE IT LV LT LU MT NL PL PT RO SK SI ES SE ";
			// The two-letter code is preferred; otherwise ff_cse_cc is used, which may also hold a
			// country name, since names are matched too.
			string cc = (llabel.ff_cse_cc2 ?? "").Length == 2 ? llabel.ff_cse_cc2 : (llabel.ff_cse_cc ?? "");
			cc = cc.Trim().ToUpper();
			Stream st = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("LAENDER.TXT");
			if (st == null || cc == "")
				return false;
			TStrings sl = new TStringList();
			sl.LoadFromStream(st);
			bool Result = false;
			for (int i = 0; i < sl.Count && !Result; i++)
			{
				string s = sl.get_Strings(i).Trim().ToUpper();
				int p = s.IndexOf('-');
				if (p < 1)
					continue;
				string name = str_getfield(s.Substring(p + 1), '|', 1);
				// A match on the code before '-' or on the name before '|' ends the loop; only the
				// first matching line is used.
				if (s.Substring(0, p) == cc || name == cc)
				{
					llabel.ff_cse_cc2 = s.Substring(0, p);
					if (string.IsNullOrEmpty(llabel.ff_cse_cc3))
						llabel.ff_cse_cc3 = s.Substring(0, p);
					llabel.FF_cse_country = name;
					llabel.FF_cse_cc_isonum = str_getfield(s, '|', 2);
					// The code is padded with spaces before the search, so only a whole two-letter
					// code in the list counts.
					llabel.ff_cse_europe = eu.IndexOf(" " + s.Substring(0, p) + " ", StringComparison.Ordinal) >= 0 ? "1" : "0";
					llabel.ff_cse_eurogiro = llabel.ff_cse_europe;
					Result = true;
				}
			}
			sl.Free();
			return Result;
		}
	}
}
