/*
 * Builds an XML print job from the label table, sends it to a web service asynchronously, and
 * blocks in a polling loop until the request finishes, optionally sending the output to an email
 * address instead of a printer. printall_sub checks the label count against fixed and user-set
 * limits, writes a LABELFILE document with CONFIG and LABELS sections, and sums a per-label weight
 * that later sizes the wait timer and progress bars. The mailto field is shared state:
 * learnmailadr sets or clears it, printall_sub reads it to switch to PDF output and mail-mode
 * waiting, and mailall clears it after the job. The calledback and wsresult fields link the
 * asynchronous call to the polling loop.
 */
namespace Mainform
{
	using Borland.Vcl;
	using Borland.Vcl.Units;
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using netfunc.Units;

	public partial class Tmainform : System.Windows.Forms.Form
	{
		#region mail & routeaddress helpers

		/// <summary>
		/// When suppress_messages is true, the confirmation question for large jobs and the
		/// print-time notice after saving are both skipped; the limit checks still apply.
		/// </summary>
		public void printall_sub(object sender, System.EventArgs e, bool suppress_messages)
		{
			IXMLNode labelnode = null;
			IXMLNode ck_confignode = null, tempnode = null, routenode = null;

			plot_protokoll("printall start");
 
			global::netfunc.Units.netfunc.glnetfunc.wiederholungsdruck = false;
			int i = 0;
			// Accumulates a weight per label, at least 1.5 and more for some carrier ids or large
			// formats, which is later multiplied by 10 to size the wait timer and progress bars.
			float printtimefactor = 0;

			// Hard upper limit: more than 2100 table rows abort before any XML is built.
			if (labeltable.Count > 2100)
			{
				MessageBox.Show(externals.Units.externals.gettext(79)); 
				return;
			}

			// For more than 60 rows outside cb_dau_mode, answering yes diverts the job to email
			// through learnmailadr, and cancelling the address entry aborts; answering no
			// continues with normal printing.
			if ((labeltable.Count > 60) && (!cb_dau_mode.Checked) 
						&& !suppress_messages)
			{
				if (global::netfunc.Units.netfunc.glnetfunc.Frage(""
											+  externals.Units.externals.gettext(127)
											+  Convert.ToString(labeltable.Count)
											+  externals.Units.externals.gettext(128)
											+ (int)Math.Round(printtimefactor)
											+  externals.Units.externals.gettext(129) 
											+ "\r"
											+  externals.Units.externals.gettext(2059)))
				{
					if (!learnmailadr(sender, e))
					{
						MessageBox.Show(externals.Units.externals.gettext(41));
						return;
					}
				};
			};

			// Schutz gegen die Erstellung überdimensionierter Pakete
			if (tb_dbmax.Text != "")
			{
				// A value below 1 disables this check. Example: tb_dbmax "50" with 51 labels shows
				// the message with 51 and returns.
				int faktor = (int)global::netfunc.Units.netfunc.glnetfunc.stringtoint(tb_dbmax.Text);
				if ((faktor >=1) && (labeltable.Count > faktor))
				{
					MessageBox.Show(externals.Units.externals.gettext(132)+
									global::netfunc.Units.netfunc.glnetfunc.inttostr(faktor+1));
					return;
				};
			};
			//
			if (this.WindowState != FormWindowState.Minimized)
				this.netfunc.waiton(this);

			IXMLDocument xml = Borland.Vcl.Units.XmlDoc.NewXMLDocument("1.0");
			xml.Encoding = "ISO-8859-1";
			// Each node is created in its own try block, so a failed step leaves its variable
			// unchanged and the remaining steps still run.
			try
			{
				// root
				labelnode = xml.AddChild("LABELFILE");
			}
			catch (Exception)
			{
			};

			try
			{
				// ROOT>CONFIG
				ck_confignode = labelnode.AddChild("CONFIG");
			}
			catch (Exception)
			{
			};

			try
			{
				// ROOT>CONFIG>sessionid
				tempnode = ck_confignode.AddChild("SESSION_ID");
				tempnode.NodeValue = SessionId;
			}
			catch (Exception)
			{
			};

			// Prüfung auf Mailadresse
			try
			{
				// ROOT>CONFIG>mailadresse
				if (!string.IsNullOrEmpty(mailto))
				{
					tempnode = ck_confignode.AddChild("MAILTO");
					tempnode.NodeValue = mailto;
				}
			}
			catch (Exception)
			{
			};

			// Prüfung auf ADR_LEARN
			try
			{
				// ROOT>CONFIG>adrlearn
				if (cb_adr_learn.Checked)
				{
					tempnode = ck_confignode.AddChild("ADRLEARN");
					tempnode.NodeValue = "YES";
				}
			}
			catch (Exception)
			{
			};

			try
			{
				// ROOT>CONFIG>printer
				tempnode = ck_confignode.AddChild("PRINTER");
				// Mail jobs always request PDF output; otherwise the selected printer name is
				// sent.
				if (!string.IsNullOrEmpty(mailto))
				{
					tempnode.NodeValue = "PDF";
				}
				else
				{
					tempnode.NodeValue = printername.Text;
				};
			}
			catch (Exception)
			{
			};

			// From here on labelnode refers to the LABELS container; the CONFIG section stays
			// reachable through ck_confignode.
			try
			{
				// root>labels
				labelnode = labelnode.AddChild("LABELS");
			}
			catch (Exception)
			{
			};

			// Stays true unless a label with carrier id 1, 8, 27, 33 or 66, or id 36 with flag al
			// or as, appears; together with all_are_auslandslabels it decides whether NOROUTING is
			// added.
			bool nrc;
			nrc = true;

			this.waitbar1.Visible = true;
			this.waitbar1.Text = "working..";
			this.waitbar1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
			this.waitbar1.Maximum = labeltable.Count;
			this.waitbar1.Value = 0;
			StatusBar1.Panels[2].Text = "Preparing XML...";

			bool all_are_auslandslabels;

			// Starts true and is cleared by any ce or cr label, by any other label whose first
			// routing code is shorter than 3 characters, and by every converted cd label below.
			all_are_auslandslabels = (true);

			for (i = 0; i < labeltable.Count; i++)
			{
				this.waitbar1.Value = i;
				try
				{
					// Empty rows produce no LABEL node and add nothing to the weight.
					if (!string.IsNullOrEmpty(labeltable.get_Strings(i)))
					{
						// worklabel is a single shared instance reloaded from each row, so every
						// field must be set from the row before it is serialized.
						worklabel.Insertstr(labeltable.get_Strings(i));
						// ce and cr labels get their sender filled and sender and receiver swapped
						// before serialization; carrier id 20 additionally runs the tour check
						// when solltourcheck allows it.
						if	(this.netfunc.str_includes(worklabel.ff_productcode, "ce")
						||	this.netfunc.str_includes(worklabel.ff_productcode, "cr"))
						{
							all_are_auslandslabels = false;
							this.netfunc.ff_fill_absender(ref worklabel);
							this.netfunc.ff_tausch_empfaenger_absender(ref worklabel); 
							if	(worklabel.ff_ca_id == 20)
							{
								int tcheckd;
								tcheckd = 0;
								if (global::netfunc.Units.netfunc.glnetfunc.solltourcheck(worklabel))
										tcheckd = global::netfunc.Units.netfunc.glnetfunc.tour_check(ref worklabel);
								if (tcheckd != 1 || tcheckd != 2)
									all_are_auslandslabels = false;
							}  
						}
						else
						{
							// A null routing code is treated as empty and therefore counts as too
							// short.
							if  ((worklabel.ff_pos_routingcode1 ?? "").Length < 3) 
							{
								all_are_auslandslabels = false;
							}
						}; 

						tempnode = labelnode.AddChild("LABEL");

						worklabel.fillxmlnode(ref tempnode);

						int labelsizefactor = 1;
						// Flags cc or ch double the weight. Example: carrier 54 with cc adds 5.6,
						// while a default label without them adds 1.5.
						if (worklabel.ffincludes("cc") || worklabel.ffincludes("ch")) labelsizefactor=2;

						if ((worklabel.ff_ca_id == 1)
							|| (worklabel.ff_ca_id == 8 || worklabel.ff_ca_id == 27) 
							|| (worklabel.ff_ca_id == 33) || (worklabel.ff_ca_id == 66)) 
						{
							nrc = false;
							printtimefactor = (float)(printtimefactor + 1.5*labelsizefactor);
						}
						else switch (worklabel.ff_ca_id)
						{
							case 36:
							{ 
								if (worklabel.ffincludes("al")) nrc = false;
								if (worklabel.ffincludes("as")) nrc = false;
								printtimefactor = (float)(printtimefactor + 1.5*labelsizefactor);
								break;
							}
							
							case 54:
							{ 
								printtimefactor = (float)(printtimefactor + 2.8*labelsizefactor);
								break;
							}
							
							case 4:
							{ 
								printtimefactor = (float)(printtimefactor + 2.5*labelsizefactor);
								break;
							}
							default:
							{
								printtimefactor = (float)(printtimefactor + 1.5*labelsizefactor);
								break;
							}
						}
						
						// In mail mode the weight is reset to 10 after each label, so the wait
						// sizing does not grow with the label count.
						if (!string.IsNullOrEmpty(mailto)) printtimefactor = 10;

						// A cd label yields a second LABEL node: the same worklabel turned into
						// ce, with package number and weight cleared and sender and receiver
						// swapped, appended after the original node and weighted without the size
						// factor.
						if (worklabel.ffincludes("cd")) {
							worklabel.ffdelete("cd");
							worklabel.ffinsert("ce");
							all_are_auslandslabels = false;

							worklabel.ff_paket_nr="";
							worklabel.ff_pos_weight = 0;
							this.netfunc.ff_fill_absender(ref worklabel);
							this.netfunc.ff_tausch_empfaenger_absender(ref worklabel); 						
							if	(worklabel.ff_ca_id == 20)
							{
								int tcheckd;
								tcheckd = 0;
								if (global::netfunc.Units.netfunc.glnetfunc.solltourcheck(worklabel))
										tcheckd = global::netfunc.Units.netfunc.glnetfunc.tour_check(ref worklabel);
								// Only tour-check results 1 and 2 keep the flag; 0, which is also
								// the result when no check runs, clears it.
								switch (tcheckd)
								{
									case 1: 
									case 2:
										break;
									default:
									{
										all_are_auslandslabels = false;
										break;
									}
								};
							}; 

							tempnode = labelnode.AddChild("LABEL");

							worklabel.fillxmlnode(ref tempnode);
							switch (worklabel.ff_ca_id)
							{
								case 4:
								{ 
									printtimefactor = (float)(printtimefactor + 2.5);
									break;
								}
								case 54:
								{ 
									printtimefactor = (float)(printtimefactor + 2.8);
									break;
								}
								default:
								{
									printtimefactor = (float)(printtimefactor + 1.5);
									break;
								}
							} 
							if (!string.IsNullOrEmpty(mailto)) printtimefactor = 10;
						}   
					}
				}
				catch (Exception)
				{
				};
			}

			try
			{
				// NOROUTING is added when every label qualifies and nrc is still true, except for
				// one user id; two other user ids always get it, whatever the labels are.
				if 
				(
				(all_are_auslandslabels && (nrc == true) && (Borland.Delphi.Units.System.cjp(this.netfunc.UserId.Data) != "115917"))
				|| 
				((Borland.Delphi.Units.System.cjp(this.netfunc.UserId.Data) == "117386")
				|| (Borland.Delphi.Units.System.cjp(this.netfunc.UserId.Data) == "118171"))
				)
				{
					routenode = ck_confignode.AddChild("NOROUTING");
					routenode.Text = "YES";
				};
			}
			catch (Exception)
			{
			};

			// Der Paramtext wird mittels Base64 gewandelt
			try
			{
				String myparam = global::netfunc.Units.netfunc.glnetfunc.SessionId;
				// The PARAM node carries SessionId as returned by tobase64neu; the plain value
				// assigned first is overwritten.
				myparam = global::netfunc.Units.netfunc.glnetfunc.tobase64neu(global::netfunc.Units.netfunc.glnetfunc.SessionId);
				routenode = ck_confignode.AddChild("PARAM");
				routenode.Text = myparam;
			}
			catch (Exception)
			{
			};

			try
			{
				xml.XML.SaveToFile(this.netfunc.get_tempdir_name()+"printjob.xml");
			}
			catch (Exception)
			{
			};

			this.waitbar1.Visible = false;
			this.waitbar1.Maximum = labeltable.Count;
			this.waitbar1.Value = 0;

			Borland.Vcl.TStringList x = new Borland.Vcl.TStringList(); // input XML
			// The saved file is read back so that the service receives the serialized document
			// text.
			x.LoadFromFile(this.netfunc.get_tempdir_name()+"printjob.xml");
			StatusBar1.Panels[2].Text = "";
			try
			{
				// The job is stored by savetolastjob before it is sent.
				savetolastjob(sender,e);

				if (this.WindowState != FormWindowState.Minimized) this.netfunc.waitoff(this);
				if (labeltable.Count > 30 && !suppress_messages)
				{
					MessageBox.Show(externals.Units.externals.gettext(127)
							+  Convert.ToString(labeltable.Count)
							+  externals.Units.externals.gettext(128)
							+ (int)Math.Round(printtimefactor)
							+  externals.Units.externals.gettext(130) 
							+ "\r"
							+  externals.Units.externals.gettext(131));					
				};
				SBDraw.Text = "";

				if (this.WindowState != FormWindowState.Minimized) this.netfunc.waiton(this);

				if (labeltable.Count > 30)
				{
					// Timer tag and both bar values are the weight times 10 plus 200 for more than
					// 30 rows, otherwise plus 100. Example: 20 plain labels give 30 × 10 + 100 =
					// 400; mail mode gives 10 × 10 + 100 = 200.
					Borland.Vcl.TComponentHelper.set_Tag(waittimer, (object)((long)Math.Round(printtimefactor*10d) + 200L));
					this.waitbar1.Maximum = (int)Math.Round(printtimefactor*10d) + 200;
					this.waitbar1.Value = (int)Math.Round(printtimefactor*10d) + 200;
				}
				else
				{
					Borland.Vcl.TComponentHelper.set_Tag(waittimer, (object)((long)Math.Round(printtimefactor*10d) + 100L));
					this.waitbar1.Maximum = (int)Math.Round(printtimefactor*10d) + 100;
					this.waitbar1.Value = (int)Math.Round(printtimefactor*10d) + 100;
				};

				if (QuadView != null) 
				{QuadView.qv_bar2.Maximum=waitbar1.Maximum; QuadView.qv_bar2.Value=waitbar1.Maximum-waitbar1.Value;}

				// waitreason and starttime are set before the timer is enabled.
				waitreason = 1;
				this.waitbar1.Visible = true;
				waittimer.Enabled = true;
				StatusBar1.Text = "creating Labels..";
				starttime = DateTime.Now;

				Button5.Enabled = false;
				Button5.Refresh();
				ListBox1.ForeColor = SystemColors.GrayText;
				ListBox1.Refresh();

				// Cleared before the call, so only completion of this request can end the polling
				// loop below.
				calledback = false;
				WebService.Timeout = 5400000; //90 Minuten

				plot_protokoll("printall vor labelcallback");

				if (!string.IsNullOrEmpty(mailto))
				{
					// In mail mode the web service component is tagged "controlledcancel" before
					// the request starts.
					Borland.Vcl.TComponentHelper.set_Tag(WebService, (object)"controlledcancel");
				};

				// The async result is kept in wsresult, which both the wait registration and the
				// polling loop use.
				wsresult = this.WebService.Beginffgetlabelxml(x.Text, 
					new AsyncCallback(getlabelcallback), WebService);

				plot_protokoll("printall nach labelcallback 1");

				try
				{
					x.Free();
				}
				catch (Exception)
				{
				};

				plot_protokoll("printall nach labelcallback 2");

				try
				{
					xml = null;
				}
				catch (Exception)
				{
				};

				plot_protokoll("printall nach labelcallback 3");

				if (!string.IsNullOrEmpty(this.mailto))
					System.Threading.ThreadPool.RegisterWaitForSingleObject(wsresult.AsyncWaitHandle, 
						new System.Threading.WaitOrTimerCallback(WaitProc), new Taskinfo(), 10000, true);

				bool calldone;
				calldone = false;

				int cltic = 1;
				int cltint = 0;
				// Polls every 0.2 seconds via realpause; the loop has no timeout of its own and
				// ends only on calledback or, in mail mode, on IsCompleted.
				do
				{
					this.netfunc.realpause(0.2);

					if (this.calledback) //merker von call back
						calldone = true;

					if (!string.IsNullOrEmpty(this.mailto))
					{
						try
						{
							if (wsresult.IsCompleted)
								calldone = true;
						}
						catch (Exception)
						{
						};
					}

					// While minimized and waiting, the title animates: cltic reaches 3 on every
					// second pass, which advances cltint through frames 1 to 8; at 9 the default
					// case resets it to 0, so the next step starts again at frame 1.
					if (!calldone && (this.WindowState == FormWindowState.Minimized))
					{
						cltic = cltic + 1;
						if (cltic >= 3)
						{
							cltic = 1; // initialisierung
							cltint = cltint + 1;
							switch (cltint)
							{
								case 0: // Nulldarstellung
								{
									break;
								}
								case 1:
								{
									this.Text = "»   ";
									break;
								}
								case 2:
								{
									this.Text = " »  ";
									break;
								}
								case 3:
								{
									this.Text = "  » ";
									break;
								}
								case 4:
								{
									this.Text = "   »";
									break;
								}
								case 5:
								{
									this.Text = "   «";
									break;
								}
								case 6:
								{
									this.Text = "  « ";
									break;
								}
								case 7:
								{
									this.Text = " «  ";
									break;
								}
								case 8:
								{
									this.Text = "«   ";
									break;
								}
								default:
								{
									cltint = 0; // Reset
									break;
								}
							};
						}
					}
				} while(!calldone);

				plot_protokoll("printall nach labelcallback 4");
			}
			catch (Exception)
			{
				// Any exception while sending or waiting shows this fixed message, and execution
				// continues to the title reset below.
				MessageBox.Show("Ihre Label konnten aufgrund einer Störung nicht erstellt werden.\rMeistens behebt sich die Störung binnen 1 Minute von allein.\rKlicken Sie in 1 Minute nochmals auf [PRINT]");
			};
			plot_protokoll("printall ende");
			try
			{
				plot_protokoll("printall vor self.refresh");
				// Restores the title that the minimized-wait animation may have replaced.
				this.Text = "Dalvonex";
				if (this.Visible) this.Refresh();
				plot_protokoll("printall nach self.refresh");
			}
			catch (Exception)
			{
			};
		}

