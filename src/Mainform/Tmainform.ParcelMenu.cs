/*
 * Menu, button and field handlers of the main form that mostly assemble SQL text and pass it to
 * netfunc.Datalist, wrapped in waiton/waitoff, or open files and web pages through
 * netfunc.RunProcess. Parcel queries are narrowed by acc_kind through a userect level: GOD sees
 * all rows, MASTER only the current mandant, DEPOT the mandant plus cost centres linked to the
 * user through WEBUSER.MAKLERNO, and any other kind only its own KOSTENSTELLE. The template
 * reports share the netfunc.ddvon/ddbis range, which MenuItem34 sets and the reports fill with
 * defaults when it is empty. Other handlers toggle login, start the live updater, show diagnostics
 * and write edited settings into xmlconfigmachine.
 */
using System;
using Borland.Vcl;
using System.Windows.Forms;
using System.Reflection;

namespace Mainform
{
	using System.IO;
	public partial class Tmainform : System.Windows.Forms.Form
	{
		/// <summary>
		/// Acts only on Enter (key code 13) with a non-empty scan field. A hit opens the shared
		/// Cs5FormInstance. A miss clears the field and refocuses it so the next scan starts fresh.
		/// </summary>
		private void dbscanfield_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			 bool found = false;
			 int Key = e.KeyValue;
			if (Key == 13 && Borland.Delphi.Units.System.ciw(dbscanfield.Text, "") != 0)
			{
				// Marks the key as handled so the Enter does not reach the control's default
				// processing.
				e.Handled = Convert.ToBoolean(true);
				// db_get_records reports through the ref flag whether the scanned value matched
				// any records.
				db_get_records(sender, e, false, ref found, false);
				if (found)
				{
					cs5frmd.Units.Cs5FormHost.Cs5FormInstance.Show();
				}
				else
				{
					dbscanfield.Text = "";
					dbscanfield.Focus();
				}
			}
		}
		/// <summary>
		/// Lists every FFADDRESSES row whose CUSTNO equals the logged-in user id, with the id
		/// passed through quotedstr.
		/// </summary>
		private void MenuItem12_Click(object sender, System.EventArgs e)
		{
			 string sql = "";
			sql = "Select *";
			sql += " FROM FFADDRESSES";
			sql += " WHERE FFADDRESSES.CUSTNO = " + netfunc.quotedstr(Borland.Delphi.Units.System.cjp(netfunc.UserId.Data));
			netfunc.waiton(this);
			// The dialog is placed 25 pixels below and to the right of the main form's top-left
			// corner, as the other Datalist calls here are.
			netfunc.Datalist(null, sql, true, 10, Top + 25, Left + 25);
			netfunc.waitoff(this);
		}
		private void MenuItem13_Click(object sender, System.EventArgs e)
		{
			 start_cs5frmd(sender, e);
		}
		/// <summary>
		/// Prefers the document in the program's startup folder and falls back to the web copy,
		/// built through weburl, only when the local file is missing.
		/// </summary>
		private void MenuItem9_Click(object sender, System.EventArgs e)
		{
			 string fullpath = "";
			fullpath = Application.StartupPath + "\\" + "dalvonex.pdf";
			if (File.Exists(fullpath))
			{
				netfunc.RunProcess(fullpath, "", false);
			}
			else
			{
				netfunc.RunProcess(netfunc.weburl("http://www.dalvonex.example/dalvonex.pdf"), "", false);
			}
		}
		/// <summary>
		/// Same local-first, web-fallback lookup as MenuItem9_Click, for the help file.
		/// </summary>
		private void MenuItem14_Click(object sender, System.EventArgs e)
		{
			 string fullpath = "";
			fullpath = Application.StartupPath + "\\" + "dalvonex.hlp";
			if (File.Exists(fullpath))
			{
				netfunc.RunProcess(fullpath, "", false);
			}
			else
			{
				netfunc.RunProcess(netfunc.weburl("http://www.dalvonex.example/dalvonex.hlp"), "", false);
			}
		}
		private void MenuItem15_Click(object sender, System.EventArgs e)
		{
			// The session check runs only while glnetfunc holds a non-empty SessionId; with no
			// session the click does nothing.
			if (Borland.Delphi.Units.System.ciw(global::netfunc.Units.netfunc.glnetfunc.SessionId, "") != 0)
			{
				check_session_alive(sender, e);
			}
		}
		private void PictureBox3_Click(object sender, System.EventArgs e)
		{
			netfunc.RunProcess(netfunc.weburl("http://www.dalvonex.example"), "", false);
		}
		/// <summary>
		/// Opens the parcel search dialog. On OK its query is scoped by account kind through the
		/// $PGMINSERT placeholder and then listed.
		/// </summary>
		private void MenuItem17_Click(object sender, System.EventArgs e)
		{
			 int userect = 0;
			 string sqlstring = "";
			// The finder is created on first use and reused afterwards, so its saved state
			// survives between openings.
			if (ParcelFinder == null)
			{
				ParcelFinder = new findparcels.Tfindparcels();
			}
			// The shared netfunc and the current account XML are pushed in on every opening, so
			// the dialog always starts from the main form's latest account configuration.
			ParcelFinder.netfunc = netfunc;
			ParcelFinder.xmlconfigaccount.LoadFromXML(this.xmlconfigaccount.XML.Text);
			ParcelFinder.get_saved_queries();
			ParcelFinder.Top = this.Top + 25;
			ParcelFinder.Left = this.Left + 25;
			if (ParcelFinder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Account settings edited in the dialog are copied back and stored only when the
				// dialog flags a change.
				if (ParcelFinder.configaccountchanged)
				{
					this.xmlconfigaccount.LoadFromXML(ParcelFinder.xmlconfigaccount.XML.Text);
					set_accountconfigxml(sender);
				}
				sqlstring = ParcelFinder.query;
				if (Borland.Delphi.Units.System.ciw(sqlstring, "") != 0)
				{
					// Pos returns the 1-based position of the placeholder, or 0 when it is absent,
					// so > 0 means the query can be scoped.
					if (Borland.Delphi.Units.System.Pos("$PGMINSERT", sqlstring) > 0)
					{
						// Default level 4 applies to any unrecognised acc_kind. The later checks
						// overwrite earlier ones, but only one can match. CS5 is not recognised
						// here and stays at level 4.
						userect = 4;
						if (Borland.Delphi.Units.System.ciw(acc_kind, "GOD") == 0)
						{
							userect = 1;
						}
						if (Borland.Delphi.Units.System.ciw(acc_kind, "MASTER") == 0)
						{
							userect = 2;
						}
						if (Borland.Delphi.Units.System.ciw(acc_kind, "DEPOT") == 0)
						{
							userect = 3;
						}
						string pgminsert = "";
						// Level 1 has no case, so pgminsert stays empty and the placeholder is
						// simply removed, leaving the query unrestricted.
						switch(userect)
						{
							case 2 :
								pgminsert = " AND MANDANT = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data));
								break;
							case 3 :
								pgminsert = " AND MANDANT = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data));
								// DEPOT rows: the mandant's parcels whose KOSTENSTELLE is either a
								// WEBUSER customer whose MAKLERNO is the user or the user's own
								// id. The parentheses are split across this line and the next.
								pgminsert = pgminsert + " AND ((EXISTS (SELECT CUSTNO FROM WEBUSER WHERE WEBUSER.MAKLERNO = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data)) + " AND WEBUSER.CUSTNO = PAKETE.KOSTENSTELLE)";
								pgminsert = pgminsert + " ) OR KOSTENSTELLE = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data)) + ")";
								break;
							case 4 :
								pgminsert = " AND MANDANT = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data));
								pgminsert = pgminsert + " AND KOSTENSTELLE = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data));
								break;
						} //case
						// Replace substitutes every occurrence, so a query can use the placeholder
						// more than once.
						sqlstring = sqlstring.Replace("$PGMINSERT", pgminsert);
					}
					else
					{
						// A query without the placeholder cannot be scoped. After the message it
						// is discarded unless the account kind is GOD.
						MessageBox.Show(externals.Units.externals.gettext( 22));
						if (Borland.Delphi.Units.System.ciw(acc_kind, "GOD") != 0)
						{
							sqlstring = "";
						}
					}
				}
				else
				{
					MessageBox.Show(externals.Units.externals.gettext( 21));
				}
				// An empty query at this point, whether returned empty or cleared above, skips the
				// listing.
				if (Borland.Delphi.Units.System.ciw(sqlstring, "") != 0)
				{
					netfunc.waiton(this);
					// The status panel text is refreshed explicitly because Datalist runs on the
					// UI thread before the form can repaint.
					StatusBar1.Panels[2].Text = externals.Units.externals.gettext( 23);
					StatusBar1.Refresh();
					global::netfunc.Units.netfunc.glnetfunc.Datalist(null, sqlstring, false, 4, Top + 25, Left + 25);
					StatusBar1.Panels[2].Text = "";
					netfunc.waitoff(this);
				}
			}
		}
		/// <summary>
		/// Copies the field into the MACHINE/CSVDELIMITER node of xmlconfigmachine when focus
		/// leaves. Both nodes are expected to exist already.
		/// </summary>
		private void csvdelimiter_Leave(object sender, System.EventArgs e)
		{
			xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["CSVDELIMITER"].Text = csvdelimiter.Text;
		}
		private void MenuItem18_Click(object sender, System.EventArgs e)
		{
			// Opens the portal login page. The user id and the password, passed through decodersa,
			// are appended as query parameters.
			netfunc.RunProcess(netfunc.weburl("http://www.shipping-portal.example/cgi-bin/pltcgi.exe/login?kdnr=" + Borland.Delphi.Units.System.cjp(netfunc.UserId.Data) + "&passw=" + netfunc.decodersa(Borland.Delphi.Units.System.cjp(netfunc.password.Data))), "", false);
		}
		/// <summary>
		/// Toggles between login and logout depending on whether SessionId is empty. The button and
		/// menu captions change together so they stay in step. A failed login leaves both captions
		/// unchanged.
		/// </summary>
		private void MenuItem19_Click(object sender, System.EventArgs e)
		{
			if (Borland.Delphi.Units.System.ciw(SessionId, "") == 0)
			{
				if (loginok(sender, e))
				{
					LogBtn.Text = "&Logout";
					MenuItem19.Text = "&Logout";
				}//if
			}
			else
			{
				logout(sender, e);
				LogBtn.Text = "&Login";
				MenuItem19.Text = "&Login";
			}
		}
		/// <summary>
		/// Lists parcels dated between now and 30 days ahead, scoped by account kind. For example,
		/// opened on day D the upper bound is D+30 at midnight, because Today has no time part.
		/// </summary>
		private void MenuItem20_Click(object sender, System.EventArgs e)
		{
			int userect = 0;
			 string sqlstring = "";
			// Level 4 is the default for unrecognised kinds. Unlike MenuItem17_Click, CS5 is
			// treated like GOD here.
			userect = 4;
			System.DateTime datum1 = System.DateTime.Today;
			datum1 = datum1.AddDays(30.0);
			if (Borland.Delphi.Units.System.ciw(acc_kind, "GOD") == 0)
			{
				userect = 1;
			}
			if (Borland.Delphi.Units.System.ciw(acc_kind, "CS5") == 0)
			{
				userect = 1;
			}
			if (Borland.Delphi.Units.System.ciw(acc_kind, "MASTER") == 0)
			{
				userect = 2;
			}
			if (Borland.Delphi.Units.System.ciw(acc_kind, "DEPOT") == 0)
			{
				userect = 3;
			}
			string postfix = "";
			switch(userect)
			{
				// Level 1 is the only level that selects MANDANT and adds no mandant or
				// cost-centre filter.
				case 1 :
					// An optional postcode is asked for. If the answer is non-empty it becomes a
					// PLZ equality filter.
					postfix = this.netfunc.strinput("Paketsuche:", externals.Units.externals.gettext(2013), "", false);
					sqlstring = "SELECT MANDANT, KOSTENSTELLE, PAKET_NR, FRACHTFUEHRER, DATUM,IDENTCODE,KEY2 ,EMPFAENGER1 ,EMPFAENGER2 ,STRASSE ,CC ,PLZ ,ORT ,LAND ,GEWICHT ,KOSTENSTELLE ,PORTO,PASSWORT,STATUS";
					sqlstring = sqlstring + " FROM PAKETE ";
					// The two database dialects need different date conversions. The MySQL branch
					// uses DATE_FORMAT with a day.month.year pattern, the other branch uses
					// TO_DATE with dd.mm.yyyy, both from datetimetostr format 0.
					if (global::netfunc.Units.netfunc.glnetfunc.UseMySql)
					{
						sqlstring = sqlstring + " WHERE DATUM >= DATE_FORMAT(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(System.DateTime.Now, 0, 0.0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("%e.%m.%y") + ") ";
						sqlstring = sqlstring + " AND DATUM <= DATE_FORMAT(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(datum1, 0, 0.0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("%e.%m.%y") + ") ";
					}
					else
					{
						sqlstring = sqlstring + " WHERE DATUM >= TO_DATE(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(System.DateTime.Now, 0, 0.0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy") + ") ";
						sqlstring = sqlstring + " AND DATUM <= TO_DATE(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(datum1, 0, 0.0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy") + ") ";
					} //if
					if (Borland.Delphi.Units.System.ciw(postfix, "") != 0)
					{
						sqlstring = sqlstring + " AND PLZ = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(postfix);
					} //if
					sqlstring = sqlstring + " ORDER BY DATUM, PAKET_NR DESC";
					break;
				case 2 :
					postfix = this.netfunc.strinput("Paketsuche:", externals.Units.externals.gettext(2013), "", false);
					sqlstring = "SELECT KOSTENSTELLE, PAKET_NR, FRACHTFUEHRER, DATUM,IDENTCODE,KEY2 ,EMPFAENGER1 ,EMPFAENGER2 ,STRASSE ,CC ,PLZ ,ORT ,LAND ,GEWICHT ,KOSTENSTELLE ,PORTO,PASSWORT,STATUS";
					sqlstring = sqlstring + " FROM PAKETE ";
					if (global::netfunc.Units.netfunc.glnetfunc.UseMySql)
					{
						sqlstring = sqlstring + " WHERE DATUM >= DATE_FORMAT(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(System.DateTime.Now, 0, 0.0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("%e.%m.%y") + ") ";
						sqlstring = sqlstring + " AND DATUM <= DATE_FORMAT(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(datum1, 0, 0.0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("%e.%m.%y") + ") ";
					}
					else
					{
						sqlstring = sqlstring + " WHERE DATUM >= TO_DATE(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(System.DateTime.Now, 0, 0.0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy") + ") ";
						sqlstring = sqlstring + " AND DATUM <= TO_DATE(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(datum1, 0, 0.0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy") + ") ";
					} //if
					sqlstring = sqlstring + " AND MANDANT = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data));
					if (Borland.Delphi.Units.System.ciw(postfix, "") != 0)
					{
						sqlstring = sqlstring + " AND PLZ = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(postfix);
					} //if
					// For this one mandant value the rows are ordered by parcel number alone.
					// Every other mandant gets date order with descending parcel numbers.
					if (Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data), "117700") == 0)
					{
						sqlstring = sqlstring + " ORDER BY PAKET_NR";
					}
					else
					{
						sqlstring = sqlstring + " ORDER BY DATUM, PAKET_NR DESC";
					} //if
					break;
				case 3 :
					postfix = this.netfunc.strinput("Paketsuche:", externals.Units.externals.gettext(2013), "", false);
					sqlstring = "SELECT KOSTENSTELLE, PAKET_NR, FRACHTFUEHRER, DATUM,IDENTCODE,KEY2 ,EMPFAENGER1 ,EMPFAENGER2 ,STRASSE ,CC ,PLZ ,ORT ,LAND ,GEWICHT ,KOSTENSTELLE ,PORTO,PASSWORT,STATUS";
					sqlstring = sqlstring + " FROM PAKETE ";
					// Levels 3 and 4 compare DATUM on MySQL against a quoted datetimetostr format
					// 8 string without DATE_FORMAT, unlike levels 1 and 2.
					if (global::netfunc.Units.netfunc.glnetfunc.UseMySql)
					{
						sqlstring = sqlstring + " WHERE DATUM >= " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(System.DateTime.Now, 8, 0.0));
						sqlstring = sqlstring + " AND DATUM <= " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(datum1, 8, 0.0));
					}
					else
					{
						sqlstring = sqlstring + " WHERE DATUM >= TO_DATE(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(System.DateTime.Now, 0, 0.0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy") + ") ";
						sqlstring = sqlstring + " AND DATUM <= TO_DATE(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(datum1, 0, 0.0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy") + ") ";
					} //if
					if (Borland.Delphi.Units.System.ciw(postfix, "") != 0)
					{
						sqlstring = sqlstring + " AND PLZ = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(postfix);
					} //if
					sqlstring = sqlstring + " AND MANDANT = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data));
					// Same DEPOT scoping as in MenuItem17_Click: the user's brokered customers or
					// the user's own cost centre.
					sqlstring = sqlstring + " AND ((EXISTS (SELECT CUSTNO FROM WEBUSER WHERE WEBUSER.MAKLERNO = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data)) + " AND WEBUSER.CUSTNO = PAKETE.KOSTENSTELLE)";
					sqlstring = sqlstring + " ) OR KOSTENSTELLE = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data)) + ")";
					if (Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data), "117700") == 0)
					{
						sqlstring = sqlstring + " ORDER BY PAKET_NR";
					}
					else
					{
						sqlstring = sqlstring + " ORDER BY DATUM, PAKET_NR DESC";
					} //if
					break;
				// Level 4 does not ask for a postcode and limits rows to the user's own
				// KOSTENSTELLE within the mandant.
				case 4 :
					sqlstring = "SELECT PAKET_NR, FRACHTFUEHRER, DATUM,IDENTCODE,KEY2 ,EMPFAENGER1 ,EMPFAENGER2 ,STRASSE ,CC ,PLZ ,ORT ,LAND ,GEWICHT ,KOSTENSTELLE ,PORTO,PASSWORT,STATUS";
					sqlstring = sqlstring + " FROM PAKETE ";
					if (global::netfunc.Units.netfunc.glnetfunc.UseMySql)
					{
						sqlstring = sqlstring + " WHERE DATUM >= " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(System.DateTime.Now, 8, 0.0));
						sqlstring = sqlstring + " AND DATUM <= " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(datum1, 8, 0.0));
					}
					else
					{
						sqlstring = sqlstring + " WHERE DATUM >= TO_DATE(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(System.DateTime.Now, 0, 0.0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy") + ") ";
						sqlstring = sqlstring + " AND DATUM <= TO_DATE(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(datum1, 0, 0.0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy") + ") ";
					} //if
					sqlstring = sqlstring + " AND MANDANT = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data));
					sqlstring = sqlstring + " AND KOSTENSTELLE = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data));
					if (Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data), "117700") == 0)
					{
						sqlstring = sqlstring + " ORDER BY PAKET_NR";
					}
					else
					{
						sqlstring = sqlstring + " ORDER BY DATUM, PAKET_NR DESC";
					} //if
					// Only this level writes its finished SQL to the protocol log.
					plot_protokoll("F11 sql:" + sqlstring);
					break;
			} //case
			// Every level assigns sqlstring, so the listing always runs, unlike in
			// MenuItem17_Click.
			netfunc.waiton(this);
			StatusBar1.Panels[2].Text = externals.Units.externals.gettext( 23);
			global::netfunc.Units.netfunc.glnetfunc.Datalist(null, sqlstring, false, 4, Top + 25, Left + 25);
			StatusBar1.Panels[2].Text = "";
			netfunc.waitoff(this);
		}
		private void Button7_Click(object sender, System.EventArgs e)
		{
			 bool found = false;
			// Runs the same record lookup as the scan field, with null key arguments. The found
			// flag is not used afterwards.
			db_get_records(sender, null, false, ref found, false);
		}
		/// <summary>
		/// Runs the external live updater on the program's own executable after a download test
		/// passes, then closes this form so the file can be replaced.
		/// </summary>
		private void MenuItem21_Click(object sender, System.EventArgs e)
		{
			 string ffedfullpath = "";
			string ffeexename = "";
			ffedfullpath = System.Windows.Forms.Application.StartupPath + "\\";
			if (ffedfullpath[ffedfullpath.Length-1] != '\\')
			{
				ffedfullpath += "\\";
			}
			// The status text is shown during the blocking download test and cleared on both
			// outcomes.
			StatusBar1.Panels[2].Text = externals.Units.externals.gettext( 145);
			if (global::netfunc.Units.netfunc.glnetfunc.downloadtest() == false)
			{
				StatusBar1.Panels[2].Text = "";
				MessageBox.Show( externals.Units.externals.gettext( 144) + ":" + "\r" + ffedfullpath + "\r" + externals.Units.externals.gettext( 108));
			}
			else
			{
				StatusBar1.Panels[2].Text = "";
				// The ToUpper comparison makes the match case-insensitive. A startup path
				// containing ASSEMBLY is refused with a message instead of updating.
				if (Borland.Delphi.Units.System.Pos("ASSEMBLY", ffedfullpath.ToUpper()) > 0)
				{
					MessageBox.Show(externals.Units.externals.gettext( 26));
				}
				else if (System.IO.File.Exists("vl_liveupd.exe"))
				{
					update_vl_liveupd(sender, e);
					// Only a confirmed prompt starts the updater. The updater receives the
					// executable as both /FILE and /RESTART target, and this form closes right
					// after.
					if (netfunc.Frage(externals.Units.externals.gettext( 2011)))
					{
						ffeexename = ffedfullpath + "dalvonex.exe";
						netfunc.RunProcess("vl_liveupd.exe", "/FILE:\"" + ffeexename + "\"" + " /RESTART:" + ffeexename, false);
						Close();
					}
				}
				else
				{
					MessageBox.Show( externals.Units.externals.gettext( 25));
				}
			}//if
		}
		/// <summary>
		/// Shows a diagnostics box: executable path, OS version, entry assembly version, executable
		/// write time, encryption label, TEMP folder and user name, and the program ini path.
		/// </summary>
		private void MenuItem22_Click(object sender, System.EventArgs e)
		{
			 string fullpath = "";
			string st1 = "";
			string version = "";
			string lastupdate = "";
			string gtext = "";
			FileInfo tss = null;
			fullpath = Application.ExecutablePath;
			st1 = System.Environment.OSVersion.ToString();
			version = Assembly.GetEntryAssembly().GetName().Version.ToString();
			tss = new FileInfo(Borland.Delphi.Units.System.ParamStr(0));
			// ParamStr(0) is the running executable, so its last write time stands in as the last
			// update time.
			lastupdate = tss.LastWriteTime.ToString("dd.MM.yyyy HH:mm");
			// netfunc.uncoded true gives the label "encrypted", anything else gives "high
			// encrypted".
			if (netfunc.uncoded == true)
			{
				gtext = "encrypted";
			}
			else
			{
				gtext = "high encrypted";
			}
			string tempdir = "";
			// If reading the environment variables throws, the text "exception" is shown instead
			// of the TEMP line.
			try
			{
				tempdir = System.Environment.GetEnvironmentVariable("TEMP") + "\r" + "username:" + System.Environment.GetEnvironmentVariable("username");
			}
			catch (System.Exception)
			{
				tempdir = "exception";
			}
			MessageBox.Show(fullpath + "\r" + st1 + "\r" + "Version : " + version + "\r" + lastupdate + "\r" + gtext + "\r" + "TempDir:" + tempdir + "\r" + "vlpgmini:" + global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath);
		}
		/// <summary>
		/// Opens the path from get_ffedit(true) in the text editor, then calls set_ffedit and shows
		/// a message. Nothing happens when that file does not exist.
		/// </summary>
		private void MenuItem24_Click(object sender, System.EventArgs e)
		{
			 string ffeexename = "";
			ffeexename = global::netfunc.Units.netfunc.glnetfunc.get_ffedit(true);
			if (File.Exists(ffeexename))
			{
				netfunc.EditText(ffeexename, "");
				global::netfunc.Units.netfunc.glnetfunc.set_ffedit(sender);
				MessageBox.Show( externals.Units.externals.gettext( 11));
			}
		}
		/// <summary>
		/// Same leave-time write as csvdelimiter_Leave, into the MACHINE/AUTOPRINT node.
		/// </summary>
		private void cbautoprint_Leave(object sender, System.EventArgs e)
		{
			xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["AUTOPRINT"].Text = cbautoprint.Text;
		}
		private void MenuItem26_Click(object sender, System.EventArgs e)
		{
		}
		private void MenuItem27_Click(object sender, System.EventArgs e)
		{
			edit_labellayout(sender, e);
		}
		/// <summary>
		/// The menu item and the list button share ffl_list.
		/// </summary>
		private void MenuItem27_Click1(object sender, System.EventArgs e)
		{
			ffl_list(sender, e);
		}
		private void ListBtn_Click(object sender, System.EventArgs e)
		{
			ffl_list(sender, e);
		}
		private void MenuItem29_Click(object sender, System.EventArgs e)
		{
			UpsTurnInCopy(sender, e, "");
		}
		private void MenuItem30_Click(object sender, System.EventArgs e)
		{
			get_machineconfigxml(sender);
		}
		private void MenuItem31_Click(object sender, System.EventArgs e)
		{
			set_machineconfigxml(sender);
		}
		/// <summary>
		/// Loads an SQL template from the embedded resource KNVSQL01.TXT and fills in the $ddvon,
		/// $ddbis and $mandant placeholders before listing.
		/// </summary>
		private void MenuItem33_Click(object sender, System.EventArgs e)
		{
			 TStringList sqlkndustcode = null;
			string sqlDok = "";
			sqlkndustcode = new TStringList();
			sqlkndustcode.LoadFromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("KNVSQL01.TXT"));
			sqlDok = sqlkndustcode.Text;
			// Defaults are written back into netfunc.ddvon/ddbis, so they become the shared range
			// for later reports until MenuItem34 sets a new one.
			if (Borland.Delphi.Units.System.ciw(netfunc.ddvon, "") == 0)
			{
				netfunc.ddvon = "01.04.2006";
			}//if
			if (Borland.Delphi.Units.System.ciw(netfunc.ddbis, "") == 0)
			{
				netfunc.ddbis = "01.05.2006";
			}//if
			// String.Replace is case-sensitive, so the placeholders in the template must match
			// exactly.
			sqlDok = sqlDok.Replace( "$ddvon",  netfunc.ddvon);
			sqlDok = sqlDok.Replace( "$ddbis",  netfunc.ddbis);
			sqlDok = sqlDok.Replace( "$mandant",  Borland.Delphi.Units.System.cjp( netfunc.mandant.Data));
			netfunc.waiton(this);
			netfunc.Datalist(null, sqlDok, false, 2, Top + 25, Left + 25);
			netfunc.waitoff(this);
		}
		/// <summary>
		/// Sets the shared report range through two date prompts. FROM defaults to now minus 5 days
		/// (TDateTime arithmetic counts in days) and TO defaults to now. The chosen range is shown
		/// in the status bar.
		/// </summary>
		private void MenuItem34_Click(object sender, System.EventArgs e)
		{
			Borland.Delphi.TDateTime d1 = Borland.Delphi.TDateTime.Now();
			d1 = d1 - 5.0;
			netfunc.ddvon = netfunc.datetimetostr((System.DateTime) netfunc.get_datum( "Datum wählen",  "Datum VON:",  d1), 0, 0.0);
			Borland.Delphi.TDateTime d2 = Borland.Delphi.TDateTime.Now();
			netfunc.ddbis = netfunc.datetimetostr((System.DateTime) netfunc.get_datum( "Datum wählen", "Datum BIS:", d2), 0, 0.0);
			StatusBar1.Panels[2].Text = netfunc.ddvon + " - " + netfunc.ddbis;
		}
		/// <summary>
		/// Same template as MenuItem33_Click but with different fallback dates. Because the
		/// fallbacks apply only when the range is empty, whichever report runs first fixes the
		/// shared range.
		/// </summary>
		private void MenuItem35_Click(object sender, System.EventArgs e)
		{
			 TStringList sqlkndustcode = null;
			string sqlDok = "";
			sqlkndustcode = new TStringList();
			sqlkndustcode.LoadFromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("KNVSQL01.TXT"));
			sqlDok = sqlkndustcode.Text;
			if (Borland.Delphi.Units.System.ciw(netfunc.ddvon, "") == 0)
			{
				netfunc.ddvon = "01.05.2006";
			}//if
			if (Borland.Delphi.Units.System.ciw(netfunc.ddbis, "") == 0)
			{
				netfunc.ddbis = "01.06.2006";
			}//if
			sqlDok = sqlDok.Replace( "$ddvon",  netfunc.ddvon);
			sqlDok = sqlDok.Replace( "$ddbis",  netfunc.ddbis);
			sqlDok = sqlDok.Replace( "$mandant",  Borland.Delphi.Units.System.cjp( netfunc.mandant.Data));
			netfunc.waiton(this);
			netfunc.Datalist(null, sqlDok, false, 2, Top + 25, Left + 25);
			netfunc.waitoff(this);
		}
		/// <summary>
		/// Same fill-and-list steps as the other template reports, using KNVSQL02.TXT.
		/// </summary>
		private void MenuItem36_Click(object sender, System.EventArgs e)
		{
			 TStringList sqlkndustcode = null;
			string sqlDok = "";
			sqlkndustcode = new TStringList();
			sqlkndustcode.LoadFromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("KNVSQL02.TXT"));
			sqlDok = sqlkndustcode.Text;
			if (Borland.Delphi.Units.System.ciw(netfunc.ddvon, "") == 0)
			{
				netfunc.ddvon = "01.05.2006";
			}//if
			if (Borland.Delphi.Units.System.ciw(netfunc.ddbis, "") == 0)
			{
				netfunc.ddbis = "01.06.2006";
			}//if
			sqlDok = sqlDok.Replace( "$ddvon",  netfunc.ddvon);
			sqlDok = sqlDok.Replace( "$ddbis",  netfunc.ddbis);
			sqlDok = sqlDok.Replace( "$mandant",  Borland.Delphi.Units.System.cjp( netfunc.mandant.Data));
			netfunc.waiton(this);
			netfunc.Datalist(null, sqlDok, false, 2, Top + 25, Left + 25);
			netfunc.waitoff(this);
		}
		/// <summary>
		/// Same fill-and-list steps using KNVSQL03.TXT.
		/// </summary>
		private void MenuItem37_Click(object sender, System.EventArgs e)
		{
			 TStringList sqlkndustcode = null;
			string sqlDok = "";
			sqlkndustcode = new TStringList();
			sqlkndustcode.LoadFromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("KNVSQL03.TXT"));
			sqlDok = sqlkndustcode.Text;
			if (Borland.Delphi.Units.System.ciw(netfunc.ddvon, "") == 0)
			{
				netfunc.ddvon = "01.05.2006";
			}//if
			if (Borland.Delphi.Units.System.ciw(netfunc.ddbis, "") == 0)
			{
				netfunc.ddbis = "01.06.2006";
			}//if
			sqlDok = sqlDok.Replace( "$ddvon",  netfunc.ddvon);
			sqlDok = sqlDok.Replace( "$ddbis",  netfunc.ddbis);
			sqlDok = sqlDok.Replace( "$mandant",  Borland.Delphi.Units.System.cjp( netfunc.mandant.Data));
			netfunc.waiton(this);
			netfunc.Datalist(null, sqlDok, false, 2, Top + 25, Left + 25);
			netfunc.waitoff(this);
		}
		/// <summary>
		/// Same fill-and-list steps using KNVSQL04.TXT, with an extra $konto placeholder taken from
		/// a prompt.
		/// </summary>
		private void MenuItem38_Click(object sender, System.EventArgs e)
		{
			 TStringList sqlkndustcode = null;
			string sqlDok = "";
			sqlkndustcode = new TStringList();
			sqlkndustcode.LoadFromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("KNVSQL04.TXT"));
			sqlDok = sqlkndustcode.Text;
			if (Borland.Delphi.Units.System.ciw(netfunc.ddvon, "") == 0)
			{
				netfunc.ddvon = "01.05.2006";
			}//if
			if (Borland.Delphi.Units.System.ciw(netfunc.ddbis, "") == 0)
			{
				netfunc.ddbis = "01.06.2006";
			}//if
			 // The prompt is pre-filled with a default account number the user can overwrite.
			 string pgminsert = netfunc.strinput("Konto ?",  "Konto",  "115924", false);
			sqlDok = sqlDok.Replace( "$ddvon",  netfunc.ddvon);
			sqlDok = sqlDok.Replace( "$ddbis",  netfunc.ddbis);
			sqlDok = sqlDok.Replace(  "$mandant",  Borland.Delphi.Units.System.cjp( netfunc.mandant.Data));
			// A null answer becomes empty and single quotes are doubled before the answer is
			// inserted into the SQL text.
			sqlDok = sqlDok.Replace( "$konto",  (pgminsert ?? "").Replace("'", "''"));
			netfunc.waiton(this);
			netfunc.Datalist(null, sqlDok, false, 2, Top + 25, Left + 25);
			netfunc.waitoff(this);
		}
		/// <summary>
		/// Restores full opacity when the pointer enters the form.
		/// </summary>
		private void Tmainform_MouseEnter(object sender, System.EventArgs e)
		{
			Opacity = 1.0;
		}
		private void Timer2_Tick(object sender, System.EventArgs e)
		{
			// The timer disables itself first, so it fires once per enabling and then restores
			// full opacity.
			Timer2.Enabled = false;
			Opacity = 1.0;
		}
		/// <summary>
		/// Opens a map search for the selected label's street and town. Nothing happens when no
		/// list item is selected.
		/// </summary>
		private void MenuItem39_Click(object sender, System.EventArgs e)
		{
			 string stadt = "";
			 string strasse = "";
			FFEtikett.TFF_Etikett labelSTRING = null;
			if (ListBox1.SelectedIndex > -1)
			{
				labelSTRING = new FFEtikett.TFF_Etikett(null);
				// ListBox1 and labeltable share indexes, so the selected row is parsed from the
				// label string at the same position.
				labelSTRING.Insertstr(labeltable.get_Strings(ListBox1.SelectedIndex));
				strasse = labelSTRING.ff_cse_street;
				stadt = labelSTRING.ff_cse_town;
				// Spaces become '+' so the address forms a single query parameter, for example
				// "Main St" and "Old Town" give "Main+St,Old+Town".
				strasse = strasse.Replace(" ", "+");
				stadt = stadt.Replace(" ", "+");
				strasse = strasse + "," + stadt;
				// The parsed label object is released before the browser call, since only the two
				// copied strings are still needed.
				labelSTRING.Free();
				netfunc.RunProcess(netfunc.weburl("http://maps.google.de/?hl=de&q=" + strasse + "&f=q"), "", false);
			}
		}
		private void MenuItem40_Click(object sender, System.EventArgs e)
		{
			// Opens the tariff settings for the logged-in user id, with this form passed in.
			fftarife.Units.fftarife.set_tarife(this, Borland.Delphi.Units.System.cjp( global::netfunc.Units.netfunc.glnetfunc.UserId.Data));
		}
	}
}
