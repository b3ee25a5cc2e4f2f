/*
 * Runs a timer that repeatedly processes a list of selected data sources through the owning main
 * form. start_timer arms Timer1 from the interval text box; each tick calls Zyklus, which
 * processes every name in dblist in order via process_database and may minimize the windows.
 * dblist is shared state: the constructor loads it from timersources.txt, select_datasources edits
 * and saves it, and refresh_databases mirrors it into the item panel. zyklusrunning marks a pass
 * in progress so wait_no_zyklus can wait for it to end.
 */
#pragma warning disable 1591

namespace cs5frmdtimer
{
	using System;
	using System.Windows.Forms;

	using static netfunc.Units.netfunc;
	using cs5frmd.Units;
	using Mainform;

	public partial class Tcs5frmdtimer
	{
		/// <summary>
		/// The owning form; code here casts it both to Form and to Tmainform, so it must be a
		/// Tmainform.
		/// </summary>
		public object owner;
		/// <summary>
		/// Passes completed since the last start; start_timer resets it to 0.
		/// </summary>
		public int cycle;
		public Borland.Vcl.TStrings dblist;
		/// <summary>
		/// True only while Zyklus is inside a pass; read by wait_no_zyklus.
		/// </summary>
		public bool zyklusrunning;

		/// <summary>
		/// ButtonX1.Checked is the running flag: unchecked starts the timer, checked stops it.
		/// </summary>
		public void start_timer(object sender, System.EventArgs e)
		{
			if (!ButtonX1.Checked)
			{
				Timer1.Enabled = false;
				double seconds = global::Cs5func.Units.Cs5func.stringtofloat(tbtimer.Text);
				// Values below 0.001 s fall back to 2.5 s, so the interval is at least 1 ms.
				if (seconds < 0.001d)
				{
					seconds = 2.5d;
				}
				// Example: "2.5" gives 2500 ms; an interval too large for long throws
				// OverflowException.
				Timer1.Interval = (int)checked((long)System.Math.Round(
					seconds * 1000d
					));
				cycle = 0;
				Timer1.Enabled = true;
				ButtonX1.Text = "STOP Timer";
				ButtonX1.Checked = true;
			}
			else
			{
				Timer1.Enabled = false;
				ButtonX1.Text = "START Timer";
				ButtonX1.Checked = false;
			}
		}

		/// <summary>
		/// Called by each tick and by the single test-cycle button.
		/// </summary>
		public void Zyklus(object sender, System.EventArgs e)
		{
			// Stops ticks from queuing up while a long pass runs; re-enabled at the end only in
			// timer mode, so a test cycle never starts the timer.
			Timer1.Enabled = false;
			zyklusrunning = true;
			if (cbminimize.Checked)
			{
				if (cycle == 0)
				{
					if (((System.Windows.Forms.Form)owner).WindowState != System.Windows.Forms.FormWindowState.Minimized)
					{
						this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
						((System.Windows.Forms.Form)owner).WindowState = System.Windows.Forms.FormWindowState.Minimized;
						if (Cs5FormHost.Cs5FormInstance != null)
						{
							Cs5FormHost.Cs5FormInstance.Hide();
						}
					}
				}
				// Re-minimizes every fifth pass (cycle 0, 5, 10, ...) if the owner window was
				// restored.
				if ((cycle % 5) == 0)
				{
					if (((System.Windows.Forms.Form)owner).WindowState != System.Windows.Forms.FormWindowState.Minimized)
					{
						this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
						((System.Windows.Forms.Form)owner).WindowState = System.Windows.Forms.FormWindowState.Minimized;
						if (Cs5FormHost.Cs5FormInstance != null)
						{
							Cs5FormHost.Cs5FormInstance.Hide();
						}
					}
				}
			}
			cycle++;
			// cycle is incremented first, so the first pass shows 1.
			this.Text = "Zyklus :" + cycle.ToString();
			lbinfo.Text = "Zyklus :" + cycle.ToString();

			if (dblist.Count > 0)
			{
				int dx;
				int stop;
				dx = 0;
				stop = dblist.Count - 1;
				// Empty dblist gives stop = -1 and skips the loop; stop++ turns the range into an
				// exclusive end.
				if (stop >= dx)
				{
					stop++;
					do
					{
						glnetfunc.file_plot(Application.StartupPath + "\\dblog.txt", "start process database", false, true);
						((Tmainform)owner).Label_loeschen(sender, e, true);
						process_database(dblist.get_Strings(dx), sender, e);
						glnetfunc.file_plot(Application.StartupPath + "\\dblog.txt", "end process database", false, true);
						dx++;
					}
					while (dx != stop);
				}
			}
			zyklusrunning = false;
			if (ButtonX1.Checked)
			{
				Timer1.Enabled = true;
			}
		}