		/// <summary>
		/// Applies the same tb_dbmax limit, asks for an address and calls printall only if
		/// learnmailadr succeeds; mailto is cleared after a 2-second pause, so later jobs print
		/// normally again.
		/// </summary>
		public void mailall(object sender, System.EventArgs e)
		{
			// Schutz gegen die Erstellung überdimensionierter Pakete
			if (tb_dbmax.Text != "")
			{
				int faktor = (int)global::netfunc.Units.netfunc.glnetfunc.stringtoint(tb_dbmax.Text);
				if ((faktor >=1) && (labeltable.Count > faktor))
				{
					MessageBox.Show(externals.Units.externals.gettext(132)+
										 global::netfunc.Units.netfunc.glnetfunc.inttostr(faktor+1));
					return;
				};
			};
			//
			bool result;
			result = learnmailadr(sender, e);
			if (result) printall(sender,e);			
				else MessageBox.Show(externals.Units.externals.gettext(41));
			global::netfunc.Units.netfunc.glnetfunc.realpause(2);

			mailto = "";
		}

		/// <summary>
		/// Loops until two entries match case-insensitively or the user confirms cancelling,
		/// prefilled from CONFIG/MAILTO in the program ini. Returns true unless cancelled; leaving
		/// either field empty leads to the cancel question, and declining it repeats the prompt
		/// with the last entry as the default.
		/// </summary>
		public bool learnmailadr(object sender, System.EventArgs e)
		{		
			bool learnmailadr;
			String checks = null; // fuer den Wiederholer
			// hier können Labeldrucke an eine Emailadresse geschickt werden

			learnmailadr = true;
			bool OK;
			OK = false;
			bool abbruch;
			abbruch = false;
			String zw;
			zw = this.netfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath
							,"CONFIG"
							,"MAILTO");

