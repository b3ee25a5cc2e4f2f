/*
 * Event handlers for the main form's menus, buttons and machine-configuration controls, most of
 * which pass straight on to dialog, report or process methods of the form or of the netfunc and
 * glnetfunc helpers. Report items pass the same arguments through, or put the user id into the
 * first or second argument to restrict the report. The date-range item stores its choice in
 * netfunc.ddvon and netfunc.ddbis, which the statistics item later reads. Configuration controls
 * write into the xmlconfigmachine document under MACHINE and set somethingtosave. Other handlers
 * call the web service with netfunc.SessionId: label-string editing, prepaid booking, a
 * Hello_World connectivity test with a retry after an HTTP 417 reply, and a polled asynchronous
 * timeout check.
 */
namespace Mainform
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Net;
	using System.Windows.Forms;
	using Borland.Delphi;
	using netfunc.Units;
	using static netfunc.Units.netfunc;
	using Borland.Vcl;
	using System.Reflection;
	using dalvonex;
	
	
	public partial class Tmainform : System.Windows.Forms.Form
	{
		/// <summary>
		/// The menu items from here to MenuItem53 each forward to one form method, passing sender
		/// and e unchanged.
		/// </summary>
		private void MenuItem42_Click(object sender, System.EventArgs e)
		{
			sd_depots(sender,e);
		}
		
		private void MenuItem43_Click(object sender, System.EventArgs e)
		{
			sd_partner(sender,e);
		}
		
		private void MenuItem44_Click(object sender, System.EventArgs e)
		{
			sd_statustexte(sender, e);
		}

		
		private void MenuItem46_Click(object sender, System.EventArgs e)
		{
			sd_tourenstamm(sender, e);
		}
		
		private void MenuItem48_Click(object sender, System.EventArgs e)
		{
			LoadAgnoList(sender, e);
		}
		
		private void MenuItem47_Click(object sender, System.EventArgs e)
		{
			sd_wendebehaelter(sender, e);
		}
		
		private void MenuItem49_Click(object sender, System.EventArgs e)
		{
			sd_gartevex(sender, e);
		}
		
		private void MenuItem53_Click(object sender, System.EventArgs e)
		{
			edit_labellayout(sender, e);
		}
		
		private void MenuItem56_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Asks for a VON and a BIS date, formats each with ShortDateFormat and stores the strings
		/// in netfunc.ddvon and netfunc.ddbis for later queries. VON is proposed as January 1 of
		/// the current year and BIS as day 1 of the current month. Both strings are shown in status
		/// bar panel 2.
		/// </summary>
		private void MenuItem60_Click(object sender, System.EventArgs e)
		{
			string d1;
			string d2;
			d1 = DateTime.Today.ToString("yyyy");
			// The four-digit year string fits Int16, so Convert.ToInt16 cannot overflow here.
			DateTime wkdate = new DateTime(Convert.ToInt16(d1), 1, 1);
			Borland.Delphi.TDateTime ddvdt = netfunc.get_datum("Datum wählen", "Datum VON:", (Borland.Delphi.TDateTime)wkdate);
			string ddvar = default;
			Borland.Vcl.Units.SysUtils.DateTimeToString(ref ddvar,Borland.Vcl.Units.SysUtils.ShortDateFormat, ddvdt);
			netfunc.ddvon = ddvar;
			wkdate = DateTime.Today;
			d1 = wkdate.ToString("yyyy");
			d2 = wkdate.ToString("MM");
			// Rebuilds the date from year and month only, so the BIS proposal drops the day and
			// falls on the 1st.
			wkdate = new DateTime(Convert.ToInt16(d1), Convert.ToInt16(d2), 1);
			Borland.Delphi.TDateTime ddbdt = netfunc.get_datum("Datum wählen", "Datum BIS:", (Borland.Delphi.TDateTime)wkdate);
			string wkx = default;
			Borland.Vcl.Units.SysUtils.DateTimeToString(ref wkx,Borland.Vcl.Units.SysUtils.ShortDateFormat, ddbdt);
			netfunc.ddbis = wkx;
			StatusBar1.Panels[2].Text = netfunc.ddvon + " - " + netfunc.ddbis;
		}
		
		/// <summary>
		/// Calls report 01 with all three extra arguments empty. MenuItem67 and MenuItem71 call the
		/// same report with a user id in the first or second argument.
		/// </summary>
		private void MenuItem58_Click(object sender, System.EventArgs e)
		{
			glnetfunc.get_report_01(sender, e, "", "", "");
		}
		
		private void MenuItem61_Click(object sender, System.EventArgs e)
		{
			glnetfunc.get_report_02(sender, e, "", "", "");
		}
		
		private void MenuItem62_Click(object sender, System.EventArgs e)
		{
			edit_emaillayout(sender, e);
			
		}
		
		/// <summary>
		/// Reads the label string for an entered identcode from the web service, decodes it with
		/// decodemr and shows it in an edit dialog. It is sent back only if the dialog returns OK
		/// and the user confirms saving. It is encoded with encodemr first, the reverse of the read
		/// path.
		/// </summary>
		private void MenuItem63_Click(object sender, System.EventArgs e)
		{
			editdlg1.TEditdlg ed = new editdlg1.TEditdlg();
			string huident;
			huident = netfunc.strinput("Eingabe", "Identcode ?", "", false);
			huident = WebService.getlabelstrmr(netfunc.SessionId, 0, huident);
					
			huident = netfunc.decodemr(huident);
			
			ed.TextBox1.Text = huident;
			ed.TextBox1.SelectionLength = 0;
			
			// waitoff runs before the modal dialog opens.
			netfunc.waitoff(this);
			if (ed.ShowDialog() == DialogResult.OK)
			{
				
				if (netfunc.Frage("Änderungen speichern ?") == true)
				{
					huident = ed.TextBox1.Text;
					WebService.setlabelstrmr(netfunc.SessionId, netfunc.encodemr(huident));
				}
			}
			
		}
		
		/// <summary>
		/// Report 03 is the form's own get_report_03, not a glnetfunc method like reports 01 and
		/// 02.
		/// </summary>
		private void MenuItem64_Click(object sender, System.EventArgs e)
		{
			get_report_03(sender, e, "", "", "");
		}
		
		private void MenuItem67_Click(object sender, System.EventArgs e)
		{
			glnetfunc.get_report_01(sender, e, Borland.Delphi.Units.System.cjp(glnetfunc.UserId.Data), "", "");
		}
		
		private void MenuItem68_Click(object sender, System.EventArgs e)
		{
			glnetfunc.get_report_02(sender, e, Borland.Delphi.Units.System.cjp(glnetfunc.UserId.Data), "", "");
		}
		
		private void MenuItem69_Click(object sender, System.EventArgs e)
		{
			get_report_03(sender, e, Borland.Delphi.Units.System.cjp(netfunc.UserId.Data), "", "");
		}
		
		/// <summary>
		/// The report arguments depend on acc_kind. When ciw returns 0 against "DEPOT", the bare
		/// user id goes in the first argument. Otherwise the user id is wrapped in single quotes
		/// and passed as the second argument. For example, user id ab becomes 'ab'.
		/// </summary>
		private void MenuItem71_Click(object sender, System.EventArgs e)
		{
			if (Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(netfunc.acc_kind.Data), "DEPOT") == 0)
			{
				glnetfunc.get_report_01(sender, e, Borland.Delphi.Units.System.cjp(glnetfunc.UserId.Data), "", "");
			}
			else
			{
				string wk = Borland.Delphi.Units.System.cjp(glnetfunc.UserId.Data);
				// QuotedStr doubles any embedded quote, so the result is a valid quoted literal.
				string swk = Borland.Vcl.Units.SysUtils.QuotedStr(wk, '\'');
				glnetfunc.get_report_01(sender, e, "", swk, "");
			}
		}
		
		/// <summary>
		/// Same DEPOT split as MenuItem71, applied to report 02.
		/// </summary>
		private void MenuItem72_Click(object sender, System.EventArgs e)
		{
			if (Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(netfunc.acc_kind.Data), "DEPOT") == 0)
			{
				glnetfunc.get_report_02(sender, e, Borland.Delphi.Units.System.cjp(glnetfunc.UserId.Data), "", "");
			}
			else
			{
				string wk = Borland.Delphi.Units.System.cjp(glnetfunc.UserId.Data);
				string swk = Borland.Vcl.Units.SysUtils.QuotedStr(wk, '\'');
				glnetfunc.get_report_02(sender, e, "", swk, "");
				
			}
		}
		
		/// <summary>
		/// Same DEPOT split as MenuItem71, applied to the form's report 03, reading UserId from
		/// netfunc instead of glnetfunc.
		/// </summary>
		private void MenuItem73_Click(object sender, System.EventArgs e)
		{
			if (Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(netfunc.acc_kind.Data), "DEPOT") == 0)
			{
				get_report_03(sender, e, Borland.Delphi.Units.System.cjp(netfunc.UserId.Data), "", "");
			}
			else
			{
				string wk = Borland.Delphi.Units.System.cjp(netfunc.UserId.Data);
				string swk = Borland.Vcl.Units.SysUtils.QuotedStr(wk, '\'');
				get_report_03(sender, e, "", swk, "");
			}
		}
		
		private void MenuItem65_Click(object sender, System.EventArgs e)
		{
		    reprocess(sender,e);
		}
		
		private void TabPage3_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Refills both printer lists with the installed printers each time the config_printer tab
		/// is selected. Clearing first stops repeated visits from adding duplicate entries.
		/// </summary>
		private void TabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (object.Equals(TabControl2.SelectedTab, config_printer))
			{
				pdf_Printer01.Items.Clear();
				pdf_printer02.Items.Clear();
				
				for (int i = 0; i <= System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count - 1; i++)
				{
					pdf_Printer01.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i]);
					pdf_printer02.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i]);
				}
			}
		}
		
		/// <summary>
		/// Writes the checkbox state as TRUE or FALSE into MACHINE/CB_DBACCESS_EDITOR.
		/// somethingtosave marks the configuration as changed.
		/// </summary>
		private void cb_dbaccess_editor_Click(object sender, System.EventArgs e)
		{
			somethingtosave = true;
			
			if (cb_dbaccess_editor.Checked == true)
			{
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("CB_DBACCESS_EDITOR")].Text = "TRUE";
			}
			else
			{
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("CB_DBACCESS_EDITOR")].Text = "FALSE";
			}
		}
		
		/// <summary>
		/// Opens a fixed web page through weburl and RunProcess. The handlers up to MenuItem81 do
		/// the same for other fixed pages.
		/// </summary>
		private void MenuItem66_Click(object sender, System.EventArgs e)
		{
			netfunc.RunProcess(netfunc.weburl("http://www.vendor.example/info/aenderungen.htm"), "", false);
		}
		
		private void MenuItem68_Click1(object sender, System.EventArgs e)
		{
			netfunc.RunProcess(netfunc.weburl("http://www5.shop.example/hbdb/sshop/uebersicht/UebersichtFrameset.php?theme=14&utheme=1&e_wwwsite=vendor.shop.example&e_shoptype=shop&key=4154&bereich=einstieg&bestellvorgang_flag="), "", false);
		}
		
		private void MenuItem69_Click1(object sender, System.EventArgs e)
		{
			netfunc.RunProcess(netfunc.weburl("http://www5.shop.example/hbdb/sshop/uebersicht/UebersichtFrameset.php?theme=9&utheme=1&e_wwwsite=vendor.shop.example&e_shoptype=shop&key=1145&bereich=einstieg&bestellvorgang_flag="), "", false);
		}
		
		private void MenuItem75_Click(object sender, System.EventArgs e)
		{
			netfunc.RunProcess(netfunc.weburl("http://vendor.shop.example"), "", false);
		}
		
		private void MenuItem76_Click(object sender, System.EventArgs e)
		{
			netfunc.RunProcess(netfunc.weburl("http://www5.shop.example/hbdb/sshop/uebersicht/UebersichtFrameset.php?theme=5&utheme=1&e_wwwsite=vendor.shop.example&e_shoptype=shop&key=3804&bereich=einstieg&bestellvorgang_flag="), "", false);
		}
		
		private void MenuItem77_Click(object sender, System.EventArgs e)
		{
			netfunc.RunProcess(netfunc.weburl("http://www5.shop.example/hbdb/sshop/uebersicht/UebersichtFrameset.php?theme=2&utheme=1&e_wwwsite=vendor.shop.example&e_shoptype=shop&key=3804&bereich=einstieg&bestellvorgang_flag="), "", false);
		}
		
		private void MenuItem78_Click(object sender, System.EventArgs e)
		{
			netfunc.RunProcess(netfunc.weburl("http://www5.shop.example/hbdb/sshop/uebersicht/UebersichtFrameset.php?theme=22&utheme=1&e_wwwsite=vendor.shop.example&e_shoptype=shop&key=5714&bereich=einstieg&bestellvorgang_flag="), "", false);
		}
		
		private void MenuItem79_Click(object sender, System.EventArgs e)
		{
			netfunc.RunProcess(netfunc.weburl("http://www5.shop.example/hbdb/sshop/uebersicht/UebersichtFrameset.php?theme=8&utheme=1&e_wwwsite=vendor.shop.example&e_shoptype=shop&key=1285&bereich=einstieg&bestellvorgang_flag="), "", false);
		}
		
		private void MenuItem80_Click(object sender, System.EventArgs e)
		{
			netfunc.RunProcess(netfunc.weburl("http://www5.shop.example/hbdb/sshop/uebersicht/UebersichtFrameset.php?theme=4&utheme=1&e_wwwsite=vendor.shop.example&e_shoptype=shop&key=5157&bereich=einstieg&bestellvorgang_flag="), "", false);
		}
		
		private void MenuItem81_Click(object sender, System.EventArgs e)
		{
			netfunc.RunProcess(netfunc.weburl("http://vendor.shop.example"), "", false);
		}
		
		private void MenuItem67_Click1(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Asks for a search text and opens the shop search only when the text is not empty.
		/// </summary>
		private void MenuItem82_Click(object sender, System.EventArgs e)
		{
			
			string image_search_string = netfunc.strinput(externals.Units.externals.gettext(2015), externals.Units.externals.gettext(2015), "", false);
			if (Borland.Delphi.Units.System.ciw(image_search_string, "") != 0)
			{
				// Uri.EscapeDataString keeps spaces and symbols from breaking the query string.
				// For example, a&b becomes a%26b.
				netfunc.RunProcess(netfunc.weburl("http://www5.shop.example/hbdb/sshop/uebersicht/SearchFrameset.php?action=gettext&page=0&e_wwwsite=vendor.shop.example&e_shoptype=shop&key=1445&bereich=uebersicht&theme=4&utheme=1&bestellvorgang_flag=&searchtext=" + Uri.EscapeDataString(image_search_string) + "&Submit=GO&searchtype=sucheAufAllenArtikeln"), 
					"", false);
			}
		}
		
		/// <summary>
		/// Keeps Button5, ListBox1 and ScalePanel tied to the right edge, with ScalePanel sitting
		/// one pixel above Panel4. At a form width of 800, Button5.Left is 690 and ListBox1.Width
		/// is 674.
		/// </summary>
		private void Tmainform_Resize(object sender, System.EventArgs e)
		{
			this.Button5.Left = this.Width - 110;
			this.ListBox1.Width = this.Width - 126;
			ScalePanel.Left = this.Width - ScalePanel.Width - 13;
			ScalePanel.Top = this.Panel4.Top - ScalePanel.Height - 1;
		}
		
		private void MenuItem83_Click(object sender, System.EventArgs e)
		{
			// QuotedStr turns 040 into '040', the quoted form that other handlers also pass as a
			// depot or user filter.
			string depots = Borland.Vcl.Units.SysUtils.QuotedStr("040", '\'');
			netfunc.get_abliefernachweis("20", depots, 1, 0, 0, "20061031", "20061101", "33", false);
		}
		
		
		/// <summary>
		/// Opens the overview form and gives it the main form, the web service and netfunc. It sets
		/// the depot from netfunc.depot, VON to yesterday, BIS and delivery date to today, and
		/// delivery time to 17:00. It then shows the form and refreshes its data.
		/// </summary>
		private void MenuItem86_Click(object sender, System.EventArgs e)
		{
			netfunc.waiton(this);
			ablview.Tabl_overview abln = new ablview.Tabl_overview();
			abln.maindlg = this;
			abln.ws = WebService;
			abln.netfunc = netfunc;
			abln.CBdruckdepot.Text = Borland.Delphi.Units.System.cjp(netfunc.depot.Data);
			abln.dtddvon.Value = System.DateTime.Today;
			abln.dtddvon.Value = abln.dtddvon.Value.AddDays(-1);
			abln.dtzustelldatum.Value = System.DateTime.Today;
			abln.tbzustellzeit.Text = "17:00";
			abln.dtddbis.Value = System.DateTime.Today;
			
			abln.Show();
			abln.refresh_abl_kopefe(sender, e);
			
			netfunc.waitoff(this);
			// The three tab checks are separate ifs, not else-if, so when several match, the last
			// one sets the tab and focused field. For example, pgmmode ABL together with sender
			// MenuItem86 ends on tab 1.
			if (object.Equals(sender, MenuItem85) || Borland.Delphi.Units.System.ciw(pgmmode, "ABL") == 0 ||
				Borland.Delphi.Units.System.ciw(pgmmode, "ABL1") == 0)
			{
				abln.TabControl1.SelectedIndex = 0;
				abln.TBscanid.Select();
			}
			if (object.Equals(sender, MenuItem86) || Borland.Delphi.Units.System.ciw(pgmmode, "ABL2") == 0)
			{
				abln.TabControl1.SelectedIndex = 1;
				abln.TBListID.Select();
			}
			if (object.Equals(sender, MenuItem87) || Borland.Delphi.Units.System.ciw(pgmmode, "ABL3") == 0)
			{
				abln.TabControl1.SelectedIndex = 2;
				abln.tbidentcode.Select();
			}
			
			// When pgmmode contains ABL anywhere, the overview runs modally and the main form is
			// hidden. ShowDialog blocks until the overview is closed.
			if (Borland.Delphi.Units.System.Pos("ABL", pgmmode) > 0)
			{
				abln.Hide();
				// Mono's ShowDialog disables every open form, this one too once it has been shown;
				// it is enabled again when its modal loop runs.
				abln.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate { abln.Enabled = true; }));
				this.Hide();
				abln.ShowDialog();
			}
		}
		
		private void MenuItem83_Click1(object sender, System.EventArgs e)
		{
			sd_abldp(sender, e);
		}
		
		private void Panel7_MouseEnter(object sender, System.EventArgs e)
		{
		}
		
		private void StatusBar1_PanelClick(object sender, System.Windows.Forms.StatusBarPanelClickEventArgs e)
		{
		}
		
		/// <summary>
		/// Loops over customers to raise their prepaid balance. The loop repeats while the user
		/// answers yes to text 2032. An empty customer choice skips straight to that question.
		/// </summary>
		private void MenuItem89_Click(object sender, System.EventArgs e)
		{
			try
			{
				do
				{
					string chkvalue = ffselcustno.Units.ffselcustno.get_custno(netfunc, WebService, "", true);
					if (Borland.Delphi.Units.System.ciw(chkvalue, "") != 0)
					{
						// get_custno returns pipe-separated fields: field 1 is the number, fields
						// 2 and 3 form the name.
						string no = netfunc.str_getfield(chkvalue, '|' , 1);
						string kname = netfunc.str_getfield(chkvalue, '|' , 2) + " " + netfunc.str_getfield(chkvalue, '|' , 3);
						
						string chkamount = WebService.get_prepayed_amount(netfunc.SessionId, no);
						// An empty balance reply ends the whole handler through return, not just
						// this pass of the loop.
						if (Borland.Delphi.Units.System.ciw(chkamount, "") == 0)
						{
							MessageBox.Show("Aktueller Betrag ist LEER - Dieses Konto ist evtl. kein Prepayed-Konto.");
							return;
						}
						MessageBox.Show("Aktueller Kontostand " + no + " : " + chkamount);
						string newpayment = netfunc.strinput(externals.Units.externals.gettext(80), externals.Units.externals.gettext(81) 
							+ kname, "0", false);
						// The sum is used only in the confirmation text. The server receives just
						// the increment.
						float finalpayment = Convert.ToSingle(Convert.ToDouble(global::Cs5func.Units.Cs5func.stringtofloat(chkamount)) 
							+ Convert.ToDouble(global::Cs5func.Units.Cs5func.stringtofloat(newpayment)));
						// Only positive amounts are booked; zero or negative amounts show text
						// 5232.
						if (global::Cs5func.Units.Cs5func.stringtofloat(newpayment) > 0)
						{
							if (netfunc.Frage("Prepayedamount " + no + " von " 
								+ chkamount + " um " + newpayment + " auf " 
								+ Convert.ToString(finalpayment) + " erhöhen ?") == true)
							{
								// Encodes the amount with A in place of the decimal separator. For
								// example, 12,5 becomes 12.5 and then 12A5, and 20 becomes 20A00.
								newpayment = newpayment.Replace(',', '.');
								if (Borland.Delphi.Units.System.Pos(".", newpayment) > 0)
								{
									newpayment = newpayment.Replace('.', 'A');
								}
								else
								{
									newpayment = newpayment + "A00";
								}
								MessageBox.Show(newpayment);
								// The customer number and amount are both passed through
								// zwangs_encodemr before sending.
								no = netfunc.zwangs_encodemr(no);
								newpayment = netfunc.zwangs_encodemr(newpayment);
								chkvalue = WebService.set_prepayed_amount(netfunc.SessionId, no, newpayment);
								// The reply "5231" means the booking was refused (not allowed).
								// Any other reply is the new balance, shown after message 5233.
								if (Borland.Delphi.Units.System.ciw(chkvalue, "5231") != 0)
								{
									MessageBox.Show(externals.Units.externals.gettext(5233) + chkvalue);
								}
								else
								{
									MessageBox.Show(externals.Units.externals.gettext(5231));
								}
							}
						}
						else
						{
							MessageBox.Show(externals.Units.externals.gettext(5232));
						}
					}
				} while (netfunc.Frage(externals.Units.externals.gettext(2032)) == true);
			}
			catch (System.Exception excep)
			{
				Borland.Delphi.Units.System.chf = excep;
				Exception E = excep;
				MessageBox.Show(E.Message);
				Borland.Delphi.Units.System.chf = null;
			}
		}
		
		/// <summary>
		/// Builds a query from the embedded resource MASTERANZ01.TXT by replacing $ddvon, $ddbis
		/// and $mandant. It then shows the result list through Datalist, offset 25 pixels from the
		/// form's top-left corner.
		/// </summary>
		private void MenuItem93_Click(object sender, System.EventArgs e)
		{
			string wk;
			
			TStringList myStringlist;
			myStringlist = new TStringList();
			Assembly myAssembly = Assembly.GetExecutingAssembly();
			Stream myStream = myAssembly.GetManifestResourceStream("MASTERANZ01.TXT");
			myStringlist.LoadFromStream((TStream)myStream);

			wk = myStringlist.Text;
			// If no range has been chosen through MenuItem60, fixed fallback strings are stored,
			// and they then stay in netfunc for later calls.
			if (Borland.Delphi.Units.System.ciw(netfunc.ddvon, "") == 0)
			{
				netfunc.ddvon = "01.05.2006";
			}
			if (Borland.Delphi.Units.System.ciw(netfunc.ddbis, "") == 0)
			{
				netfunc.ddbis = "01.06.2006";
			}
			
			// The two cjd parts of each date string are joined without a separator.
			wk = wk.Replace("$ddvon", Borland.Delphi.Units.System.cjd(netfunc.ddvon, 7, 4) 
				+ Borland.Delphi.Units.System.cjd(glnetfunc.ddvon, 4, 2));
			wk = wk.Replace("$ddbis", Borland.Delphi.Units.System.cjd(netfunc.ddbis, 7, 4) 
				+ Borland.Delphi.Units.System.cjd(glnetfunc.ddbis, 4, 2));
			wk = wk.Replace("$mandant", 
				Borland.Delphi.Units.System.cjp(netfunc.mandant.Data));
			netfunc.waiton(this);
			netfunc.Datalist(null, wk, false, 2, this.Top + 25, this.Left + 25);
			netfunc.waitoff(this);
			
		}
		
		private void btnprepaid_Click1(object sender, System.EventArgs e)
		{
			netfunc.waiton(this);
			netfunc.RunProcess(prepaidlink, "", false);
			netfunc.waitoff(this);
		}
		
		private void MenuItem91_Click(object sender, System.EventArgs e)
		{
			sd_kunden(sender, e);
		}
		
		/// <summary>
		/// Toggles protocol mode, driven by MenuItem92.Checked. Switching on shows tab page 2,
		/// moves the form to the left edge and runs a Hello_World test that is logged through
		/// plot_protokoll. Switching off hides that page and selects tab 0.
		/// </summary>
		private void MenuItem92_Click(object sender, System.EventArgs e)
		{
			bool ap = false;
			if (MenuItem92.Checked == false)
			{
				this.plotten = true;
				this.MenuItem92.Checked = true;
				TabControl1.Visible = true;
				TabControl1.TabPages[2].Visible = true;
				TabControl1.SelectedTab = TabControl1.TabPages[2];
				Left = 0;
				// Creates a proxy object only when none is set, so an existing proxy is kept.
				if (WebService.Proxy == null)
				{
					WebService.Proxy = new System.Net.WebProxy();
				}
				
				System.Exception wke;
				string res;
				string wk;
				try
				{
					res = WebService.Hello_World();
					plot_protokoll("hello_word result :" + res);
				}
				catch (System.Exception excep2)
				{
					Borland.Delphi.Units.System.chf = excep2;
					Exception wke2 = excep2;
					plot_protokoll("hello_world exc:" + wke2.Message);
					wk = wke2.Message;
					// Any exception message containing the digits 417 triggers the single retry
					// below.
					if (Borland.Delphi.Units.System.Pos("417", wk) > 0)
					{
						ap = true;
					}
					Borland.Delphi.Units.System.chf = null;
				}
				
				if(ap == true)
				{
					//hier 2tversuch nach http 417 .selfrepair
					try
					{
						plot_protokoll("hello_word http 417 selfrepair");
						wasautoproxy = true;
						// The retry replaces the current proxy with a new WebProxy and sets
						// wasautoproxy.
						WebService.Proxy = new System.Net.WebProxy();
						res = WebService.Hello_World();
						plot_protokoll("hello_word after 417 result :" + res);
					}
					catch (System.Exception excep3)
					{
						Borland.Delphi.Units.System.chf = excep3;
						wke = excep3;
						plot_protokoll("hello_world after 417 exc:" + wke.Message);
						Borland.Delphi.Units.System.chf = null;
					}				
				}
			}
			else
			{
				this.plotten = false;
				this.MenuItem92.Checked = false;
				TabControl1.TabPages[2].Visible = false;
				TabControl1.SelectedTab = TabControl1.TabPages[0];
			}
			
		}
		
		private void MenuItem94_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(WebService.Url);
		}
		
		private void cb_dontask_print_ok_Click(object sender, System.EventArgs e)
		{
			somethingtosave = true;
			
			if (cb_dontask_print_ok.Checked == true)
			{
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("DONTASKPRINTOK")].Text = "YES";
			}
			else
			{
				xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("DONTASKPRINTOK")].Text = "NO";
			}
		}
		
		private void MenuItem96_Click(object sender, System.EventArgs e)
		{
			sd_tarifreferenzen(sender, e);
		}
		
		private void MenuItem97_Click(object sender, System.EventArgs e)
		{
			glnetfunc.get_report_04(sender, e, "", "", "");
		}
		
		private void MenuItem98_Click(object sender, System.EventArgs e)
		{
			glnetfunc.get_report_04(sender, e, Borland.Delphi.Units.System.cjp(netfunc.UserId.Data), "", "");
		}
		
		/// <summary>
		/// Forces protocol mode on by clearing the check and calling MenuItem92_Click; errors from
		/// that are swallowed. It then runs its own logged Hello_World test. After a 417 reply it
		/// sets wasautoproxy and calls get_auto_proxy before one retry.
		/// </summary>
		private void MenuItem99_Click(object sender, System.EventArgs e)
		{
			bool ap = false;
			
			try
			{
				this.MenuItem92.Checked = false;
				this.MenuItem92_Click(sender, e);
			}
			catch (System.Exception excepr)
			{
				Borland.Delphi.Units.System.chf = excepr;
				Borland.Delphi.Units.System.chf = null;
			}
			
			System.Exception wke;
			string res;
			string wk;
			// res receives either the reply or an error text, so a result line is logged in both
			// cases.
			try
			{
				plot_protokoll("Starte jetzt Aufruf HELLO-World..");
				res = WebService.Hello_World();
			}
			catch (System.Exception excep5)
			{
				Borland.Delphi.Units.System.chf = excep5;
				wke = excep5;
				res = "Fehler :" + wke.Message;
				wk = res;
				if (Borland.Delphi.Units.System.Pos("417", wk) > 0)
				{
					ap = true;
				}
				Borland.Delphi.Units.System.chf = null;
			}
			plot_protokoll("Aufruf HELLO-World beendet - Ergebnis:");
			plot_protokoll(res);
			plot_protokoll("");
			if (ap)
			{
				plot_protokoll("HTTP 417 ist aufgetreten.Versuche per Autoproxy");
				plot_protokoll("Starte jetzt Aufruf HELLO-World 417..");
				try
				{
					plot_protokoll("Starte jetzt Aufruf HELLO-World 417..");
					this.wasautoproxy = true;
					this.get_auto_proxy();
					res = WebService.Hello_World();
				}
				catch (System.Exception excep9)
				{
					Borland.Delphi.Units.System.chf = excep9;
					System.Exception wke2 = excep9;
					res = "Fehler 417:" + wke2.Message;
					Borland.Delphi.Units.System.chf = null;
				}
				plot_protokoll("Aufruf HELLO-World 417 beendet - Ergebnis:");
				plot_protokoll(res);
				plot_protokoll("");
			}
		}
		
		/// <summary>
		/// A change of A4 printer marks the configuration as changed and lets activate_pdf react.
		/// </summary>
		private void A4_Printer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			somethingtosave = true;
			activate_pdf(sender);
		}
		
		private void MenuItem100_Click(object sender, System.EventArgs e)
		{
			sd_labore(sender, e);
		}
		
		private void MenuItem101_Click(object sender, System.EventArgs e)
		{
			Identblatt(sender, e, "");
		}
		
		private void MenuItem102_Click(object sender, System.EventArgs e)
		{
			netfunc.EditText(glnetfunc.ProgramIniPath, "");
		}
		
		private void MenuItem103_Click(object sender, System.EventArgs e)
		{
			sd_ffadr_routings(sender, e, "116952");
		}
		
		/// <summary>
		/// Sends fixed PDF files from the C drive root to one fixed printer name.
		/// </summary>
		private void MenuItem104_Click(object sender, System.EventArgs e)
		{
			netfunc.print_pdf("c:\\upsliste.pdf", "HP Color LaserJet 4600 PCL 6");
			netfunc.print_pdf("c:\\muster.pdf", "HP Color LaserJet 4600 PCL 6");
			netfunc.print_pdf("c:\\tof.pdf", "HP Color LaserJet 4600 PCL 6");
			netfunc.print_pdf("c:\\upsliste.pdf", "HP Color LaserJet 4600 PCL 6");
			netfunc.print_pdf("c:\\muster.pdf", "HP Color LaserJet 4600 PCL 6");
			netfunc.print_pdf("c:\\tof.pdf", "HP Color LaserJet 4600 PCL 6");
		}
		
		private void cb_pdf_print_Click(object sender, System.EventArgs e)
		{
			somethingtosave = true;
			activate_pdf(sender);
		}
		
		private void Button8_Click(object sender, System.EventArgs e)
		{
			TabControl1.SelectedTab = TabPage1;
			TabControl1.Refresh();
		}
		
		/// <summary>
		/// Writes the printer name into MACHINE/PDF_PRINTER02 on every text change, not only when
		/// leaving the field.
		/// </summary>
		private void pdf_printer02_TextChanged(object sender, System.EventArgs e)
		{
			somethingtosave = true;
			
			netfunc.set_xmlstr(ref xmlconfigmachine, "MACHINE", 
				"PDF_PRINTER02", "", "", pdf_printer02.Text);
		}
		
		private void MenuItem105_Click(object sender, System.EventArgs e)
		{
			restore_machineconfigxml(sender);
		}
		
		private void MenuItem106_Click(object sender, System.EventArgs e)
		{
			update_vl_liveupd(sender, e);
		}
		
		/// <summary>
		/// Opens the geocoder form only when check_geocoder_dlls returns true, and gives it netfunc
		/// and the web service.
		/// </summary>
		private void MenuItem107_Click(object sender, System.EventArgs e)
		{
			if (check_geocoder_dlls(sender, e) == true)
			{
				geocoder1.Tgeocoder f1 = new geocoder1.Tgeocoder();
				f1.netfunc = this.netfunc;
				f1.TourService = this.WebService;
				f1.Show();
			}
		}
		
		/// <summary>
		/// Asks for a duration in seconds, with 200 proposed; values of zero or less do nothing.
		/// The wait bar and waittimer tag both start at seconds times 10 plus 50, so 200 gives
		/// 2050.
		/// </summary>
		private void MenuItem108_Click(object sender, System.EventArgs e)
		{
			int wki;
			string ab;
			ab = netfunc.strinput("Timeout-Check", "gewünschte Dauer in Sekunden", "200", false);
			
			wki = (int) netfunc.stringtoint(ab);
			if (wki > 0)
			{
				Borland.Vcl.TComponentHelper.set_Tag(this.waittimer, Borland.Vcl.VariantHelper.op_Implicit((long)Math.Round((double)(
					wki * 10)) + 50L));
				this.waitreason = 2;
				waitbar1.Maximum = ((int) (Math.Round((double)(wki * 10)) + 50));
				this.waitbar1.Value = ((int)(Math.Round((double)(wki * 10)) + 50));
				waitbar1.Text = "working..";
				waitbar1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
				waitbar1.Visible = true;
				this.waittimer.Enabled = true;
				((System.Web.Services.Protocols.WebClientProtocol)WebService).Timeout = (wki + 10) * 1000;
				
				this.wsresult = WebService.Begintimeout_check(netfunc.SessionId, ab,
					new System.AsyncCallback(this.callback_timeoutcheck), WebService);
				// Polls the asynchronous call, pausing through realpause between checks, until
				// IsCompleted is set. The bar and timer are stopped only afterwards.
				do
				{
					glnetfunc.realpause(1);
				} while(!(wsresult.IsCompleted));
				
				waitbar1.Visible = false;
				this.waittimer.Enabled = false;
				
				this.StatusBar1.Panels[2].Text = DateTime.Now.ToString() + "  " + wki.ToString()
					+ "s->" + wki.ToString();
			}
		}
		
		/// <summary>
		/// Reports through text 2043 or 2044 whether check_geocoder_dlls succeeds.
		/// </summary>
		private void MenuItem109_Click(object sender, System.EventArgs e)
		{
			if (check_geocoder_dlls(sender, e))
			{
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(2043));
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(2044));
			}
		}
		
		private void MenuItem110_Click(object sender, System.EventArgs e)
		{
			zahlschein01(sender, e, "");
		}
		
		private void MenuItem111_Click(object sender, System.EventArgs e)
		{
			// Shows the terminal server session name only when it is not empty.
			string wk = netfunc.get_terminal_server_session(sender, e);
			if (Borland.Delphi.Units.System.ciw(wk, "") != 0)
			{
				MessageBox.Show("Environment.Sessionname :" + wk);
			}
		}
		
		private void MenuItem112_Click(object sender, System.EventArgs e)
		{
			// Shows the machine configuration name and the program ini path, separated by a
			// carriage return.
			MessageBox.Show(netfunc.get_machineconfig_name() + "\r" + glnetfunc.ProgramIniPath);
		}
		
		/// <summary>
		/// Shows the temp directory name and then opens it through glnetfunc.RunProcess.
		/// </summary>
		private void MenuItem113_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(netfunc.get_tempdir_name());
			glnetfunc.RunProcess(glnetfunc.get_tempdir_name(), "", false);
		}
	}
}