		protected void process_database(string dbname, object sender, System.EventArgs e)
		{
			int nr;
			System.Exception exc;
			bool ff;
			lbinfo.Text = "running database :" + dbname;

			ff = false;

			((Tmainform)owner).dbname = dbname;

			// The host form must exist here; a null instance throws before the try block.
			Cs5FormHost.Cs5FormInstance.dbname = dbname;
			((Tmainform)owner).maybe_dayclose_after = false;
			((Tmainform)owner).db_get_records(owner, null, false, ref ff, true);

			try
			{
				if (((Tmainform)owner).maybe_dayclose_after)
				{
					string hs;
					hs = ((Tmainform)owner).maybe_dayclose_ff_str;
					// hs is a pipe-separated list of carrier numbers; collapsing doubled pipes
					// avoids an empty field ending the scan early.
					hs = hs.Replace("||","|");
					glnetfunc.file_plot(Application.StartupPath + "\\dblog.txt", "maybe_dayclose hs:" +hs, false, true);
					if (hs != null && hs.Length > 2)
					{
						string hs2;
						nr = 0;
						hs2="";
						do
						{
							nr++;
							hs2 = "";
							// The loop stops on the first empty field or after field 11, since nr
							// is checked after processing.
							hs2 = glnetfunc.str_getfield(hs, '|', nr);
							if (System.String.Compare(hs2,"")!=0)
							{
								glnetfunc.file_plot(Application.StartupPath + "\\dblog.txt", "maybe_dayclose hs2:" + hs2, false, true);
								// Only numbers above 2 are treated as carriers; e.g. field "5"
								// reads ini key dayclose_5.
								if (glnetfunc.stringtoint(hs2) > 2L)
								{
									int ffirma;
									ffirma = (int)glnetfunc.stringtoint(hs2);
									if (ffirma > 0)
									{
										string hsdayclose;
										hsdayclose = glnetfunc.get_inistring(glnetfunc.ProgramIniPath, "timer", "dayclose_" + hs2);
										// "JA" runs the web-service dayclose directly; "DIALOG"
										// asks the user first.
										if (string.Compare(hsdayclose.ToUpper(), "JA") == 0)
										{
											string erg;
											lbinfo.Text = "processing dayclose carrier :" + hs2;
											glnetfunc.file_plot(Application.StartupPath + "\\dblog.txt", "processing dayclose carrier :" + hs2, false, true);
											erg = ((Tmainform)owner).WebService.ffdayclose(glnetfunc.SessionId, "0", Borland.Delphi.Units.System.cjp(glnetfunc.UserId.Data), ffirma);
											lbinfo.Text = "dayclose carrier :" + hs2 + " finished:" + erg;
											glnetfunc.file_plot(Application.StartupPath + "\\dblog.txt", "dayclose carrier :" + hs2 + " finished erg:" + erg, false, true);
										}
										if (string.Compare(hsdayclose.ToUpper(), "DIALOG") == 0)
										{

											string erg;
											MessageBox.Show("techn.info hs:"+hs+"\r"+"hs2:"+hs2);
											if (glnetfunc.Frage("Tagesabschluss für " + Borland.Delphi.Units.System.cjp(glnetfunc.UserId.Data) + " Frachtführer " + ffirma.ToString() + " ausführen ?"))
											{
												lbinfo.Text = "processing dayclose carrier :" + hs2;
												glnetfunc.file_plot(Application.StartupPath + "\\dblog.txt", "processing dayclose carrier :" + hs2, false, true);
												erg = ((Tmainform)owner).WebService.ffdayclose(glnetfunc.SessionId, "0", Borland.Delphi.Units.System.cjp(glnetfunc.UserId.Data), ffirma);
												glnetfunc.file_plot(Application.StartupPath + "\\dblog.txt", "dayclose carrier :" + hs2 + " finished erg:" + erg, false, true);
												lbinfo.Text = "dayclose carrier :" + hs2 + " finished:" + erg;
												MessageBox.Show("Ergebnis Tagesabschluss " + hs2 + " :>>" + erg + "<<");
											}
										}
									}
								}
							}
						}
						while (nr <= 10 && string.Compare(hs2, "") != 0);
					}
				}
			}
			catch (System.Exception ex)
			{
				// Failures in the dayclose part are only logged, so the pass continues with the
				// next database.
				exc = ex;
				glnetfunc.file_plot(Application.StartupPath+"\\dblog.txt", "maybe_dayclose exc :" + exc.Message, false, true);
			}

			lbinfo.Text = "";
		}

