/*
 * Starts the main label form and runs label printing in chunks. The constructor sets up the shared
 * glnetfunc helper from the program ini file, points the label web service at the configured URL
 * and sets menu state from that URL. It then reads command-line switches and applies proxy
 * settings, calling getproxy unless a switch chose otherwise. splitprint sends the label table to
 * printall_sub in fixed-size chunks inside a multi-print job on the web service, and offers
 * cleanup if the user cancels. fetchorders_available and check_session_alive query the same
 * service to show the fetch-orders button and to record whether the session is alive.
 */
using System;
using System.Windows.Forms;
using netfunc;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using FFEtikett;

namespace Mainform
{
	public partial class Tmainform : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets the web service proxy from the PROXY section of the program ini. "AUTO" uses the
		/// system proxy. A named server builds a WebProxy, with credentials if a user is known. An
		/// empty or unreadable server removes the proxy and turns off pre-authentication. It needs
		/// WebService to exist already, so the constructor calls it only after creating the
		/// service.
		/// </summary>
		protected void getproxy()
		{
			plot_protokoll(" getproxy 1");
			proxyserver="";
			bool preauth = true;
			// A failing ini read is treated as "no proxy configured" instead of stopping startup.
			try{
				proxyserver =	global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "PROXY", "PROXYSERVER");
			}
			catch(Exception E)
			{
				// Each handler in this file sets the exception as the Delphi runtime's
				// CurrentException and then clears it, so the error is swallowed.
				Borland.Delphi.Units.System.CurrentException = E;
				proxyserver="";
				Borland.Delphi.Units.System.CurrentException = null;
			}
			plot_protokoll(" getproxy 2");

			// In the AUTO case, PreAuthenticate and the stored WProxy/puser are left as they were.
			// Clearing proxyserver keeps later code from treating "AUTO" as a host name.
			if (Borland.Delphi.Units.System.CompareStrings(proxyserver, "AUTO") == 0)
			{
				plot_protokoll(" getproxy 2.1");
				this.WebService.Proxy = System.Net.WebRequest.GetSystemWebProxy();
				plot_protokoll(" getproxy 2.2");
				proxyserver = "";
			}
			else
			{
				string q;
			
				plot_protokoll(" getproxy 3");
				try
				{
					// PreAuthenticate defaults to true and stays true when the key is empty or the
					// read fails. The value is uppercased before matching, so "yes" and "Ja" both
					// count.
					q = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "PROXY", "PREAUTHENTICATE");
					if (Borland.Delphi.Units.System.CompareStrings(q, "") != 0)
					{
						q = q.ToUpper();
						if (Borland.Delphi.Units.System.Pos("JA", q) > 0 ||
							Borland.Delphi.Units.System.Pos("YES", q) > 0)
						{
							preauth = true;
						}
						// This check runs after the yes check, so a value holding both words ends
						// up false. For example, "YES/NO" gives preauth = false.
						if (Borland.Delphi.Units.System.Pos("NEIN", q) > 0 ||
							Borland.Delphi.Units.System.Pos("NO", q) > 0)
						{
							preauth = false;
						}
					}
				}
				catch(Exception E)
				{
					Borland.Delphi.Units.System.CurrentException = E;
					preauth = true;
					Borland.Delphi.Units.System.CurrentException = null;
				}

