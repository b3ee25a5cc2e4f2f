/*
 * Opens the Tffeditvl2 dialog for one label and reports whether the edited label is usable.
 * editlabel configures the dialog and loads it from the ffedit ini file. If the label already has
 * street, zip and town, and ffincludes reports neither "ce" nor "cr", the dialog is first shown
 * modelessly to run an address check and, for ff_ca_id 20, a tour check, then hidden again. When
 * the modal dialog returns OK, the edited label is copied back through the ref parameter and colli
 * count and product defaults are applied; a routing depot may also be asked for. The method
 * returns true when there is a town plus a name line, or a ce/cr marker.
 */
#pragma warning disable 109
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414

namespace ffeditvl2.Units {
	using DevComponents.DotNetBar;
	using Borland.Vcl.Units;
	using Borland.Delphi;
	using System;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	
	public sealed class ffeditvl2 {
		static ffeditvl2() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(FFEtikett.Units.FFEtikett).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(tadrchecker.Units.tadrchecker).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(externals.Units.externals).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(routingonl.Units.routingonl).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ffSelProdukt.Units.ffSelProdukt).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(adrlist.Units.adrlist).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ffselcountry.Units.ffselcountry).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(adrfeldctrl.Units.adrfeldctrl).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Paketkarte.Units.pktkrte).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ffinhalt.Units.ffinhalt).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Mainform.Units.Mainform).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ffwebuser.Units.ffwebuser).TypeHandle);
			InitFfeditvl2();
		}
		public static bool editlabel(object mainform, ref FFEtikett.TFF_Etikett llabel, bool mitquicksearch, bool from_reprocess) {
			Tffeditvl2 ffedit;
			bool b; string s;
			// get_ffedit(false) supplies the ini path that loadffedit reads below through ininame.
			string inifilename = netfunc.Units.netfunc.glnetfunc.get_ffedit(false);
			
			
			b = false;
			ffedit = new Tffeditvl2(mainform);
			
			// tag stays 1 while the dialog is loaded and first focused, and is reset to 0 before
			// any showing.
			ffedit.tag = 1;
			ffedit.templabel = llabel;
			ffedit.Width = 550;
			ffedit.Height = 120;
			ffedit.Text = "Label editieren";
			
			// mitquicksearch is static on Tffeditvl2, so this value is shared by every instance,
			// not only this dialog.
			Tffeditvl2.mitquicksearch = mitquicksearch;
			
			ffedit.is_reprocess = from_reprocess;
			// ininame and is_reprocess must be assigned before loadffedit, which runs next.
			ffedit.ininame = inifilename;
			ffedit.loadffedit();
			ffedit.Refresh();
			ffedit.setfirstfocus(null, null);
			ffedit.tag = 0;
			// Adresscheck wenn vorhanden
			if ((!string.IsNullOrEmpty(llabel.ff_cse_street))
						&& (!string.IsNullOrEmpty(llabel.ff_cse_zip))
						&& (!string.IsNullOrEmpty(llabel.ff_cse_town))
						&& (!(llabel.ffincludes("ce")))
					&& (!(llabel.ffincludes("cr")))) {
				// Both checks run while the form is shown modelessly. Each has its own try block,
				// so a failing address check does not stop the tour check, and errors from either
				// are dropped.
				ffedit.Show();
				try {
					ffedit.ladresscheck(null, null);
				} catch (Exception E) {
					Exception SE = E as Exception;
					Borland.Delphi.Units.System.chf = SE;
					Borland.Delphi.Units.System.chf = null;
				}
				// Tourcheck
				try {
					// The tour check runs only when ff_ca_id is 20 and solltourcheck accepts the
					// label held by the dialog.
					if (llabel.ff_ca_id == 20) {
						if (netfunc.Units.netfunc.glnetfunc.solltourcheck(ffedit.templabel)) {
							ffedit.ltourcheck();
						}
					}
				} catch (Exception E) {
					Exception SE = E as Exception;
					Borland.Delphi.Units.System.chf = SE;
					Borland.Delphi.Units.System.chf = null;
				}
				ffedit.Hide();
				// Mono's ShowDialog disables every open form, this one too once it has been shown;
				// it is enabled again when its modal loop runs.
				ffedit.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate { ffedit.Enabled = true; }));
			}
						
			// ShowDialog runs whether or not the checks above ran. Any result other than OK leaves
			// llabel as it was and returns false.
			if (ffedit.ShowDialog() == DialogResult.OK) {
				llabel = ffedit.templabel;
				// For example, a field text of "3" gives 3 > 1, so ff_spmt_colli_count becomes 3
				// and ff_pos_no becomes -1. A value of 1 or less leaves both fields as edited.
				// Convert.ToInt16 parses the raw text again, so text above 32767 throws
				// OverflowException.
				if (netfunc.Units.netfunc.glnetfunc.stringtoint(ffedit.anzahl_packstuecke.ControlText) > 1) {
					llabel.ff_spmt_colli_count = System.Convert.ToInt16(ffedit.anzahl_packstuecke.ControlText);  // spiltmelungen
					llabel.ff_pos_no = -1;   // Split-Etikett
				}
				// An empty product code defaults to "aa".
				if (string.IsNullOrEmpty(llabel.ff_productcode)) {
					llabel.ff_productcode = "aa";
				}
				// The label is accepted when it has a town plus either name line. The depot prompt
				// inside can only fill ff_pos_routing_depot; it never changes the result.
				if ((!string.IsNullOrEmpty(llabel.ff_cse_town))
							&& ((!string.IsNullOrEmpty(llabel.ff_cse_name1))
								|| (!string.IsNullOrEmpty(llabel.ff_cse_name2)))) {
					if (netfunc.Units.netfunc.glnetfunc.solltourcheck(llabel)) {
						if (llabel.ff_ca_id == 20) {
							if (!string.IsNullOrEmpty(llabel.ff_pos_routingcode1)) {
								if (string.IsNullOrEmpty(llabel.ff_pos_routing_depot)) {
									// The prompt appears only when acc_kind is DEPOT or UserId is
									// 100001, with the user's depot as the default. An empty
									// answer leaves the routing depot empty.
									if ((Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.acc_kind.Data) == "DEPOT") || (Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.UserId.Data) == "100001"))
									{
										s = netfunc.Units.netfunc.glnetfunc.strinput(externals.Units.externals.gettext(2030), externals.Units.externals.gettext(2030), Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.depot.Data), false);
										if (!string.IsNullOrEmpty(s)) {
											llabel.ff_pos_routing_depot = s;
										}
									}
								} // routing_depot = ''
							} // wenn routingcode1 <> ''
						} // if wenn llabel.ca_id = 20
					} // wenn solltourcheck
					b = true;
				} else if ((llabel.ffincludes("ce")) || (llabel.ffincludes("cr"))) {
					b = true;
				} else {
					b = false;
				}
			}
			// Freed on both the OK and non-OK paths. An exception thrown above skips this line.
			TObjectHelper.Free(ffedit);
			return b;
		}
		public static void InitFfeditvl2() {
		}
	}
}
