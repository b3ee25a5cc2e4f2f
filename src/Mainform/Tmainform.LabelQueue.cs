/*
 * Keeps the label queue, labeltable, where each entry is one label as a string. New labels from
 * the editor or from a local data source all enter through Label_uebernehmen, then the list is
 * refreshed, saved to lastjob.txt and printed (autoprint or printall). Produce_File sends a server
 * answer to the configured printer port. print_formulars adds the forms that belong to printed
 * labels. archive_file rotates earlier answer files, and god_edit_labellayout edits a form layout
 * on the server.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Borland.Vcl;
using FFEtikett;

namespace Mainform
{
	public partial class Tmainform : System.Windows.Forms.Form
	{
		// F5/Einfügen/"Eintrag hinzufügen": neues Label im Editor, danach in die Warteschlange
		protected void Label_hinzufuegen_neu(object sender, EventArgs e)
		{
			TFF_Etikett neulabel = new TFF_Etikett(null);
			neulabel.setdefaults();
			set_einlieferungsdatum(ref neulabel, sender, e);
			this.netfunc.ff_fill_absender(ref neulabel);
			// With the scale panel shown, the weight comes from the label being worked on;
			// otherwise Checkweight supplies it.
			if (this.ScalePanel.Visible && this.worklabel != null)
				neulabel.ff_pos_weight = this.worklabel.ff_pos_weight;
			else
				this.netfunc.Checkweight(neulabel);
			// ohne Gewicht endet die Eingabe (Wiederaufnahme mit F5)
			if (neulabel.ff_pos_weight <= 0 && !this.netfunc.brauchtkeingewicht())
			{
				MessageBox.Show(externals.Units.externals.gettext(35));
				// The label is freed on both exits, after the warning here and after the editor at
				// the end.
				neulabel.Free();
				return;
			}
			if (ffeditvl2.Units.ffeditvl2.editlabel(this, ref neulabel, true, false))
			{
				// Passing labeltable.Count appends the label at the end of the queue.
				Label_uebernehmen(ref neulabel, this.labeltable.Count, false);
				this.refreshlistbox(sender, e);
				this.savetolastjob(sender, e);
				this.autoprint(sender);
			}
			neulabel.Free();
		}

		// Label in die Tabelle an Position lpos (sonst ans Ende); Mehrkolli wird in Einzelpakete
		// aufgeteilt, mit gesamtgewichtteilen wird das Gesamtgewicht gleich verteilt
		protected void Label_uebernehmen(ref TFF_Etikett llabel, int lpos, bool gesamtgewichtteilen)
		{
			TStrings rl = new TStringList();
			// rl stays empty for a single parcel, or when the split yields nothing; the label is
			// then queued as one line.
			if (llabel.ff_spmt_colli_count > 1)
				set_mehrcolli_values(ref llabel, ref rl, gesamtgewichtteilen);
			if (rl.Count == 0)
				rl.Add(llabel.get_string());
			for (int i = 0; i < rl.Count; i++)
			{
				// Inserting at lpos + i keeps the split parcels in their order. For example, lpos
				// 2 with three parcels fills positions 2, 3 and 4. A position outside the table
				// appends instead.
				if (lpos >= 0 && lpos < this.labeltable.Count)
					this.labeltable.Insert(lpos + i, rl.get_Strings(i));
				else
					this.labeltable.Add(rl.get_Strings(i));
			}
			rl.Free();
		}

		// die Warteschlange als <tempdir>lastjob.txt, nach dem Login wieder geladen
		protected void savetolastjob(object sender, EventArgs e)
		{
			string fname = this.netfunc.get_tempdir_name() + "lastjob.txt";
			this.lastjobname.Data = Borland.Delphi.Units.System.cjo(fname);
			try
			{
				// An empty queue deletes the file, so an emptied queue is not loaded again later.
				if (this.labeltable.Count > 0)
					this.labeltable.SaveToFile(fname);
				else if (File.Exists(fname))
					File.Delete(fname);
			}
			catch (Exception ex)
			{
				// A failed save is only logged; the queue in memory is unaffected.
				plot_protokoll("savetolastjob exc:" + ex.Message);
			}
		}

		// LASTLABEL.XML -> LASTLABEL_1.XML -> _2 -> _3, bevor die neue Antwort gespeichert wird
		protected void archive_file(string fname)
		{
			string basis = Path.Combine(Path.GetDirectoryName(fname), Path.GetFileNameWithoutExtension(fname));
			string ext = Path.GetExtension(fname);
			// The loop runs from the highest number down so that no file is overwritten before it
			// has moved. For LASTLABEL.XML: _2 goes to _3 (replacing _3), _1 goes to _2, then the
			// file itself goes to _1. Afterwards fname no longer exists, and the oldest copy is
			// dropped.
			for (int i = 3; i >= 1; i--)
			{
				string ziel = basis + "_" + i.ToString() + ext;
				string quelle = (i == 1) ? fname : basis + "_" + (i - 1).ToString() + ext;
				if (!File.Exists(quelle))
					continue;
				if (File.Exists(ziel))
					File.Delete(ziel);
				File.Move(quelle, ziel);
			}
		}

		// Antwort des Servers (LABELS/LABEL mit LABELOBJECT/LABELOBJECTRETOURE, REPRINT) an den
		// eingestellten Drucker: PDF in die Portdatei (drucken oder anzeigen), sonst die
		// Druckerdaten an den Port (Gerät oder Datei)
		protected void Produce_File(string fname, object sender, EventArgs e)
		{
			if (!File.Exists(fname))
			{
				MessageBox.Show(externals.Units.externals.gettext(54) + "\r" + fname);
				return;
			}
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.Load(fname);
			System.Collections.Generic.List<byte[]> objekte = new System.Collections.Generic.List<byte[]>();
			// Every PRINTOBJECT anywhere in the answer counts. Text that is not Base64 is skipped,
			// and so are decoded objects of 10 bytes or fewer.
			foreach (System.Xml.XmlNode n in doc.SelectNodes("//PRINTOBJECT"))
			{
				byte[] b;
				try
				{
					b = Convert.FromBase64String(n.InnerText.Trim());
				}
				catch (FormatException)
				{
					continue;
				}
				if (b.Length > 10)
					objekte.Add(b);
			}
			if (objekte.Count == 0)
			{
				plot_protokoll("Produce_File: keine Labelobjekte in " + fname);
				return;
			}
			string port = this.printerport.Text;
			bool pdf = Borland.Delphi.Units.System.ciw(this.printername.Text.ToUpper(), "PDF") == 0;
			if (pdf)
			{
				if (Borland.Delphi.Units.System.ciw(port, "") == 0)
					port = this.netfunc.get_tempfile_name("LASTLABEL.PDF");
				for (int i = 0; i < objekte.Count; i++)
				{
					// The first PDF takes the port name as it is and later ones get a number. With
					// port C:\out\L.PDF the second object goes to C:\out\L_1.PDF.
					string pdfname = (i == 0) ? port : Path.ChangeExtension(port, null) + "_" + i.ToString() + Path.GetExtension(port);
					File.WriteAllBytes(pdfname, objekte[i]);
					// Each PDF is printed on the set PDF printer if that is chosen; otherwise it
					// is opened with RunProcess.
					if (this.cb_pdf_print.Checked && Borland.Delphi.Units.System.ciw(this.pdf_Printer01.Text, "") != 0)
						this.netfunc.print_pdf(pdfname, this.pdf_Printer01.Text);
					else
						this.netfunc.RunProcess(pdfname, "", false);
				}
			}
			else
			{
				// For non-PDF printers, all objects are written one after another into one file or
				// device named by the port, which is created anew each time.
				FileStream fs = new FileStream(port, FileMode.Create, FileAccess.Write);
				foreach (byte[] b in objekte)
					fs.Write(b, 0, b.Length);
				fs.Close();
			}
			plot_protokoll("Produce_File " + fname + " -> " + port + " (" + objekte.Count.ToString() + ")");
		}

		// Formulare zu den gedruckten Labels: Auslandspaketkarte und Nachnahmezahlschein (33),
		// Identblatt für alle Pakete mit Identservice (11) in einem Aufruf
		protected void print_formulars(TStrings labelstrings)
		{
			// Nothing is printed for a repeat print.
			if (labelstrings == null || this.netfunc.wiederholungsdruck)
				return;
			TFF_Etikett flabel = new TFF_Etikett(null);
			string idents = "";
			for (int i = 0; i < labelstrings.Count; i++)
			{
				string s = labelstrings.get_Strings(i);
				// Only lines containing FF_01 are labels; labels without an ident code get no
				// forms.
				if (Borland.Delphi.Units.System.Pos("FF_01", s) == 0)
					continue;
				flabel.setdefaults();
				flabel.Insertstr(s);
				string id = flabel.ff_pos_identcode;
				if (Borland.Delphi.Units.System.ciw(id, "") == 0)
					continue;
				if (flabel.ff_ca_id == 33)
				{
					if (this.netfunc.needs_paketkarte(ref flabel))
						pkscha4(this, null, id);
					if (flabel.ff_pos_cashservice_amount > 0)
					{
						// A check_europe result of 9 selects the foreign payment slip; any other
						// result selects the domestic one.
						if (this.netfunc.check_europe(ref flabel) == 9)
							auslzahlschein01(this, null, id);
						else
							zahlschein01(this, null, id);
					}
				}
				if (flabel.ff_ca_id == 11)
					idents = (idents == "") ? id : idents + "|" + id;
			}
			flabel.Free();
			if (idents != "")
				Identblatt(this, null, idents);
		}

		// dbscanfield/"Daten holen": passende Sätze der offenen Datenquelle (mit alle: alle Sätze)
		// über die Feldzuweisungen [dbname] (LABELFELD=QUELLFELD[+QUELLFELD]) als Labels in die
		// Warteschlange; mit alle (Timer, /DB:) wird danach gedruckt
		public void db_get_records(object sender, EventArgs e, bool mitdialog, ref bool found, bool alle)
		{
			found = false;
			// The data source window is created on first use. If it still does not exist, nothing
			// is fetched.
			cs5frmd.Tcs5frmd db = cs5frmd.Units.Cs5FormHost.Cs5FormInstance;
			if (db == null)
			{
				start_cs5frmd(sender, e);
				db = cs5frmd.Units.Cs5FormHost.Cs5FormInstance;
			}
			if (db == null)
				return;
			try
			{
				// The configured source is opened if no source is open or a different one is. With
				// alle, the open source is read again so that changes in the file are seen.
				if (Borland.Delphi.Units.System.ciw(this.dbname, "") != 0 && (db.quelle == null || string.Compare(db.quelle.tf_name, this.dbname, StringComparison.OrdinalIgnoreCase) != 0))
					db.opensource(this.dbname, sender, e);
				else if (alle && db.quelle != null)
					db.opensource(db.quelle.tf_name, sender, e);
			}
			catch (Exception ex)
			{
				// A failed open is only logged. The check of dbtable below then decides whether
				// anything is taken.
				plot_protokoll("db_get_records opensource exc:" + ex.Message);
			}
			if (db.dbtable == null)
			{
				if (!alle)
					MessageBox.Show(externals.Units.externals.gettext(54));
				return;
			}
			DataRow[] rows;
			if (alle)
			{
				rows = new DataRow[db.dbtable.Rows.Count];
				db.dbtable.Rows.CopyTo(rows, 0);
			}
			else
				rows = db.findrecords(this.dbscanfield.Text);
			if (rows.Length == 0)
			{
				if (!alle)
					MessageBox.Show(externals.Units.externals.gettext(54) + "\r" + this.dbscanfield.Text);
				return;
			}
			found = true;
			TStrings zuweisungen = new TStringList();
			// zuweisungen gets the lines of the section named after the open source, each of the
			// form LABELFELD=QUELLFELD[+QUELLFELD].
			this.netfunc.get_inisection(get_feldzuweisungen(false), db.dbname, ref zuweisungen, true);
			string carrier = "|";
			foreach (DataRow dr in rows)
			{
				TFF_Etikett dblabel = new TFF_Etikett(null);
				dblabel.setdefaults();
				set_einlieferungsdatum(ref dblabel, sender, e);
				this.netfunc.ff_fill_absender(ref dblabel);
				foreach (DataColumn dc in dr.Table.Columns)
				{
					// Columns named FF_... go straight into the label field of the same name in
					// lower case. The assignments below run afterwards and can overwrite them.
					if (dc.ColumnName.ToUpper().StartsWith("FF_"))
						dblabel.setvalue(dc.ColumnName.ToLower(), dr[dc].ToString());
				}
				for (int i = 0; i < zuweisungen.Count; i++)
				{
					string z = zuweisungen.get_Strings(i);
					int p = z.IndexOf('=');
					// p < 1 skips lines with no '=' or with nothing before it.
					if (p < 1)
						continue;
					string wert = "";
					foreach (string teil in z.Substring(p + 1).Split('+'))
					{
						string t = teil.Trim();
						// A part that names a column takes that row's value; any other part is
						// used literally without its quotes. With ff_cse_name1=A+"x" and A holding
						// "Shop", the field becomes "Shop x".
						string w = dr.Table.Columns.Contains(t) ? dr[t].ToString().Trim() : t.Trim('"');
						wert = (wert == "") ? w : wert + " " + w;
					}
					dblabel.setvalue(z.Substring(0, p).Trim().ToLower(), wert);
				}
				bool nehmen = true;
				if (!alle && (mitdialog || this.cb_dbaccess_editor.Checked))
					nehmen = ffeditvl2.Units.ffeditvl2.editlabel(this, ref dblabel, false, false);
				if (nehmen)
				{
					// true spreads the total weight across the parcels of a multi-parcel record.
					Label_uebernehmen(ref dblabel, this.labeltable.Count, true);
					// Searching for the id between bars keeps carrier 3 from matching inside 33.
					// After 33 and 11 the string is |33|11|.
					if (carrier.IndexOf("|" + dblabel.ff_ca_id.ToString() + "|", StringComparison.Ordinal) < 0)
						carrier = carrier + dblabel.ff_ca_id.ToString() + "|";
				}
				dblabel.Free();
			}
			zuweisungen.Free();
			this.refreshlistbox(sender, e);
			this.savetolastjob(sender, e);
			if (alle)
			{
				// The carriers collected here and the flag are used after printall for a possible
				// day close.
				this.maybe_dayclose_ff_str = carrier;
				this.maybe_dayclose_after = this.labeltable.Count > 0;
				if (this.labeltable.Count > 0)
					printall(sender, e);
			}
			else
			{
				// The scan field is cleared for the next input.
				this.dbscanfield.Text = "";
				this.autoprint(sender);
			}
		}

		// Layout eines Formulars (z.B. PKSCHA4) für den Carrier lffid bearbeiten, wie edit_labellayout
		protected void god_edit_labellayout(string lusername, int lffid, string lformular)
		{
			editdlg1.TEditdlg editdlg = new editdlg1.TEditdlg();
			// The layout key is user name and form name joined with nothing in between.
			string arg = lusername + lformular;
			this.netfunc.waiton(this);
			editdlg.TextBox1.Text = this.netfunc.decodemr(this.WebService.getlabelformatfilemr(this.SessionId, arg, lffid));
			editdlg.TextBox1.SelectionLength = 0;
			editdlg.Text = lformular;
			this.netfunc.waitoff(this);
			// The text is sent back to the server only when the editor closes with OK.
			if (editdlg.ShowDialog() == DialogResult.OK)
			{
				this.netfunc.waiton(this);
				this.WebService.setlabelformatfilemr(this.SessionId, arg, lffid, this.netfunc.encodemr(editdlg.TextBox1.Text));
				this.netfunc.waitoff(this);
			}
		}
	}
}