				if (Borland.Delphi.Units.System.CompareStrings(proxyserver, "") != 0)
				{
					plot_protokoll("Versuche login mit Proxy 1");
					// Clearing these first keeps values from an earlier call when the ini keys are
					// empty.
					proxyuser = "";
					proxypassword = "";
					proxydomain = "";
					proxyport = "";
			
					proxyuser = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"PROXY", "PROXYUSER");
					proxypassword = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"PROXY", "PROXYPASSWORT");
					// The user is prompted only when no user is stored and ASKPROXYUSER in the
					// separate global_vlpgmini file equals "JA". The answers are saved only when
					// both user and password are non-empty.
					if (Borland.Delphi.Units.System.CompareStrings(proxyuser, "") == 0)
					{
						q = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.global_vlpgmini,"PROXY", "ASKPROXYUSER");
						if (Borland.Delphi.Units.System.CompareStrings(q, "") != 0)
						{
							if (Borland.Delphi.Units.System.CompareStrings(q.ToUpper(), "JA") == 0)
							{
								proxyuser = global::netfunc.Units.netfunc.glnetfunc.strinput("PROXY: USER", "Proxyuser:", "", false);
								proxypassword = global::netfunc.Units.netfunc.glnetfunc.strinput("PROXY: PASSWORD", "Password:", "", true);
								if (Borland.Delphi.Units.System.CompareStrings(proxyuser, "") != 0)
								{
									if (Borland.Delphi.Units.System.CompareStrings(proxypassword, "") != 0)
									{
										global::Cs5func.Units.Cs5func.set_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"PROXY", "PROXYUSER",proxyuser);
										global::Cs5func.Units.Cs5func.set_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"PROXY", "proxypasswort","crypt:" + global::netfunc.Units.netfunc.glnetfunc.tobase64(proxypassword));
									}
								}
							}

						}
					}
					// A password typed in just now has no prefix and is used as entered. Only
					// stored values with the prefix are base64-decoded.
					if (Borland.Delphi.Units.System.Pos("crypt:",proxypassword) > 0 )
					{
						proxypassword = proxypassword.Replace("crypt:" , "");
						proxypassword = global::netfunc.Units.netfunc.glnetfunc.frombase64(proxypassword);
					}
					proxydomain = this.netfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"PROXY", "PROXYDOMAIN");
					proxyport = this.netfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"PROXY", "PROXYPORT");
					try
					{
                        // The old proxy and credential objects are freed before new ones are
                        // built. Errors from freeing are ignored.
                        if (WProxy != null) TObjectHelper.Free( WProxy );
					}
					catch(Exception E)
					{
						Borland.Delphi.Units.System.CurrentException = E;
						Borland.Delphi.Units.System.CurrentException = null;
					}
					try
					{
                        if (puser != null) TObjectHelper.Free( puser );
					}
					catch(Exception E)
					{
						Borland.Delphi.Units.System.CurrentException = E;
						Borland.Delphi.Units.System.CurrentException = null;
					}


					try
					{
						plot_protokoll (" Proxy: " +  proxyserver + "  :   " + proxyport);
						// A server value that already contains a colon is passed whole, with local
						// addresses bypassed. Otherwise the port comes from PROXYPORT, converted
						// with stringtoint.
						if (Borland.Delphi.Units.System.Pos(":",proxyserver) > 0)
						{
							WProxy = new	System.Net.WebProxy (proxyserver, true);
						} else {
						WProxy = new	System.Net.WebProxy (proxyserver, (int)global::netfunc.Units.netfunc.glnetfunc.stringtoint(proxyport) );
						}
						// Credentials are attached only when a proxy user is known. The domain may
						// be empty.
						if (Borland.Delphi.Units.System.CompareStrings(proxyuser, "") != 0)
						{
							plot_protokoll(" getproxy 4");
							puser = new System.Net.NetworkCredential (proxyuser, proxypassword, proxydomain);
							plot_protokoll(" getproxy 5");
							WProxy.Credentials = puser;
						} // IF PROXYUSER
						this.WebService.Proxy = WProxy;
						WebService.PreAuthenticate = preauth;
					}
					catch(System.Exception E)
					{
						Borland.Delphi.Units.System.CurrentException = E;
						// Any failure while building the proxy is only logged through
						// plot_protokoll. The service keeps whatever proxy it had.
						plot_protokoll (" Es trat eine Proxy-Exception auf :" + (E.Message));
						Borland.Delphi.Units.System.CurrentException = null;
					}
				} //IF PROXYSERVER
				else {
				//set no proxy
					this.WebService.Proxy = null;
					// With no proxy server configured, the service talks directly and does not
					// pre-authenticate.
					WebService.PreAuthenticate = false;

					try
					{
                        if (WProxy != null) TObjectHelper.Free( WProxy );
					}
					catch(Exception E)
					{
						Borland.Delphi.Units.System.CurrentException = E;
						Borland.Delphi.Units.System.CurrentException = null;
					}
					try
					{
                        if (puser != null) TObjectHelper.Free( puser );
					}
					catch(Exception E)
					{
						Borland.Delphi.Units.System.CurrentException = E;
						Borland.Delphi.Units.System.CurrentException = null;
					}
				}
				plot_protokoll(" getproxy ende");

			} //else
		}

    /// <summary>
    /// Prints labeltable in chunks of at most step lines and shows progress in the QuadView window.
    /// step must be non-zero, because the modulo below would throw on zero. Each chunk replaces
    /// labeltable, is saved with savetolastjob and is printed by printall_sub. The lines left in
    /// backlabelstrings after each print are gathered in collectedlabels. The method returns 0 on
    /// every path.
    /// </summary>
    protected int splitprint(int step, System.Object sender, System.EventArgs e)
		{
			int result = 0;
			bool footerbreak;
			bool cancelbreak;
			Borland.Vcl.TStringList drucken;
			Borland.Vcl.TStringList thisprint;
			Borland.Vcl.TStringList collectedlabels;
			int i;
			int l,j,backstepcount,gesamtcount;
			int steps;
			bool breakkey;
			string stra,strb,strc,del;

			// QuadView is created on demand and freed at the end. A second call therefore starts
			// with a fresh window.
			if (QuadView == null)
			{
				QuadView = new quadview01.Tquadview();
			}
			QuadView.Height = 200;
			QuadView.Show();
			QuadView.Height = 200;
			QuadView.Refresh();
			collectedlabels = new Borland.Vcl.TStringList();
			drucken = new Borland.Vcl.TStringList();
			// drucken holds a copy of the full table, because labeltable is overwritten with each
			// chunk.
			drucken.Text = labeltable.Text;
			int labelcount = drucken.Count;
			l = labelcount;
			i = 0;
			footerbreak = false;
			if (labelcount%step == 0)
			{
				checked { steps = (int)Math.Round((double)labelcount/(double)step);}
			}
			else
			{
				checked { steps = (int)Math.Round((double)labelcount/(double)step);}
			}
			thisprint = new Borland.Vcl.TStringList();
			// When startparamdb is set, the progress window is borderless and placed at the
			// bottom-left of the primary screen.
			if (Borland.Delphi.Units.System.CompareStrings(startparamdb, "") != 0)
			{
			     QuadView.FormBorderStyle = FormBorderStyle.None;
			     QuadView.StartPosition = FormStartPosition.Manual;
			     QuadView.Left = 0;
			     QuadView.Top = Screen.PrimaryScreen.Bounds.Height - 240;
			}
			QuadView.qv_bar1.Minimum = 0;
			QuadView.qv_bar1.Maximum = l;
			QuadView.qv_bar1.Value = 0;
			QuadView.qv_bar1.Text = "Preparing..";
			QuadView.qv_bar2.Minimum = 0;
			QuadView.qv_bar2.Maximum = step;
			QuadView.qv_bar2.Value = 0;
			QuadView.qv_bar2.Text = "Preparing..";
			QuadView.qv_bar3.Minimum = 0;
			QuadView.qv_bar3.Maximum = 3;
			QuadView.qv_bar3.Value = 0;
			QuadView.qv_bar3.Text = "";
			breakkey = false;
			// self_auto_clear is forced on while printing and restored at the end from
			// was_autoclear.
			bool was_autoclear = self_auto_clear;
			self_auto_clear = true;
			collectedlabels.Clear();
			try
			{
				// All chunks run inside one multi-print job on the service, closed by
				// end_multiprintjob after the loop. Errors from opening or closing the job are
				// ignored.
				WebService.start_multiprintjob(global::netfunc.Units.netfunc.glnetfunc.SessionId);
			}
			catch(Exception E)
			{
				Borland.Delphi.Units.System.CurrentException = E;
				Borland.Delphi.Units.System.CurrentException = null;
			}
			do 
			{
				thisprint.Clear();
				if (i < drucken.Count)
				{
					QuadView.qv_bar3.Value = 0;
					QuadView.qv_bar3.Text = "";
					QuadView.Refresh();

					j = 0;
					thisprint.Clear();
					QuadView.qv_bar2.Value = 0;
					QuadView.qv_bar3.Value = 1;
					QuadView.qv_bar3.Text = "getting Label..";
					QuadView.Refresh();

					j = 0;
					// backstepcount is the 1-based number of the chunk's first label, used in the
					// bar text. For example, with 25 labels and step 10, the second chunk shows
					// "11-20 / 25".
					backstepcount = i+1;
					QuadView.qv_bar2.Value = 0;
					do 
					{
						// Cancel is read before each label is added, so the label at that moment
						// is still added. The chunk is then not printed, because cancelbreak is
						// set.
						cancelbreak = QuadView.btn_cancel.Checked;
						thisprint.Add(drucken.get_Strings(i));
						j++;
						i++;
						QuadView.qv_bar1.Value = i;
						QuadView.qv_bar1.Text = backstepcount.ToString() + "-"+i.ToString() + " / " +l.ToString();
						QuadView.qv_bar2.Value = j;
						QuadView.qv_bar2.Text = "creating " + (j).ToString() + " Label..";
					}
					while(!(cancelbreak || i >= drucken.Count || j >= step)); //repeat
					if ((thisprint.Count > 0) && (!cancelbreak))
					{
						if (!cancelbreak)
						{
						labeltable.Text = thisprint.Text;
						refreshlistbox(sender, e);
						savetolastjob(sender, e);
						QuadView.qv_bar3.Value = 2;
						QuadView.qv_bar3.Text = "printing Label..";
						QuadView.Refresh();

						printall_sub(sender, e,true);
						// The lines printall_sub left in backlabelstrings are kept across chunks,
						// so a later cancel knows what was already created.
						for(int fi=0;fi <= (backlabelstrings.Count - 1);fi++)
						{
							collectedlabels.Add(backlabelstrings.get_Strings(fi));
						}
						QuadView.qv_bar2.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
						QuadView.qv_bar3.Value = 3;
						QuadView.qv_bar3.Text = "printing Formulars..";
						QuadView.Refresh();
					}
					}
					// Trace with 25 labels and step 10: chunks cover indexes 0–9, 10–19 and 20–24.
					// After the third chunk, i = 25, which is past the last index, so the loop
					// ends. labeltable then holds only the last chunk.
					if (i > drucken.Count - 1)
					{
						footerbreak = true;
					}
				}
				else
				{
					footerbreak = true;
				}
				// Cancel is checked again between chunks, so a press during printing stops before
				// the next chunk.
				cancelbreak = QuadView.btn_cancel.Checked;
			}
			while(!((cancelbreak) || footerbreak));
			QuadView.Hide();
			try
				{
					WebService.end_multiprintjob(global::netfunc.Units.netfunc.glnetfunc.SessionId);
				}
				catch(Exception E)
				{
					Borland.Delphi.Units.System.CurrentException = E;
					Borland.Delphi.Units.System.CurrentException = null;
				}
			// On cancel the full table is restored and saved first. Cleanup is offered only if
			// some labels were already created.
			if (cancelbreak)
			{
				labeltable.Text = drucken.Text;
				refreshlistbox(sender, e);
				savetolastjob(sender, e);
				if (collectedlabels.Count > 0)
				{
					j = drucken.Count;
					backstepcount = collectedlabels.Count;
					gesamtcount = j;
					// The first question (text 2070) offers to delete the created packages on the
					// service. Refusing leads to the second question (text 2071).
					if (global::netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.getparamtext(2070,j.ToString(),backstepcount.ToString(),gesamtcount.ToString())))
					{
						QuadView.qv_bar1.Minimum = 0;
						QuadView.qv_bar1.Maximum = collectedlabels.Count;
						QuadView.qv_bar1.Value = collectedlabels.Count;
						QuadView.qv_bar1.Text = "Deleting..";
						QuadView.qv_bar2.Visible = false;
						QuadView.qv_bar3.Visible = false;
						// Deletion runs from the last collected line backwards, five at a time
						// while i is above 5, then all the rest in one batch. For example, 8 lines
						// send indexes 7..3 and then 2..0.
						i=collectedlabels.Count - 1;
						QuadView.Show();
						QuadView.btn_cancel.Checked = false;
						QuadView.btn_cancel.Text = "Abbruch";
						do {
							if (i > 5)
							{
								strb = "";
								for(j=1;j<=5;j++)
								{
									stra = collectedlabels.get_Strings(i);
									// Field 228 of each pipe-separated line is joined with a
									// trailing "|" into the batch string sent to delete_package.
									strc = global::netfunc.Units.netfunc.glnetfunc.str_getfield(stra,'|',228);
									strb = strb + strc + "|";
									i--;
									QuadView.qv_bar1.Value = i;
						            QuadView.Refresh();
								}
							}
							else {
								strb = "";
								do {
									stra = collectedlabels.get_Strings(i);
									strc = global::netfunc.Units.netfunc.glnetfunc.str_getfield(stra,'|',228);
									strb = strb + strc + "|";
									i--;
									QuadView.qv_bar1.Value = i;
						            QuadView.Refresh();
								}
								while (i >= 0);
							}

						  breakkey = QuadView.btn_cancel.Checked;
						  // A batch is sent only if it is non-empty and cancel was not pressed
						  // again. The loop also stops on cancel.
						  if ((Borland.Delphi.Units.System.CompareStrings(strb,"") !=0) && !breakkey)
						  	del = WebService.delete_package(global::netfunc.Units.netfunc.glnetfunc.SessionId, strb, "", "");
						}
						while(!((i < 0) || (breakkey)));
					}
					else {
						j = drucken.Count;
						backstepcount = collectedlabels.Count;
						gesamtcount = j;
						if (global::netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.getparamtext(2071,j.ToString(),backstepcount.ToString(),gesamtcount.ToString())))
						{
							// Removes as many lines from the top of labeltable as were collected.
							// This treats the already printed labels as done.
							for(int k=0;k <=(collectedlabels.Count - 1);k++)
							{
								labeltable.Delete(0);
							}
							refreshlistbox(sender, e);
							savetolastjob(sender, e);
							// For example, 25 labels with 10 collected gives the message 154 the
							// values 25, 10 and 15.
							gesamtcount = j - backstepcount;
							MessageBox.Show(externals.Units.externals.getparamtext(154,j.ToString(),backstepcount.ToString(),gesamtcount.ToString()));
						}
						else {
							MessageBox.Show(externals.Units.externals.getparamtext(155,j.ToString(),backstepcount.ToString(),gesamtcount.ToString()));
						}
					}
				}
			}
			try {
				// The progress window is freed and the field set to null, so the next splitprint
				// creates a new one.
				Borland.Delphi.TObjectHelper.Free(QuadView);
				QuadView = null;
			}
			catch(Exception E)
			{
				Borland.Delphi.Units.System.CurrentException = E;
				Borland.Delphi.Units.System.CurrentException = null;
			}
			self_auto_clear = was_autoclear;
			return result;

		}

		/// <summary>
		/// Builds the form and runs startup in a fixed order: components, the shared glnetfunc and
		/// its ini settings, the web service, command-line switches, proxy, then label objects.
		/// Each block catches its own errors, so a failing step is reported and startup continues.
		/// </summary>
		public Tmainform()
		{
			int i, jis;
			bool proxyerror;
			string stri;
			// stage records the last step reached. The error box shows it to tell which step of
			// the second block failed.
			int stage = 1;
			wasautoproxy = false;
			try {
				InitializeComponent();
			}
			catch(Exception E)
			{
				Borland.Delphi.Units.System.CurrentException = E;
				Exception err = E;
				MessageBox.Show("tmainform.initialize compos exc:" +  err.Message);
				Borland.Delphi.Units.System.CurrentException = null;
			}
			try
			{
				stage = 2;
				// glnetfunc is the helper shared by the whole program. this.netfunc later points
				// to the same object.
				global::netfunc.Units.netfunc.glnetfunc = new netfunc.Tnetfunc();
				stage = 3;
				global::netfunc.Units.netfunc.glnetfunc.UseMySql = false;
				stage = 4;
				stri = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG", "DDFORMAT");
				if (Borland.Delphi.Units.System.CompareStrings(stri,"") != 0)
				{
					global::netfunc.Units.netfunc.glnetfunc.ddformat = stri;
				}
				stage = 5;
				global::netfunc.Units.netfunc.glnetfunc.fileplot_on = false;
				// File logging is on only when FILEPLOT is exactly "JA". Expect100Continue is
				// switched off only for "NEIN".
				stri = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"CONFIG", "FILEPLOT");
				if ((Borland.Delphi.Units.System.CompareStrings(stri, "JA") == 0) )
				{
					global::netfunc.Units.netfunc.glnetfunc.fileplot_on = true;
				}
				stri = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"CONFIG", "Expect100Continue");
				if ((Borland.Delphi.Units.System.CompareStrings(stri, "NEIN") == 0) )
				{
					System.Net.ServicePointManager.Expect100Continue = false;
				}

				global::netfunc.Units.netfunc.glnetfunc.owner = this;
				stage = 6;
				global::netfunc.Units.netfunc.glnetfunc.wsurl = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG", "URL");
				stage = 7;
				// An empty URL falls back to the built-in default service address.
				if (Borland.Delphi.Units.System.CompareStrings(global::netfunc.Units.netfunc.glnetfunc.wsurl, "") == 0)
				{
					global::netfunc.Units.netfunc.glnetfunc.wsurl = "http://www.logservice.example/logsvc/logsvc1.asmx";
				}
				this.netfunc = global::netfunc.Units.netfunc.glnetfunc;

				stage = 8;
				// The second URL (tturl) and MenuItem162 depend on whether the service URL names
				// the label portal. The following checks can still force MenuItem162 visible.
				if ((Borland.Delphi.Units.System.Pos("LABELPORTAL", global::netfunc.Units.netfunc.glnetfunc.wsurl.ToUpper()) > 0) || (Borland.Delphi.Units.System.Pos("203.0.113.219", global::netfunc.Units.netfunc.glnetfunc.wsurl.ToUpper()) > 0))
				{
					global::netfunc.Units.netfunc.glnetfunc.tturl = "http://www.labelportal.example/";
					MenuItem162.Visible = false;
				}
				else {
					global::netfunc.Units.netfunc.glnetfunc.tturl = "http://www.parcelcounter.example/";
					MenuItem162.Visible = true;
				}
				if (
		  (Borland.Delphi.Units.System.Pos("203.0.113.80", global::netfunc.Units.netfunc.glnetfunc.wsurl)  > 0)  ||
		  (Borland.Delphi.Units.System.Pos("logservice.example", global::netfunc.Units.netfunc.glnetfunc.wsurl)  > 0)  ||
		  (Borland.Delphi.Units.System.Pos("parcelcounter.example", global::netfunc.Units.netfunc.glnetfunc.wsurl)  > 0) )
		  		MenuItem162.Visible = true;
				// MenuItem163 and MenuItem164 are always set to opposite checked states, chosen
				// from the service URL.
				if (
		  (Borland.Delphi.Units.System.Pos("203.0.113.104", global::netfunc.Units.netfunc.glnetfunc.wsurl)  > 0)  ||
		  (Borland.Delphi.Units.System.Pos("logservice.example", global::netfunc.Units.netfunc.glnetfunc.wsurl)  > 0)  ||
		  (Borland.Delphi.Units.System.Pos("parcelcounter.example", global::netfunc.Units.netfunc.glnetfunc.wsurl)  > 0) )
				{
		  		MenuItem163.Checked = true;
		  		MenuItem164.Checked = false;
				}
				else
				{
		  			MenuItem163.Checked = false;
		  			MenuItem164.Checked = true;
				}
				stage = 9;
				stri = global::netfunc.Units.netfunc.glnetfunc.wsurl;
				stri = stri.ToUpper();
				// MySQL use is on by default and turned off only when CONFIG/MYSQL is "NEIN".
				global::netfunc.Units.netfunc.glnetfunc.UseMySql = true;
				stage = 10;
				if ((Borland.Delphi.Units.System.CompareStrings(global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"CONFIG", "MYSQL"), "NEIN") == 0) )
				{
					global::netfunc.Units.netfunc.glnetfunc.UseMySql = false;
				}

				// The service is stored both on the form and in glnetfunc, so other code using
				// glnetfunc reaches the same instance and URL.
				WebService = new dalvonex.LabelConfigService();
				stage = 11;
				this.WebService.Url = global::netfunc.Units.netfunc.glnetfunc.wsurl;
				stage = 12;
				global::netfunc.Units.netfunc.glnetfunc.WebService = WebService;

				stage = 13;
				autouser = this.netfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"AUTOLOGIN", "USER");
				autopassword = this.netfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"AUTOLOGIN", "PASSWORD" );
				stage = 14;
				// A stored autologin password with the "crypt:" prefix is base64-decoded. Without
				// the prefix it is used as stored.
				if ((Borland.Delphi.Units.System.Pos("crypt:",autopassword)  > 0) )
				{
					stage = 15;
					autopassword = autopassword.Replace("crypt:" , "");
					stage = 16;
					autopassword = global::netfunc.Units.netfunc.glnetfunc.frombase64(autopassword);
					stage = 17;
				}
			}
			catch(Exception E)
			{
				Borland.Delphi.Units.System.CurrentException = E;
				Exception ex = E;
				MessageBox.Show("tmaiform.initialize 2 (" + stage.ToString() + ") :" +  ex.Message);
				Borland.Delphi.Units.System.CurrentException = null;
			}
			try
			{
				wsdata = new evvano.IWebService_Routingservice();
			}
			catch(Exception E)
			{
				Borland.Delphi.Units.System.CurrentException = E;
				Borland.Delphi.Units.System.CurrentException = null;
			}
			proxyerror = false;
			wasautoproxy = false;
			this.netfunc.userprofile = "";
			// Every parameter from 1 to ParamCount is uppercased and checked as a substring, so
			// case does not matter. i is raised by one so that the loop stops after the last
			// parameter.
			if (Borland.Delphi.Units.System.ParamCount() > 0)
			{
				int firstparam = 1;
				i = Borland.Delphi.Units.System.ParamCount();
				jis = firstparam;
				if (i >= jis)
				{
					i++;
					do 
					{
						stri = Borland.Delphi.Units.System.ParamStr(jis);
						stri = stri.ToUpper();
						// AUTOPROXY uses get_auto_proxy instead of getproxy.
						if (Borland.Delphi.Units.System.Pos("AUTOPROXY", stri) > 0)
						{
							wasautoproxy = true;
							get_auto_proxy();
						}
						// NOPROXY only skips getproxy. The service keeps the proxy it was
						// constructed with.
						if (Borland.Delphi.Units.System.Pos("NOPROXY", stri) > 0)
						{
							proxyerror = true;
						}
						// The profile becomes the Windows user name with spaces replaced by
						// underscores. For example, "A B" becomes "A_B".
						if (Borland.Delphi.Units.System.Pos("AUTOUSERPROFILE", stri) > 0)
						{
							global::netfunc.Units.netfunc.glnetfunc.userprofile = System.Environment.UserName;
							global::netfunc.Units.netfunc.glnetfunc.userprofile = global::netfunc.Units.netfunc.glnetfunc.userprofile.Replace(' ', '_');
						}
						if (Borland.Delphi.Units.System.Pos("MITPLOTTEN", stri) > 0)
						{
							plotten = true;
						}
						jis++;
					}
					while(jis != i);
				}
			}

			// getproxy runs only when neither AUTOPROXY nor NOPROXY was given.
			if (!(wasautoproxy) && !(proxyerror))
			{
				getproxy();
			}
			try {
				// These objects must exist before any printing, because splitprint reads and
				// writes labeltable.
				worklabel = new TFF_Etikett(null);
				xmlsession = XmlDoc.NewXMLDocument("1.0");
				labeltable = new Borland.Vcl.TStringList();
				reprinttable = new Borland.Vcl.TStringList();
				shoptimerintervall = 0;
			}
			catch(Exception E)
			{
				Borland.Delphi.Units.System.CurrentException = E;
				Exception err = E;
				MessageBox.Show("tmainform.initialize 3 exc:" +  err.Message);
				Borland.Delphi.Units.System.CurrentException = null;
			}
	  	try
	  	{
			  check_regiecenter_dll(null,null);
	  	}
	  	catch(Exception E)
	  	{
			  Borland.Delphi.Units.System.CurrentException = E;
			  Exception err = E;
			  MessageBox.Show("Exc bei check_regiecenter :" + err.Message);
			  Borland.Delphi.Units.System.CurrentException = null;
	  	}
		}
		/// <summary>
		/// Shows btn_fetchorders only for DEPOT accounts, and only when the service answers "JA" or
		/// "YES" in any case. Any other account hides it. An exception leaves the button as it was.
		/// </summary>
		public void fetchorders_available(System.Object sender, System.EventArgs e)
		{
			string returnstring;
			try
			{
				if (Borland.Delphi.Units.System.CompareStrings( Borland.Delphi.Units.System.VariantToString(global::netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "DEPOT") == 0)
				{
					returnstring = WebService.fetchorders_available(global::netfunc.Units.netfunc.glnetfunc.SessionId ,  Borland.Delphi.Units.System.VariantToString( global::netfunc.Units.netfunc.glnetfunc.depot.Data));
					if (Borland.Delphi.Units.System.CompareStrings(returnstring, "") != 0)
					{
						returnstring = returnstring.ToUpper();
					}
					if ((Borland.Delphi.Units.System.CompareStrings(returnstring, "JA") == 0)  || 
						(Borland.Delphi.Units.System.CompareStrings(returnstring, "YES") == 0) )
					{
					btn_fetchorders.Visible = true;
					}
					else {
					btn_fetchorders.Visible = false;
					}
				}
				else {
					btn_fetchorders.Visible = false;
				}
			}
			catch(Exception E2)
			{
				Borland.Delphi.Units.System.CurrentException = E2;
				Borland.Delphi.Units.System.CurrentException = null;
			}

		}
	  /// <summary>
	  /// Returns true when the service returns a non-empty decoded user record for the current
	  /// session and user. An empty record or an exception returns false.
	  /// </summary>
	  public bool check_session_alive(System.Object sender, System.EventArgs e)
	  {
	  	bool result = default(bool);
	  	try
	  	{
		    string ox01,sidnow;
		    sidnow = global::netfunc.Units.netfunc.glnetfunc.SessionId;
		    result = false;
		    // The EXCEPTION key is cleared first, so after the call it holds only the error from
		    // this check, if there was one.
		    global::Cs5func.Units.Cs5func.set_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"SESSIONRENEW","EXCEPTION" , "");
		    ox01 = global::netfunc.Units.netfunc.glnetfunc.decodemr(global::netfunc.Units.netfunc.glnetfunc.WebService.get_webusermr(global::netfunc.Units.netfunc.glnetfunc.SessionId, Borland.Delphi.Units.System.VariantToString(global::netfunc.Units.netfunc.glnetfunc.UserId.Data)));
		    if (Borland.Delphi.Units.System.CompareStrings(ox01, "") == 0)
		    {
		       result = false;
		    }
		    else {
		       Borland.Delphi.TDateTime checktime = TDateTime.Now();
		       // A successful check records its time together with the session id it used.
		       global::Cs5func.Units.Cs5func.set_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"SESSIONRENEW" , "LASTPOSITIVECHECK" , Borland.Vcl.Units.SysUtils.DateTimeToStr(checktime) + " sid :" + sidnow);
		       result = true;
		    }
	  	}
	  	catch(Exception E2)
	  	{
			  Borland.Delphi.Units.System.CurrentException = E2;
			  Exception msgexc = E2;
			  Borland.Delphi.TDateTime failtime = TDateTime.Now();
			  // The failure time and message go to SESSIONRENEW/EXCEPTION, and result stays false.
			  global::Cs5func.Units.Cs5func.set_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath,"SESSIONRENEW" , "EXCEPTION" ,  Borland.Vcl.Units.SysUtils.DateTimeToStr(failtime) + " " +  msgexc.Message );
			  Borland.Delphi.Units.System.CurrentException = null;
	  	}
	  	return result;
	  }
	}
}
