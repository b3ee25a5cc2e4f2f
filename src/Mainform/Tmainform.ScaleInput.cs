/*
 * Partial of the main form that handles machine-configuration checkboxes, menu commands and the
 * scale weight display. Checkbox and text handlers write their state as text into nodes under
 * MACHINE in xmlconfigmachine and set somethingtosave, so the configuration can be stored later.
 * WndProc catches window messages that carry a weight and draws it digit by digit from the ilwaage
 * image list onto ScalePanel. Other methods restore a saved machine XML file, copy fields between
 * pipe-separated label strings, switch the web-service server and build a per-process CPU
 * snapshot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Web.Services.Protocols;
using System.Net.Sockets;
using System.IO.Ports;
using System.Media;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;
using AxSHDocVw;
using mshtml;
using System.Management;
using System.Globalization;

using Borland.Vcl;
using Borland.Delphi;
using netfunc;
using FFEtikett;
using Microsoft.Win32;


namespace Mainform 
{
	public partial class Tmainform  : System.Windows.Forms.Form 
	{
		private void cb_dpd_ask_kleinpaket_Click(System.Object sender, System.EventArgs e)
		{
			// Flags the configuration as changed before the XML node is written, so the new value
			// is stored even if only this box was toggled.
			somethingtosave = true;
			if(cb_dpd_ask_kleinpaket.Checked)
			{
				// The node stores the string "TRUE" or "FALSE", not a boolean; code reading it
				// back must compare these exact strings.
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("DPD_ASK_KLEINPAKET")].Text = "TRUE";
			}
			else
			{
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("DPD_ASK_KLEINPAKET")].Text = "FALSE";
			}
		}

		private void ComboBox8_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			global::cs5frmd.Units.Cs5FormHost.Cs5FormInstance.ddsuchfeld.SelectedIndex = ComboBox8.SelectedIndex;
		}



		private void cb_europack_ask_kleinpaket_Click(System.Object sender, System.EventArgs e)
		{
			// Both the ask flag and the forced weight are written together, so the two nodes stay
			// consistent whenever the box changes.
			somethingtosave = true;
			if(cb_europack_ask_kleinpaket.Checked)
			{
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("EUROPACK_ASK_KLEINPAKET")].Text = "TRUE";
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("EUROPACK_KLEINPAKET_ZWANGSGEWICHT")].Text = ed_europack_kleinpaket_zwangsgewicht.Text;
			}
			else
			{
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("EUROPACK_ASK_KLEINPAKET")].Text = "FALSE";
				// Unchecking resets the forced weight to "0" in the XML, but the edit box keeps
				// its text.
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("EUROPACK_KLEINPAKET_ZWANGSGEWICHT")].Text = "0";
			}
		}

		private void ed_europack_kleinpaket_zwangsgewicht_TextChanged(System.Object sender, System.EventArgs e)
		{
			somethingtosave = true;
			// An empty box is stored as "0", so the node never holds an empty string; any other
			// text is copied unchanged, without any check that it is a number.
			if(System.String.CompareOrdinal(ed_europack_kleinpaket_zwangsgewicht.Text, "") != 0)
			{
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("EUROPACK_KLEINPAKET_ZWANGSGEWICHT")].Text = ed_europack_kleinpaket_zwangsgewicht.Text;
			}
			else
			{
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("EUROPACK_KLEINPAKET_ZWANGSGEWICHT")].Text = "0";
			}
		}

		private void MenuItem159_Click(System.Object sender, System.EventArgs e)
		{
			string levelstr;
			int counter, lcounter;
			// Asks the user for a level string that is passed on to get_duplicates_count.
			levelstr = netfunc.strinput("Doppelte Auftragsnummern zählen:", externals.Units.externals.gettext(2074), "", false);
			if(System.String.IsNullOrEmpty(levelstr))
			{
				// An empty or cancelled input falls back to level "1".
				levelstr = "1";
			}
			counter = get_duplicates_count(levelstr, 0, "");
			if(counter == 0)
			{
				// A count of zero shows a fixed text instead of "Anzahl Dubletten:0".
				MessageBox.Show(externals.Units.externals.gettext(54));
			}
			else
			{
				lcounter = counter;
				string scounter = Convert.ToString(lcounter);
				MessageBox.Show("Anzahl Dubletten:" + scounter);
			}
		}

		private void cb_check_duplicates_Click(System.Object sender, System.EventArgs e)
		{
			somethingtosave = true;
			if(cb_check_duplicates.Checked)
			{
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("CHECKDUPLICATES")].Text = "YES";
			}
			else
			{
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("CHECKDUPLICATES")].Text = "NO";
			}
		}

		private void MenuItem160_Click(System.Object sender, System.EventArgs e)
		{
			string idstr;
			// Shows the current SessionId as the default value of the input box, so the user can
			// read or copy it there.
			idstr = global::netfunc.Units.netfunc.glnetfunc.strinput("SessionID", "ID:", global::netfunc.Units.netfunc.glnetfunc.SessionId, false);
		}

		private void MenuItem23_Click(System.Object sender, System.EventArgs e)
		{
		}

		private void MenuItem161_Click(System.Object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, so the command does nothing in that
			// case.
			if(ListBox1.SelectedIndex > -1)
			{
				// The selected labeltable line is loaded into worklabel, edited through
				// select_package_kind, then written back to the same index, and the list box is
				// redrawn from labeltable.
				worklabel.Insertstr(labeltable.get_Strings(ListBox1.SelectedIndex));
				global::netfunc.Units.netfunc.glnetfunc.select_package_kind(ref worklabel, "a", "Packstückart ?");
				labeltable.set_Strings(ListBox1.SelectedIndex, worklabel.get_string());
				refreshlistbox(sender, e);
			}
		}

		private void MenuItem163_Click(System.Object sender, System.EventArgs e)
		{
			if(global::netfunc.Units.netfunc.glnetfunc.Frage("Möchten Sie auf Server 1 wechseln ?"))
			{
				MessageBox.Show("Warten Sie bitte den gesamten Vorgang ab, bis zur Meldung :\r\"Sie sind jetzt auf Server 1 geschaltet\"");
				// Menu check marks and the success message are updated only when ws_set_url
				// reports success; on failure both check marks keep their previous state.
				if(ws_set_url(ini_url("http://203.0.113.10/logsvc/logsvc1.asmx")))
				{
					MenuItem163.Checked = true;
					MenuItem164.Checked = false;
					MessageBox.Show("Sie sind jetzt auf Server 1 geschaltet");
				}
			}
		}

		private void MenuItem164_Click(System.Object sender, System.EventArgs e)
		{
			if(global::netfunc.Units.netfunc.glnetfunc.Frage("Möchten Sie auf Server 2 wechseln ?"))
			{
				MessageBox.Show("Warten Sie bitte den gesamten Vorgang ab, bis zur Meldung :\r\"Sie sind jetzt auf Server 2 geschaltet\"");
				// Same sequence as the switch to server 1, but with the second address; exactly
				// one of MenuItem163 and MenuItem164 ends up checked after a successful switch.
				if(ws_set_url(ini_url("http://203.0.113.11/logsvc/logsvc1.asmx")))
				{
					MenuItem163.Checked = false;
					MenuItem164.Checked = true;
					MessageBox.Show("Sie sind auf Server 2 geschaltet\rDieser Server ist schneller, jedoch funktionieren die Tageslisten weniger Frachtführer (noch) nicht.\rBitte informieren Sie uns bei Bedarf.");
				}
			}
		}

		private void wait4accesstimer_Tick(System.Object sender, System.EventArgs e)
		{
			// The timer is switched off first, so each start of wait4accesstimer gives exactly one
			// webservice_accessible call.
			wait4accesstimer.Enabled = false;
			webservice_accessible();
		}

		private void MenuItem95_Click(System.Object sender, System.EventArgs e)
		{
			webservice_accessible();
		}

        private void lb_offline_Click(System.Object sender, System.EventArgs e)
        {
            Cursor = Cursors.Arrow;
            if (global::netfunc.Units.netfunc.glnetfunc.Frage("Dalvonex beenden ?"))
            {
                // Stops the timer before the session is closed, so a later tick cannot start
                // another access check during shutdown.
                wait4accesstimer.Enabled = false;
                CloseSession(sender, e);
                Close();
            }
        }

		/// <summary>
		/// Intercepts weight messages and then passes every message, weight message or not, on to
		/// base.WndProc.
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message winmsg)
		{
			int otemp;
			float etemp;
			long lWParam;
			long lLParam;
			try 
			{
				lWParam = (long) (System.IntPtr) winmsg.WParam;
				lLParam = (long) (System.IntPtr) winmsg.LParam;

                // Only messages whose LParam equals this marker are read as weight updates; every
                // other message goes straight to base.WndProc.
                if (lLParam == 987987987L)
                {
                    // ScalePanel is moved to the right edge just above Panel4 on every update, so
                    // it follows size changes of the form.
                    ScalePanel.Left = base.Width - ScalePanel.Width - 13;
                    ScalePanel.Top = Panel4.Top - ScalePanel.Height - 1;
                    // WParam carries the weight in thousandths: a WParam of 12345 becomes 12.345,
                    // which is also stored in worklabel.ff_pos_weight.
                    etemp = (float)((double)lWParam / 1000d);
                    worklabel.ff_pos_weight = etemp;
                    string padtxt = netfunc.floattostrf(etemp, 3, 3);
                    padtxt = global::Cs5func.Units.Cs5func.strformat(padtxt, 7, true);
                    // Weights below 1000 are drawn as digits; 1000 or more sets image 9 on all six
                    // digit boxes instead.
                    if (etemp < (float)1000)
                    {
                        // Walks the seven characters of the padded text; each position from 1 to 7
                        // except 4 has its own picture box.
                        for (int Wb = 1; Wb <= 7; Wb++)
                        {
                            // A non-blank character is turned into a number with stringtoint and
                            // used as the index into ilwaage.
                            if (padtxt[Wb - 1] != ' ')
                            {
                                otemp = (int)netfunc.stringtoint(System.Convert.ToString(padtxt[Wb - 1]));
                                switch (Wb)
                                {
                                    case 1:
                                        FirstImagePictureBox.Image = ilwaage.Images[otemp];
                                        break;
                                    case 2:
                                        ScaleDigit2.Image = ilwaage.Images[otemp];
                                        break;
                                    case 3:
                                        ScaleDigit3.Image = ilwaage.Images[otemp];
                                        break;

                                    // Position 4 has no case, so that character never changes any
                                    // picture box.
                                    case 5:
                                        FourthImagePictureBox.Image = ilwaage.Images[otemp];
                                        break;
                                    case 6:
                                        FifthImagePictureBox.Image = ilwaage.Images[otemp];
                                        break;
                                    case 7:
                                        ScaleDigit6.Image = ilwaage.Images[otemp];
                                        break;
                                }
                            }
                            else
                            {
                                // Blank positions, which come from the padding, get image 10 in
                                // the matching box.
                                switch (Wb)
                                {
                                    case 1:
                                        FirstImagePictureBox.Image = ilwaage.Images[10];
                                        break;
                                    case 2:
                                        ScaleDigit2.Image = ilwaage.Images[10];
                                        break;
                                    case 3:
                                        ScaleDigit3.Image = ilwaage.Images[10];
                                        break;
                                    case 5:
                                        FourthImagePictureBox.Image = ilwaage.Images[10];
                                        break;
                                    case 6:
                                        FifthImagePictureBox.Image = ilwaage.Images[10];
                                        break;
                                    case 7:
                                        ScaleDigit6.Image = ilwaage.Images[10];
                                        break;
                                }
                            }
                        }
                    }
                    else
                    {
                        FirstImagePictureBox.Image = ilwaage.Images[9];
                        ScaleDigit2.Image = ilwaage.Images[9];
                        ScaleDigit3.Image = ilwaage.Images[9];
                        FourthImagePictureBox.Image = ilwaage.Images[9];
                        FifthImagePictureBox.Image = ilwaage.Images[9];
                        ScaleDigit6.Image = ilwaage.Images[9];
                    }

                    // The panel is made visible on the first weight message and then stays
                    // visible.
                    if (!ScalePanel.Visible)
                    {
                        ScalePanel.Visible = true;
                    }
                }
			}
			catch (System.Exception exc)
			{
			}
			base.WndProc(ref winmsg);
		}

		protected void restore_machineconfigxml(System.Object sender)
		{
			TStrings LL;
			int size;
			string restorefile;
			// With a user profile set, the file name gets "_" and the profile name; otherwise the
			// plain machine.xml in userfiledir is used.
			if(!System.String.IsNullOrEmpty(global::netfunc.Units.netfunc.glnetfunc.userprofile))
			{
				restorefile = global::netfunc.Units.netfunc.glnetfunc.userfiledir + "machine" + "_" + global::netfunc.Units.netfunc.glnetfunc.userprofile + ".xml";
			}
			else
			{
				restorefile = global::netfunc.Units.netfunc.glnetfunc.userfiledir + "machine.xml";
			}
			try 
			{
				if(File.Exists(restorefile))
				{
					LL = new TStringList();
					LL.LoadFromFile(restorefile);
					string Wd = LL.Text;
					// A null text counts as length 0; files of 20 characters or fewer are ignored
					// without asking.
					size = (Wd == null) ? 0 : Wd.Length;
					LL.Free();
					if(size > 20)
					{
						// The restore runs only after the user confirms the prompt.
						if(this.netfunc.Frage(externals.Units.externals.gettext(2039)))
						{
							try 
							{
								// Loads the file into xmlconfigmachine and applies it through
								// set_machineconfigxml before the confirmation text; the form then
								// closes.
								xmlconfigmachine.XML.LoadFromFile(restorefile);
								set_machineconfigxml(sender);
								MessageBox.Show(externals.Units.externals.gettext(90));
								Close();
							}
							catch (System.Exception exc)
							{
							}
						}
					}
				}
			}
			catch (System.Exception exc)
			{
			}
		}

		/// <summary>
		/// Copies pipe-separated fields 1 to 121 and fields 184 to 186 from the master label into
		/// llabelstr, one field at a time through str_setfield. All other fields of llabelstr keep
		/// their values.
		/// </summary>
		protected void labeltransfer_master_childs(string masterlabelstr, ref string llabelstr)
		{
			for(int Wb = 1; Wb <= 121; Wb++)
			{
				global::netfunc.Units.netfunc.glnetfunc.str_setfield(ref llabelstr, '|', Wb, global::netfunc.Units.netfunc.glnetfunc.str_getfield(masterlabelstr, '|', Wb));
			}
			global::netfunc.Units.netfunc.glnetfunc.str_setfield(ref llabelstr, '|', 184, global::netfunc.Units.netfunc.glnetfunc.str_getfield(masterlabelstr, '|', 184));
			global::netfunc.Units.netfunc.glnetfunc.str_setfield(ref llabelstr, '|', 185, global::netfunc.Units.netfunc.glnetfunc.str_getfield(masterlabelstr, '|', 185));
			global::netfunc.Units.netfunc.glnetfunc.str_setfield(ref llabelstr, '|', 186, global::netfunc.Units.netfunc.glnetfunc.str_getfield(masterlabelstr, '|', 186));
		}

        /// <summary>
        /// Collects the processes reported by WMI, reads each one's "% Processor Time" counter over
        /// three one-second rounds, and writes sorted lines of the form "cpu|name|pid|" into
        /// result_pl.
        /// </summary>
        protected void process_snapshot(TStrings result_pl)
        {
            int I;
            TStringList result_l = default(TStringList);
            System.Diagnostics.PerformanceCounter pc;
            float nvtemp;
            ManagementObject managementObject;
            ManagementObjectSearcher searcher =
                new ManagementObjectSearcher("SELECT name,IDProcess " +
                "FROM Win32_PerfFormattedData_PerfProc_Process");

            ManagementObjectCollection collection = searcher.Get();
            result_pl.Text = "";
            ManagementObject[] ma = { }; ;
            System.Diagnostics.PerformanceCounter[] pca = { }; ;
            string wr;
            int rcount;
            String wss;
            String propredw;
            long idproc;
            System.Diagnostics.Process prx;
            String processidstr;
            int collcount = collection.Count;
            String collcountstr = Convert.ToString(collcount);
            wss = collcountstr;
            try
            {
                result_l = new TStringList();
                result_l.Sorted = false;
                // The arrays are sized to the WMI result count; the counter array is filled only
                // for processes that are processed without error.
                Array.Resize(ref ma, collection.Count);
                Array.Resize(ref pca, collection.Count);
                collection.CopyTo(ma, 0);
            }
            catch (System.Exception exc)
            {
                MessageBox.Show("exc copy :" + exc.Message);
            }

            // Put the Managementobjektsstrings into TStringlist persistent
            for (I = 0; I <= collection.Count - 1; I++)
            {
                try
                {
                    managementObject = ma[I];
                    propredw = managementObject["name"].ToString();



                    // GetProcessById throws when the process has already ended, so such processes
                    // are skipped by the catch below and get no line.
                    idproc = global::netfunc.Units.netfunc.glnetfunc.stringtoint(managementObject["IDProcess"].ToString());
                    prx = System.Diagnostics.Process.GetProcessById(((int) idproc));

                    // The counter slot is indexed by result_l.Count rather than I, so counter i
                    // stays paired with line i even after skipped processes.
                    pca[result_l.Count] = new System.Diagnostics.PerformanceCounter("Process", "% Processor Time", propredw);
                    try
                    {
                        pc = pca[result_l.Count];
                        // The first NextValue of a rate counter only sets the starting sample;
                        // real percentages come from the later calls.
                        pc.NextValue();
                    }
                    catch (System.Exception exc)
                    {
                    }
                    // Every line starts with "000" as its CPU field, which stays when no positive
                    // value is ever read.
                    wr = "000";
                    var tmpVar = wr;
                    wr = tmpVar + "|" + global::Cs5func.Units.Cs5func.strformat(managementObject["name"].ToString(), 10, true) + "|";
                    processidstr = Convert.ToString(idproc);
                    wr = wr + global::Cs5func.Units.Cs5func.strformat(processidstr, 6, true) + "|";

                    result_l.Add(wr);
                }
                catch (System.Exception exc)
                {
                }
            }
            // Three rounds, each after a pause of realpause(1); a later positive reading
            // overwrites field 1 from an earlier round.
            for (rcount = 3; rcount >= 1; rcount += -1)
            {
                global::netfunc.Units.netfunc.glnetfunc.realpause(1);
                for (I = 0; I <= result_l.Count - 1; I++)
                {
                    wss = result_l.get_Strings(I);
                    try
                    {
                        pc = pca[I];
                        nvtemp = pc.NextValue();
                        // Only positive readings are written, so a zero or failed reading leaves
                        // the earlier value in the line.
                        if (nvtemp > (float)0)
                        {
                            propredw = global::netfunc.Units.netfunc.glnetfunc.inttostring((long)float.Parse(System.Math.Round(
                            nvtemp).ToString(), NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US")));
                            propredw = propredw.Trim();
                            // The rounded value is padded to three characters by nformat, so that
                            // string sorting of the lines follows the CPU field.
                            global::netfunc.Units.netfunc.glnetfunc.str_setfield(ref wss, '|', 1, global::netfunc.Units.netfunc.glnetfunc.nformat(propredw, 3, true));
                        }
                    }
                    catch (System.Exception exc)
                    {
                    }

                    result_l.set_Strings(I, wss);
                }
            }
            for (I = 0; I <= result_l.Count - 1; I++)
            {
                // Each counter is disposed and its slot cleared; the sort in this loop reorders
                // the lines, but the loop only indexes pca.
                pc = pca[I];
                if (pc != null)
                {
                    pc.Dispose();
                }
                pca[I] = null;
                result_l.Sort();
            }
            // The sorted text replaces result_pl's contents, which were cleared at the start of
            // the method.
            result_pl.Text = result_l.Text;
            result_l.Free();
        }
    }
}