			do
			{
				zw = global::netfunc.Units.netfunc.glnetfunc.strinput("Emailaddress", "Emailadresse"
						, zw, false);

				if (!string.IsNullOrEmpty(zw))
				{
					checks = global::netfunc.Units.netfunc.glnetfunc.strinput("Kontrolleingabe", "Emailadresse", "", false);
				}

				if (!string.IsNullOrEmpty(zw) && !string.IsNullOrEmpty(checks))
				{
					if 	(zw.ToUpper() == checks.ToUpper())
					{
						MessageBox.Show("Ihre Label werden an die Emailadresse  " + zw + " gesandt.");
						OK = true;
					}
					else
					{
						MessageBox.Show("Die Eingabe stimmten nicht überein.-bitte wiederholen (Abbrechen:Felder leer lassen)");
					};
				}
				else
				{
					if (global::netfunc.Units.netfunc.glnetfunc.Frage("Möchten Sie diesen Vorgang abbrechen ?"))
					{
						abbruch = true;
					}
				}
			} while (!(OK || abbruch));

			if 	((OK) && !string.IsNullOrEmpty(zw))
			{
				this.mailto = zw;
				try
				{
					// Storing the address prefills the next prompt; a failed write is ignored and
					// mailto stays set.
					global::Cs5func.Units.Cs5func.set_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG", "MAILTO", zw);
				}
				catch (Exception)
				{
				};
			};

			// Cancelling clears mailto, so the caller prints normally or aborts on the false
			// result.
			if (abbruch)
			{
				this.mailto = "";
				learnmailadr = false; 
			};
			
			return(learnmailadr);

		}
		#endregion
	}
}