		public void select_datasources(object sender, System.EventArgs e)
		{
			int dx,stop;
			Borland.Vcl.TStrings lv = new Borland.Vcl.TStringList();
			Borland.Vcl.TStrings rv = new Borland.Vcl.TStringList();
			// Offers on the left only names not found in the current selection text; the match is
			// a substring search on the whole text.
			rv.Text = dblist.Text;
			dx = 0;
			stop = Cs5FormHost.Cs5FormInstance.dbnames.Count - 1;
			if (stop >= dx)
			{
				stop++;
				do
				{
					if (Borland.Delphi.Units.System.Pos(Cs5FormHost.Cs5FormInstance.dbnames.get_Strings(dx), rv.Text) == 0)
					{
						lv.Add(Cs5FormHost.Cs5FormInstance.dbnames.get_Strings(dx));
					}
					dx++;
				}
				while (dx != stop);
			}

			if (glnetfunc.duaselect("Datenquellen", "Zielquellen", ref lv, ref rv))
			{
				dblist.Text = rv.Text;
			}
			string fn;
			fn = "timersources.txt";
			// Saved even when the dialog is cancelled, rewriting the file with the unchanged list.
			dblist.SaveToFile(fn);
			refresh_databases(sender, e);
		}

		protected void refresh_databases(object sender, System.EventArgs e)
		{
			int dx, stop;
			DevComponents.DotNetBar.ButtonItem lv;

			glnetfunc.waiton(this);
			try
			{
				// Failures while refreshing the host's sources are ignored so the panel still
				// rebuilds.
				Cs5FormHost.Cs5FormInstance.refreshsources(owner, null);
			}
			catch (System.Exception)
			{
			}

			try
			{
				ipdatabases.Items.Clear();
				ipdatabases.AutoScroll = true;
				dx = 0;
				stop = dblist.Count - 1;
				if (stop >= dx)
				{
					stop++;
					do
					{
						string tt;
						tt = dblist.get_Strings(dx);
						// Spaces become underscores only in the item name; the visible text keeps
						// the original entry.
						tt = tt.Replace(' ', '_');
						lv = new DevComponents.DotNetBar.ButtonItem("btn" + tt);
						lv.Text = dblist.get_Strings(dx);
						ipdatabases.Items.Add(lv);
						dx++;
					}
					while (dx != stop);
				}
			}
			catch (System.Exception ex)
			{
				System.Exception exc;
				exc = ex;
				MessageBox.Show("refresh-databases exc:" + exc.Message);
			}

			glnetfunc.waitoff(this);

		}

		/// <summary>
		/// Disables the timer, then polls up to 11 times with realpause(1); returns true once no
		/// pass is running.
		/// </summary>
		public bool wait_no_zyklus()
		{
			int tries;
			bool result;
			result = false;
			Timer1.Enabled = false;
			if (!zyklusrunning)
			{
				result = true;
			}
			else
			{
				tries = 0;
				do
				{
					glnetfunc.realpause(1d);
					tries++;
				}
				while (zyklusrunning && tries <= 10);
				if (!zyklusrunning)
				{
					result = true;
				}
			}
			return result;
		}
		
	}
}

#pragma warning restore 1591
