/*
 * Event handlers for a label-editing form: they react to field focus, leave and text changes, key
 * presses, toolbar and carrier buttons, and context-menu items that let the user rename, resize,
 * move or inspect fields and save those settings to the ini file named by ininame. Field changes
 * are written into the shared templabel, and labelrefresh redraws it. Leaving address fields hands
 * search criteria to a background adrchecker, which init_adrchecker creates on first use and
 * resets on later calls. Callers set the criteria only after that reset and then set
 * suchfelderchanged to true. Closing the form frees the checker and the address list and saves
 * layout edits if ffeditchanged is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Web.Services.Protocols;
using Borland.Delphi.Units;
using Borland.Vcl;
using DevComponents.DotNetBar;
using DevComponents.Configuration;
using netfunc.Units;
using ffSelProdukt.Units;
using FFEtikett;
using externals.Units;
using tadrchecker;
using adrlist;

namespace ffeditvl2
{
	public partial class Tffeditvl2 : Office2007RibbonForm
	{
		private void Tffeditvl2_Resize(Object sender, System.EventArgs e)
		{
			// Keeps the current position in glleft/gltop and pins ButtonX2 100 px from the right
			// edge. The size is saved to CONFIG only while Ctrl is held during the resize.
			this.glleft = this.Left;
			this.gltop = this.Top;
			ButtonX2.Left = this.Width - 100;
			if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control)
			{
				global::Cs5func.Units.Cs5func.set_inistring( ininame, "CONFIG", "HEIGHT", this.Height.ToString());
				global::Cs5func.Units.Cs5func.set_inistring( ininame, "CONFIG", "WIDTH", this.Width.ToString());
			}
		}
		private void MenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			string Ctrl;
			string Sec;
			string Value;
			string tabname;
			// The clicked item's context menu tells which field control was right-clicked; its
			// name is the ini key, and the selected tab's name is the section.
			Ctrl = ((System.Windows.Forms.MenuItem) sender).Parent.GetContextMenu().SourceControl.Name.ToString();
			Sec = this.LabelTabs.SelectedTab.Name.ToString();
			Value = netfunc.Units.netfunc.glnetfunc.get_inistring( ininame, Sec, Ctrl);
			string Prompt = netfunc.Units.netfunc.glnetfunc.strinput(externals.Units.externals.gettext(29), externals.Units.externals.gettext(30), Value, false);
			// Saves only when the user entered something and it differs from the stored caption,
			// so a cancelled or unchanged prompt writes nothing.
			if (Borland.Delphi.Units.System.ciw(Prompt, "") != 0)
			if (Borland.Delphi.Units.System.ciw(Prompt, Value) != 0)
			{
				Value = Prompt;
				global::Cs5func.Units.Cs5func.set_inistring(ininame, Sec, Ctrl, Value);
				try
				{
					// The caption label is looked up as "LBL_" plus the upper-cased control name.
					// If it is not found, the exception is swallowed, and the ini value stays
					// saved.
					tabname = "LBL_" + Ctrl.ToUpper();
					((System.Windows.Forms.Label) components.Components[tabname]).Text = Value;
				}
				catch (System.Exception)
				{
				}
			}
		}
		private void MenuItem2_Click(System.Object sender, System.EventArgs e)
		{
			string Ctrl;
			string Value;
			string Sec;
			string Prompt;
			Ctrl = ((System.Windows.Forms.MenuItem) sender).Parent.GetContextMenu().SourceControl.Name.ToString();
			Sec = this.LabelTabs.SelectedTab.Name.ToString();
			Value = ((System.Windows.Forms.MenuItem) sender).Parent.GetContextMenu().SourceControl.Width.ToString();
			Prompt = netfunc.Units.netfunc.glnetfunc.strinput(externals.Units.externals.gettext(31), externals.Units.externals.gettext(32), Value, false);
			if (Borland.Delphi.Units.System.ciw(Prompt, "") != 0)
			if (Borland.Delphi.Units.System.ciw(Prompt, Value) != 0)
			{
				Value = Prompt;
				// Width goes under a section named after the control, stored as both FIELD_WIDTH
				// and WIDTH. The value must parse as a 16-bit integer, e.g. "250", for the control
				// to be resized.
				global::Cs5func.Units.Cs5func.set_inistring(ininame, Ctrl, "FIELD_WIDTH", Value);
				global::Cs5func.Units.Cs5func.set_inistring(ininame, Ctrl, "WIDTH", Value);
				((System.Windows.Forms.MenuItem) sender).Parent.GetContextMenu().SourceControl.Width = (int) (System.Convert.ToInt16(Value));
			}
		}
		private void MenuItem3_Click(System.Object sender, System.EventArgs e)
		{
			string Ctrl;
			string Value;
			string Sec;
			string Prompt;
			Ctrl = ((System.Windows.Forms.MenuItem) sender).Parent.GetContextMenu().SourceControl.Name.ToString();
			Sec = this.LabelTabs.SelectedTab.Name.ToString();
			Value = ((System.Windows.Forms.MenuItem) sender).Parent.GetContextMenu().SourceControl.Text.ToString();
			Prompt = netfunc.Units.netfunc.glnetfunc.strinput(externals.Units.externals.gettext(33), externals.Units.externals.gettext(34), Value, false);
			if (Borland.Delphi.Units.System.ciw(Prompt, "") != 0)
			if (Borland.Delphi.Units.System.ciw(Prompt, Value) != 0)
			{
				Value = Prompt;
				// Stores the entered text as the field's default value and shows it in the control
				// at once.
				global::Cs5func.Units.Cs5func.set_inistring(ininame, Ctrl, "FIELD_DEFAULT", Value);
				((System.Windows.Forms.MenuItem) sender).Parent.GetContextMenu().SourceControl.Text = Value;
			}
		}
		private void MenuItem4_Click(System.Object sender, System.EventArgs e)
		{
			string Ctrl;
			string Value;
			string Sec;
			string Prompt;
			Ctrl = ((System.Windows.Forms.MenuItem) sender).Parent.GetContextMenu().SourceControl.Name.ToString();
			Sec = this.LabelTabs.SelectedTab.Name.ToString();
			Value = ((System.Windows.Forms.MenuItem) sender).Parent.GetContextMenu().SourceControl.Left.ToString();
			Prompt = netfunc.Units.netfunc.glnetfunc.strinput(externals.Units.externals.gettext(31), externals.Units.externals.gettext(32), Value, false);
			if (Borland.Delphi.Units.System.ciw(Prompt, "") != 0)
			if (Borland.Delphi.Units.System.ciw(Prompt, Value) != 0)
			{
				Value = Prompt;
				// Same prompt flow as the width item, but it moves the control: "120" is saved as
				// FIELD_LEFT and sets Left to 120.
				global::Cs5func.Units.Cs5func.set_inistring(ininame, Ctrl, "FIELD_LEFT", Value);

				((System.Windows.Forms.MenuItem) sender).Parent.GetContextMenu().SourceControl.Left = (int) (System.Convert.ToInt16(Value));
			}
		}
		private void ToolBar1_ButtonClick(System.Object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			int ffid;
			string btnname = "";
			// The component name is preferred, and the button text is the fallback. It is
			// upper-cased so the checks below match regardless of case.
			btnname = Borland.Vcl.TComponentHelper.get_Name(e.Button);
			if (Borland.Delphi.Units.System.ciw(btnname, "") == 0)
				btnname = e.Button.Text;
			btnname = btnname.ToUpper();
			if (Borland.Delphi.Units.System.Pos("BTNCARRIER", btnname) > 0)
			{
				// A name such as "BTNCARRIER_12" yields carrier id 12. set_carrier runs only when
				// that differs from the label's current carrier.
				btnname = btnname.Replace("BTNCARRIER_", "");
				ffid = System.Convert.ToInt32(btnname);
				if (ffid != this.templabel.ff_ca_id)
					set_carrier(ffid);
			}
			else
			{
				// Each action matches either its button name or its numeric Tag, so buttons built
				// without a name still work: 10001 address check, 10002 tour check, 10003 product,
				// 10004 map.
				if (Borland.Delphi.Units.System.ciw(btnname, "BTNTOURCHK") == 0
				 || Borland.Delphi.Units.System.ciw(e.Button.Tag.ToString(), "10002") == 0)
					ltourcheck();

				if (Borland.Delphi.Units.System.ciw(btnname, "BTNADRCHK") == 0
				 || Borland.Delphi.Units.System.ciw(e.Button.Tag.ToString(), "10001") == 0)
					ladresscheck(sender, e);

				if (Borland.Delphi.Units.System.ciw(btnname, "BTNPRODUKT") == 0
				 || Borland.Delphi.Units.System.ciw(e.Button.Tag.ToString(), "10003") == 0)
				{
					// From here btnname holds the value returned by select_product, which may
					// change templabel through the ref parameter.
					btnname = ffSelProdukt.Units.ffSelProdukt.select_product(ref templabel, 0);
					labelrefresh(sender, e);
				}

				if (Borland.Delphi.Units.System.ciw(btnname, "BTNMAP") == 0
				 || Borland.Delphi.Units.System.ciw(e.Button.Tag.ToString(), "10004") == 0)
					netfunc.Units.netfunc.glnetfunc.show_map(templabel);
			}
		}

		/// <summary>
		/// Moves focus to the control two places after the sender in its tab page's Controls
		/// collection. It matches the sender by name among controls whose names start with "FF_"
		/// (Pos is 1-based). A sender that is not a ComboBox, or an index past the end, raises an
		/// exception that is swallowed, so focus stays put.
		/// </summary>
		private void setnextfocus(Object sender, System.EventArgs e)
		{
			try
			{
				if (templabel != null)
				{
					int tabCount = ((System.Windows.Forms.Control) LabelTabs).Controls.Count;
					for (int ffic = 0; ffic < tabCount; ffic++)
					{
						int fieldCount = ((System.Windows.Forms.Control) LabelTabs).Controls[ffic].Controls.Count;
						for (int ffi = 0; ffi < fieldCount; ffi++)
						{
							string lname = ((System.Windows.Forms.Control) LabelTabs).Controls[ffic].Controls[ffi].Name;
							if (Borland.Delphi.Units.System.Pos("FF_", lname.ToUpper()) == 1 && Borland.Delphi.Units.System.ciw(lname, ((System.Windows.Forms.ComboBox) sender).Name.ToUpper()) == 0)
								((System.Windows.Forms.Control) LabelTabs).Controls[ffic].Controls[ffi + 2].Select();
						}
					}
				}
			}
			catch (System.Exception)
			{
			}
		}

		private void editLeave(Object sender, System.EventArgs e)
		{
			// Leaving the zip field starts a search of mode 2 only if zip and name1 are both
			// filled and the address was not taken from the address list. This block reads the
			// label's zip before the later ZIP block copies the combo text into it.
			if ((Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox) sender).Name.ToUpper(), "FF_CSE_ZIP") == 0))
			{
				try
				{
					if (!tookfromadrlist)
						if (Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_zip, "") != 0)
						if (Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_name1, "") != 0)
						{
							if (this.Visible)
								init_adrchecker();
							this.adrchecker.suchmodus = 2;
							this.adrchecker.suchfelderchanged = true;
						}

				}
				catch (System.Exception)
				{
				}
			}

			// After name1, the search mode depends on the zip. With a zip, mode 2 is used. Without
			// one, mode 1 is used with the customer number as the key.
			if ((Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox) sender).Name.ToUpper(), "FF_CSE_NAME1") == 0))
			{
				if ((Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_zip, "") != 0))
				if (!tookfromadrlist)
				{
					if (this.Visible)
						init_adrchecker();
					this.adrchecker.suchmodus = 2;
					this.adrchecker.suchfelderchanged = true;
				}

				if ((Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_zip, "") == 0))
				if (!tookfromadrlist)
				{
					if (this.Visible)
						init_adrchecker();
					this.adrchecker.suchkdnr = templabel.ff_pos_cust_no;
					this.adrchecker.suchmodus = 1;
					this.adrchecker.suchfelderchanged = true;
				}

			}

			// Leaving the customer number shows a wait cursor, which ResetForm later turns back to
			// an arrow. Mode 4 is chosen when name1, street and town are all empty; otherwise mode
			// 1 is used.
			if ((Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox) sender).Name.ToUpper(), "FF_POS_CUST_NO") == 0))
			if (!tookfromadrlist)
			{
				if (this.Visible)
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					init_adrchecker();
				}

				this.adrchecker.suchkdnr = templabel.ff_pos_cust_no;
				if ((Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_name1, "") == 0)
				 && (Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_street, "") == 0)
				 && (Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_town, "") == 0))
					this.adrchecker.suchmodus = 4;
				else
					this.adrchecker.suchmodus = 1;
				this.adrchecker.suchfelderchanged = true;
			}

			// Leaving the town runs the full checks only while adrcheck is still 0. The tab
			// control turns orange during the address check, the refresh and the optional tour
			// check, then back to light blue.
			if ((Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox) sender).Name.ToUpper(), "FF_CSE_TOWN") == 0))
			if (this.adrcheck == 0)
			{
				LabelTabs.BackColor = System.Drawing.Color.Orange;
				this.Refresh();
				ladresscheck(sender, e);
				labelrefresh(sender, e);

				if (netfunc.Units.netfunc.glnetfunc.solltourcheck(templabel))
				    ltourcheck();
				labelrefresh(sender, e);
				LabelTabs.BackColor = System.Drawing.Color.LightBlue;
			}

			// The customer-number picker list opened by editenter is hidden again when its field
			// loses focus.
			if ((Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox) sender).Name.ToUpper(), "FF_PPCUSTNO") == 0))
				panellistbox.Visible = false;

			if ((Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox) sender).Name.ToUpper(), "FF_CSE_ZIP") == 0))
			{
				// The combo text is copied into the label first so that check_cse_zip and the
				// address search both work on the newly typed zip.
				this.templabel.ff_cse_zip = ((System.Windows.Forms.ComboBox) sender).Text;
				templabel.check_cse_zip();
				labelrefresh(sender, e);
				try
				{
					if (!tookfromadrlist)
					{
						if (this.Visible)
							init_adrchecker();
						this.adrchecker.suchplz = this.templabel.ff_cse_zip;
						this.adrchecker.suchfelderchanged = true;
					}

				}
				catch (System.Exception)
				{
				}
			}


			// Country fields are upper-cased. For input like "de-abc", the text becomes "DE-ABC";
			// it is longer than 3 characters and has '-' at index 2, so ff_cse_cc is set from cjd
			// of the text and the label is redrawn. Empty text is written back unchanged.
			if ((Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox) sender).Name.ToUpper(), "FF_CSE_CC") == 0)
			 || (Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox) sender).Name.ToUpper(), "FF_CSE_CC2") == 0))
			{
				string loc_cc = ((System.Windows.Forms.ComboBox) sender).Text;
				if (Borland.Delphi.Units.System.ciw(loc_cc, "") != 0)
					loc_cc = loc_cc.ToUpper();
				if (loc_cc != null && loc_cc.Length > 3)
				if (loc_cc[2] == '-')
				{
					loc_cc = loc_cc.ToUpper();
					this.templabel.ff_cse_cc = Borland.Delphi.Units.System.cjd(loc_cc, 1, 2);
					this.templabel.ff_cse_cc = this.templabel.ff_cse_cc.ToUpper();
					labelrefresh(sender, e);
				}

				((System.Windows.Forms.ComboBox) sender).Text = loc_cc;

			}


			// Asks for a routing depot only when a tour check applies, the carrier id is 20,
			// routing code 1 is set and no depot is stored yet. The prompt is prefilled from the
			// global depot data, and an empty answer leaves the depot empty.
			if ((Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox) sender).Name.ToUpper(), "FF_POS_ROUTING_REF") == 0))
			if (netfunc.Units.netfunc.glnetfunc.solltourcheck(templabel))
			if (this.templabel.ff_ca_id == 20)
			if (Borland.Delphi.Units.System.ciw(this.templabel.ff_pos_routingcode1, "") != 0)
			if (Borland.Delphi.Units.System.ciw(this.templabel.ff_pos_routing_depot, "") == 0)
			{
				string sdepot = netfunc.Units.netfunc.glnetfunc.strinput(externals.Units.externals.gettext(2030), externals.Units.externals.gettext(2030), Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.depot.Data), false);
				if (Borland.Delphi.Units.System.ciw(sdepot, "") != 0)
					this.templabel.ff_pos_routing_depot = sdepot;
			}
		}

		private void editenter(Object sender, System.EventArgs e)
		{
			try
			{
				// Entering the customer-number field opens the picker list unfiltered.
				if ((Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox) sender).Name.ToUpper(), "FF_PPCUSTNO") == 0))
				{
					panellistbox.Visible = true;
					refreshpanellist(sender, e, "");
				}

				// The status bar shows the upper-cased name of the field that has focus.
				StatusBar1.Text = ((System.Windows.Forms.ComboBox) sender).Name.ToUpper();
				StatusBar1.Refresh();

				// Entering the product code field opens product selection straight away, which may
				// change templabel.
				if ((Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox) sender).Name.ToUpper(), "FF_PRODUCTCODE") == 0))
				{
					string sp = ffSelProdukt.Units.ffSelProdukt.select_product(ref templabel, 0);
					labelrefresh(sender, e);
				}

			}
			catch (System.Exception)
			{
			}
		}


		private void edittextchanged(Object sender, System.EventArgs e)
		{
			// Typing in the customer-number field filters the picker list. When exactly one entry
			// remains, the list closes, focus moves on, and abs_panel blinks three times (about
			// 240 ms blocking the UI thread) before it stays visible.
			if ((Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox) sender).Name.ToUpper(), "FF_PPCUSTNO") == 0))
			{
				string sm = ((System.Windows.Forms.ComboBox) sender).Text;
				refreshpanellist(sender, e, sm);
				if (ListBox1.Items.Count == 1)
				{
					panellistbox.Visible = false;
					RibbonBar3.Visible = true;
					setnextfocus(sender, e);
					for (int vdummy = 3; vdummy != 0; vdummy--)
					{
						abs_panel.Visible = true;
						abs_panel.Refresh();
						RibbonBar3.Refresh();
						System.Threading.Thread.Sleep(40);
						abs_panel.Visible = false;
						RibbonBar3.Refresh();
						System.Threading.Thread.Sleep(40);
					}
					abs_panel.Visible = true;
					abs_panel.Refresh();
					RibbonBar3.Refresh();

				}

			}
		}
		private void Tffeditvl2_Load(System.Object sender, System.EventArgs e)
		{
			// The label is drawn once before the button is placed by the same rule used in the
			// resize handler.
			this.labelrefresh(sender, e);

			ButtonX2.Left = this.Width - 100;
		}

		private void Textbox_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyValue)
			{
				// F2 prints, but in reprocess mode it closes the dialog with OK instead, leaving
				// the printing to the caller.
				case (int) (System.Windows.Forms.Keys.F2):
					e.Handled = true;

					if (!is_reprocess)
					{
						printthis(sender, e);
					}
					else
					{
						this.DialogResult = System.Windows.Forms.DialogResult.OK;
					}

					break;
				case (int) (System.Windows.Forms.Keys.F5):
					// F5 clears the form back to label defaults.
					this.ResetForm(sender, e);
					e.Handled = true;
					break;
			}
		}

		private void Tffeditvl2_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Plain keys edit or act on the form; Ctrl combinations only drive quick search.
			if (!e.Control)
			{
				switch (e.KeyValue)
				{
					case (int) (System.Windows.Forms.Keys.PageUp):
						// PageUp raises the package count by one, capped at 100: 99 becomes 100,
						// and at 100 it stays.
						if (netfunc.Units.netfunc.glnetfunc.stringtoint(anzahl_packstuecke.ControlText) < 100)
						{
							anzahl_packstuecke.ControlText = netfunc.Units.netfunc.glnetfunc.inttostr(netfunc.Units.netfunc.glnetfunc.stringtoint(anzahl_packstuecke.ControlText) + 1);
							anzahl_packstuecke.Refresh();
						}

						break;
					case (int) (System.Windows.Forms.Keys.PageDown):
						// PageDown lowers the count but never below 1.
						if (netfunc.Units.netfunc.glnetfunc.stringtoint(anzahl_packstuecke.ControlText) > 1)
						{
							anzahl_packstuecke.ControlText = netfunc.Units.netfunc.glnetfunc.inttostr(netfunc.Units.netfunc.glnetfunc.stringtoint(anzahl_packstuecke.ControlText) - 1);
							anzahl_packstuecke.Refresh();
						}

						break;
					case (int) (System.Windows.Forms.Keys.F2):
						e.Handled = true;
						if (!is_reprocess)
						{
							printthis(sender, e);
						}
						else
						{
							this.DialogResult = System.Windows.Forms.DialogResult.OK;
						}

						break;
					case (int) (System.Windows.Forms.Keys.F5):
						this.ResetForm(sender, e);
						e.Handled = true;
						break;
					case (int) (System.Windows.Forms.Keys.F9):
						quicksearch_name_plz(sender, e);
						break;

				}

			}
			else
			{
				// Shows the raw key code to help identify Ctrl combinations.
				StatusBar1.Text = e.KeyValue.ToString();

				// Ctrl+C or Ctrl+K searches by customer number, and Ctrl+N or Ctrl+Z by name and
				// zip, only while mitquicksearch is set.
				if (mitquicksearch)
				switch (e.KeyValue)
				{
					case (int) (System.Windows.Forms.Keys.C):
					case (int) (System.Windows.Forms.Keys.K):
						quicksearch_custno(sender, e);
						break;
					case (int) (System.Windows.Forms.Keys.N):
					case (int) (System.Windows.Forms.Keys.Z):
						quicksearch_name_plz(sender, e);
						break;
				}

			}

		}

		/// <summary>
		/// Checks whether the label's address is complete enough to print, returns false after
		/// showing message 28 when it is not, and may change the passed label.
		/// </summary>
		private bool adrplaus(FFEtikett.TFF_Etikett llabel)
		{
			bool result = false;

			result = true;
			// A cash-on-delivery amount fills an empty invoice value, e.g. amount 50 with invoice
			// 0 sets the invoice to 50.
			if ((llabel.ff_pos_cashservice_amount > 0)
			 && (llabel.ff_pos_invo_value == 0))
				llabel.ff_pos_invo_value = llabel.ff_pos_cashservice_amount;
			// The else below pairs with the street/town test. When neither "ce" nor "cr" is
			// included, missing street or town fails; with both present, an empty zip fails unless
			// leere_plz_ok accepts it. When "ce" or "cr" is included, no address check is done.
			if (!llabel.ffincludes("ce") && !llabel.ffincludes("cr"))
			if (Borland.Delphi.Units.System.ciw(llabel.ff_cse_street, "") == 0
			 || Borland.Delphi.Units.System.ciw(llabel.ff_cse_town, "") == 0)
			{
				result = false;
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(28));
			}
			else
			{
				if (Borland.Delphi.Units.System.ciw(llabel.ff_cse_zip.Trim(), "") == 0)
				if (!netfunc.Units.netfunc.glnetfunc.leere_plz_ok(ref llabel))
				{
					result = false;
					System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(28));
				}
			}

			return result;
		}

		private void Button3_Click(System.Object sender, System.EventArgs e)
		{
			// Mirrors F2: it confirms the dialog in reprocess mode and prints otherwise.
			if (is_reprocess)
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			else
				printthis(sender, e);
		}
		/// <summary>
		/// Marks the gallery button of the current carrier. A carrier id of 0 falls back to
		/// ff_base_id first.
		/// </summary>
		private void set_carrierbutton()
		{
			string ffs;
			int fffn;
			if (this.templabel.ff_ca_id == 0)
				this.templabel.ff_ca_id = netfunc.Units.netfunc.glnetfunc.ff_base_id;
			try
			{
				int itemCount = carriergallery.SubItems.Count;
				// Every item is unchecked, made flat and stopped from pulsing before the match is
				// highlighted, so at most the matching button stays marked. An item that is not a
				// ButtonItem, or whose number does not parse, ends the loop through the catch.
				for (int vdummy = 0; vdummy < itemCount; vdummy++)
				{
					((DevComponents.DotNetBar.ButtonItem) carriergallery.SubItems[vdummy]).Checked = false;
					((DevComponents.DotNetBar.ButtonItem) carriergallery.SubItems[vdummy]).ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
					((DevComponents.DotNetBar.ButtonItem) carriergallery.SubItems[vdummy]).StopPulse();
					ffs = ((DevComponents.DotNetBar.ButtonItem) carriergallery.SubItems[vdummy]).Name.ToUpper();
					if (Borland.Delphi.Units.System.Pos("BTNCARRIER", ffs) > 0)
					{
						ffs = ffs.Replace("BTNCARRIER_", "");
						// "BTNCARRIER_7" gives 7, which is compared with ff_ca_id.
						fffn = System.Convert.ToInt32(ffs);
						if (fffn == this.templabel.ff_ca_id)
						{
							((DevComponents.DotNetBar.ButtonItem) carriergallery.SubItems[vdummy]).Checked = true;
							((DevComponents.DotNetBar.ButtonItem) carriergallery.SubItems[vdummy]).ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
							((DevComponents.DotNetBar.ButtonItem) carriergallery.SubItems[vdummy]).Pulse();
							RibbonPanel1.Refresh();
							RibbonBar2.Refresh();
						}

					}
				}

			}
			catch (System.Exception)
			{
			}
			this.Refresh();
		}
		/// <summary>
		/// Changing the carrier always clears the product code before redrawing. labelrefresh is
		/// called with null sender and args.
		/// </summary>
		private void set_carrier(int ffid)
		{
			this.templabel.ff_ca_id = ffid;
			this.templabel.ff_productcode = "";
			labelrefresh(null, null);
		}

		private void MenuItem5_Click(System.Object sender, System.EventArgs e)
		{
			System.Reflection.PropertyInfo Item;
			System.Windows.Forms.PropertyGrid PropertyGrid1;
			// Opens a PropertyGrid on the right-clicked control in a modal window placed to the
			// left of this form with the same height. Once it closes, selected property values are
			// saved.
			System.Windows.Forms.Form fe = new System.Windows.Forms.Form();
			PropertyGrid1 = new System.Windows.Forms.PropertyGrid();
			PropertyGrid1.Parent = fe;
			PropertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			PropertyGrid1.SelectedObject = ((System.Windows.Forms.MenuItem) sender).Parent.GetContextMenu().SourceControl;
			fe.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			fe.Top = this.Top;
			fe.Left = this.Left - fe.Width;
			fe.Height = this.Height;
			fe.Text = ((System.Windows.Forms.MenuItem) sender).Parent.GetContextMenu().SourceControl.Name;
			fe.ShowDialog();
			string theName, theValue;
			Borland.Vcl.TStrings ini_section = new Borland.Vcl.TStringList();
			Borland.Vcl.TStrings SL = new Borland.Vcl.TStringList();
			// Only names that appear whole between commas in this list, e.g. ",LEFT,", are written
			// to the ini file under a section named after the control.
			SL.Add(",LEFT,TOP,MAXLENGTH,TEXT,WIDTH,HEIGHT,");
			System.Reflection.PropertyInfo[] props = PropertyGrid1.SelectedObject.GetType().GetProperties();
			for (int vardummy = 0; vardummy < props.Length; vardummy++)
			{
				try
				{
					Item = props[vardummy];
					theName = Item.Name;
					// A property that throws on read or returns null ends its own iteration in the
					// catch and is skipped, while the others are still processed.
					theValue = Item.GetValue(PropertyGrid1.SelectedObject, null).ToString();
					if (Borland.Delphi.Units.System.Pos("," + theName.ToUpper() + ",", SL.Text) > 0)
						global::Cs5func.Units.Cs5func.set_inistring(ininame, ((System.Windows.Forms.MenuItem) sender).Parent.GetContextMenu().SourceControl.Name, theName, theValue);
					if (Borland.Delphi.Units.System.Pos(theName.ToUpper(), SL.Text) > 0)
						ini_section.Add(theName + "=" + theValue);
					// The flag makes the Closing handler call set_ffedit.
					ffeditchanged = true;
				}
				catch (System.Exception)
				{
				}
			}
		}

		private void Tffeditvl2_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Each cleanup step has its own try so a failure in one does not stop the others. The
			// checker is freed before the address list it refers to.
			try
			{
				free_adrchecker();
			}
			catch (System.Exception)
			{
			}

			try
			{
				if (adressliste != null)
					Borland.Delphi.TObjectHelper.Free(adressliste);
			}
			catch (System.Exception)
			{
			}

			try
			{
				// Layout edits are written back only if a context-menu inspection changed
				// something.
				if (ffeditchanged) set_ffedit(sender);
			}
			catch (System.Exception)
			{
			}
		}

		private void MenuItem6_Click(System.Object sender, System.EventArgs e)
		{
			check_porto(sender);
		}

		private void MenuItem7_Click(System.Object sender, System.EventArgs e)
		{
			check_porto_internal(sender);
		}

		private void ResetForm(Object sender, System.EventArgs e)
		{
			StatusBar1.Text = "";
			// Clears the label and both check states and icons, so the town-leave checks run again
			// on the next entry.
			templabel.setdefaults();
			adrcheck = 0;
			tourcheck = 0;
			BtnAdrChk.ImageIndex = 0;
			btntourchk.ImageIndex = 0;

			try
			{
				// A web user's customer number becomes the sending account, upper-cased with "AG_"
				// removed, e.g. "ag_4711" becomes "4711".
				if (Borland.Delphi.Units.System.ciw(netfunc.Units.netfunc.glnetfunc.webuser.MatchCustomerNumber, "") != 0)
				{
					templabel.ff_in_acc_no = netfunc.Units.netfunc.glnetfunc.webuser.MatchCustomerNumber;
					templabel.ff_in_acc_no = templabel.ff_in_acc_no.ToUpper();
					templabel.ff_in_acc_no = templabel.ff_in_acc_no.Replace("AG_", "");
				}

			}
			catch (System.Exception)
			{
			}

			// Clearing this flag lets leaving address fields start new address searches.
			this.tookfromadrlist = false;
			labelrefresh(sender, e);
			this.Cursor = System.Windows.Forms.Cursors.Arrow;
		}

		private void MenuItem9_Click(System.Object sender, System.EventArgs e)
		{
			quicksearch_name_plz(sender, e);
		}
        /// <summary>
        /// Creates the background address checker on first use, or resets its search fields on
        /// later calls. Callers set new criteria afterwards and then set suchfelderchanged to true.
        /// </summary>
        private void init_adrchecker()
        {
            try
            {

                if (adrchecker == null)
                {
                    // The checker is fully wired with a string list, the web service, netfunc and
                    // the address list before Resume starts it.
                    adrchecker = new tadrchecker.adresschecker(true);
                    adrchecker.FreeOnTerminate = true;
                    adrchecker.owner = this;
                    adrchecker.adr_sl = new Borland.Vcl.TStringList();
                    adrchecker.ws = netfunc.Units.netfunc.glnetfunc.WebService;
                    adrchecker.netfunc = netfunc.Units.netfunc.glnetfunc;
                    adrchecker.suchfelderchanged = false;
                    if (adressliste == null)
                        adressliste = new adrlist.Tadrlist(this);
                    adressliste.netfunc = netfunc.Units.netfunc.glnetfunc;
                    adrchecker.adressliste = adressliste;
                    // The address list window is placed just right of this form with the same top
                    // and height. It is made visible but fully transparent until results arrive.
                    adrchecker.adressliste.Height = this.Height;
                    adrchecker.adressliste.Top = this.Top;
                    adrchecker.adressliste.Left = this.Left + this.Width;
                    adrchecker.adressliste.Opacity = 0;
                    adrchecker.adressliste.Visible = true;
                    // After a short pause, focus returns to this form so the newly shown list
                    // window does not keep it.
                    System.Threading.Thread.Sleep(100);
                    this.Select();
                    adrchecker.running = true;
                    adrchecker.Resume();
                }
                else
                {
                    // On reuse, the change flag is cleared first so the running checker does not
                    // act on the half-reset fields below.
                    adrchecker.suchfelderchanged = false;
                    try
                    {
                        adrchecker.adr_sl.Clear();
                    }
                    catch (System.Exception)
                    {
                    }
                    adrchecker.suchname = "";
                    adrchecker.suchplz = "";
                    adrchecker.suchkdnr = "";
                    adrchecker.suchstrasse = "";
                    // Old results are hidden by making the list transparent again rather than
                    // closing it.
                    adressliste.Opacity = 0;

                }

            }
            catch (System.Exception)
            {
            }

        }
	}
}
