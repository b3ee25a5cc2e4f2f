/*
 * Looks up routing codes for one shipping label (TFF_Etikett, always passed by ref) and writes the
 * results back into it. get_routing_20 is the entry point for mode-driven routing: it reads
 * ROUTINGMODE from the ini file and either fills fixed values or calls
 * get_xml_routingcode20_dataws or get_xml_routingcode20_geo. get_xml_routingcode20_dataws fills a
 * text template from the label, sends it to a SOAP routing service and reads tour, depot and
 * related codes from the XML answer. get_xml_routingcode is a separate path: it posts the
 * consignee address as XML to WebService, lets the user pick among returned address alternatives
 * and rewrites the label address with the chosen one. Both routing methods return 1 or 2 on
 * success and 99 on failure; they report progress through the main form's protocol and write their
 * temp files in the temp directory.
 */
namespace routingonl
{
    using System;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using FFEtikett;
    using IFTMIN;
    using Mainform;
    using evvano;
    using System.Windows.Forms;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [TUnitName("routingonl")]
    public partial class TRoutingonl
    {
        public object owner;
        /// <summary>
        /// SOAP client used only by get_xml_routingcode; it must be assigned before that method
        /// runs.
        /// </summary>
        public dalvonex.LabelConfigService WebService;
        public IAsyncResult wsresult;
        /// <summary>
        /// Helper instance that supplies the user id, the stored password, field parsing, number
        /// formatting, XML reading and one of the two ini paths read by get_routing_20.
        /// </summary>
        public netfunc.Tnetfunc netfunc;
        public string usr, mandant, dbname, acc_kind;

        /// <summary>
        /// Sends the label's street, zip, optional village and town as an XML request and parses
        /// the XML reply. It returns 1 when the service confirms the address with no alternatives,
        /// or when the only alternative has match value 100. It returns 2 when the user picks an
        /// address from a list. It returns 99 when there is no usable result. On 1 or 2 the label's
        /// street, zip, town and village are overwritten, and for carrier ids 33 and 66 the routing
        /// codes are set too.
        /// </summary>
        public int get_xml_routingcode(ref TFF_Etikett llabel)
        {
			int p;
			string s1;
			TStrings l1;
			IXMLDocument xxx;
			string pc;
			string rfe;
			string stt;
			string ts1;
			IXMLNode nl;
			IXMLNode ll;
			IXMLNode pl;
			IXMLNode rll;
			IXMLNode sl;
			// House numbers stay empty unless the alternatives branch finds them; the street
			// rebuild at the end appends them only when they are non-empty.
			string ustr = "";
			string ustr2 = "";
			TStrings rc1;
			TStrings rc2;
			int i2;
			int i_1;
			// 99 is the failure default; only the success paths below lower it to 1 or 2.
			int retc = 99;

			// p starts at 0 so that the no-alternatives branch, which never asks the user, still
			// passes the p > -1 check before the write-back.
			p = 0;
			// The same document object first holds the request and is then reloaded with the
			// service reply.
			xxx = Borland.Vcl.Units.XmlDoc.NewXMLDocument("1.0");
			xxx.Encoding = "ISO-8859-1";
			nl = xxx.AddChild("addresses");
			ll = nl.AddChild("software", -1);
			ll.Text = "dalvonex";

			ll = nl.AddChild("custid", -1);
			pl = ll.AddChild("custno", -1);
			pl.Text = System.cjp(netfunc.UserId.Data);
			pl = ll.AddChild("password", -1);
			// The stored password is passed through netfunc.decodersa before it goes into the
			// request.
			pl.Text = netfunc.decodersa(System.cjp(netfunc.password.Data));

			ll = nl.AddChild("address", 1);
			pl = ll.AddChild("street", -1);
			pl.Text = llabel.ff_cse_street;
			pl = ll.AddChild("zip", -1);
			pl.Text = llabel.ff_cse_zip;
			// A village element is sent only when the label has one; street, zip and town are
			// always sent, even when empty.
			if (System.ciw(llabel.ff_cse_village, "") != 0) {
				pl = ll.AddChild("village", -1);
				pl.Text = llabel.ff_cse_village;
			}
			pl = ll.AddChild("town", -1);
			pl.Text = llabel.ff_cse_town;

			try {
				xxx.Encoding = "ISO-8859-1";
				// Any exception from the call or the parsing below goes to the outer catch. That
				// catch shows a message box, and retc keeps whatever value it had reached.
				xxx.LoadFromXML(WebService.Get_routing_dhl_germany(xxx.XML.Text));
				s1 = "";

				nl = xxx.ChildNodes.FindNode("addresses");
				ll = nl.ChildNodes.FindNode("address");
				pl = ll.ChildNodes.FindNode("routingcode1");

				// rll is preset to null so that a failed lookup counts the same as having no
				// alternatives.
				rll = null;
				try {
					rll = ll.ChildNodes.FindNode("alternatives");
				}
            catch (Exception E) {
                // Every catch in this file stores the exception in System.chf and clears it before
                // leaving. A missing node surfaces as an exception on .Text, and the catch turns
                // it into an empty field.
                System.chf = E;
                System.chf = null;
                }
				// With no alternatives, the reply's own address is packed into the same pipe
				// layout as a list line, with 100 in the first field. For example, it becomes
				// "100|Main St|12345||Town|" when the village is missing.
				if (rll == null) {
					s1 = "100|";
					try {
						s1 = s1 + ll.ChildNodes.FindNode("street").Text + "|";
					}
                catch (Exception E) {
                    System.chf = E;
                    s1 = s1 + "|";
                    System.chf = null;
                    }
					try {
						s1 = s1 + ll.ChildNodes.FindNode("zip").Text + "|";
					}
                catch (Exception E) {
                    System.chf = E;
                    s1 = s1 + "|";
                    System.chf = null;
                    }
					try {
						s1 = s1 + ll.ChildNodes.FindNode("village").Text + "|";
					}
                catch (Exception E) {
                    System.chf = E;
                    s1 = s1 + "|";
                    System.chf = null;
                    }
					try {
						s1 = s1 + ll.ChildNodes.FindNode("town").Text + "|";
					}
                catch (Exception E) {
                    System.chf = E;
                    s1 = s1 + "|";
                    System.chf = null;
                    }
					// Routing codes are taken only for carrier ids 33 and 66; any other id keeps
					// the label's routing codes unchanged.
					switch (llabel.ff_ca_id) {
						case 33:
						case 66:
							try {
								// routingcode00 is used when the cash-on-delivery amount is
								// exactly zero, routingcode01 otherwise, as in the alternatives
								// loop.
								if (llabel.ff_pos_cashservice_amount == (float) (0)) {
									llabel.ff_pos_routingcode1 = ll.ChildNodes.FindNode("routingcode00").Text;
								}
								else {
									llabel.ff_pos_routingcode1 = ll.ChildNodes.FindNode("routingcode01").Text;
								}
							}
                        catch (Exception E) {
                            System.chf = E;
                            System.chf = null;
                            }
							try {
								llabel.ff_pos_routingcode2 = ll.ChildNodes.FindNode("routingcode2").Text;
							}
                        catch (Exception E) {
                            System.chf = E;
                            System.chf = null;
                            }
							break;
					}
					// retc becomes 1 here even when some fields were missing, because each lookup
					// above fails independently to an empty value.
					retc = 1;
				}
				else if (rll != null) {
					// l1 holds the display lines offered to the user, while rc1 and rc2 hold the
					// matching routing codes at the same index.
					l1 = new TStringList();
					rc1 = new TStringList();
					rc2 = new TStringList();
					i2 = 0;
					// The loop index runs from 0 to Count - 1. When there are no children, i_1 is
					// -1 and the loop is skipped entirely.
					i_1 = rll.ChildNodes.Count - 1;
					if (i_1 >= i2) {
						for (int k = i2; k <= i_1; k++) {
							sl = rll.ChildNodes.Get(k);
							// Each line starts with the match percent formatted by nformat,
							// followed by street and zip. Here a missing matchpercent, street or
							// zip is not caught locally, so it aborts the whole method through the
							// outer catch.
							s1 = netfunc.nformat(sl.ChildNodes.FindNode("matchpercent").Text, 3, true) + "|";
							s1 = s1 + sl.ChildNodes.FindNode("street").Text + "|";
							s1 = s1 + sl.ChildNodes.FindNode("zip").Text + "|";
							try {
								ts1 = sl.ChildNodes.FindNode("village").Text;
							}
                        catch (Exception E) {
                            System.chf = E;
                            ts1 = "";
                            System.chf = null;
                            }

							try {
								stt = sl.ChildNodes.FindNode("town").Text;
							}
                        catch (Exception E) {
                            System.chf = E;
                            stt = "";
                            System.chf = null;
                            }
							// The routing code variant depends on the cash-on-delivery amount:
							// routingcode00 when it is exactly zero, routingcode01 otherwise.
							// Either one may be absent, and then an empty code is added for this
							// alternative.
							try {
								if (llabel.ff_pos_cashservice_amount == (float) (0)) {
									rc1.Add(sl.ChildNodes.FindNode("routingcode00").Text);
								}
								else {
									rc1.Add(sl.ChildNodes.FindNode("routingcode01").Text);
								}
							}
                        catch (Exception E) {
                            System.chf = E;
                            rc1.Add("");
                            System.chf = null;
                            }
							try {
								rc2.Add(sl.ChildNodes.FindNode("routingcode2").Text);
							}
                        catch (Exception E) {
                            System.chf = E;
                            rc2.Add("");
                            System.chf = null;
                            }
							// The house numbers are read from the address node, not from the
							// alternative, so every iteration reads the same values.
							try {
								ustr = ll.ChildNodes.FindNode("housenumber").Text;
							}
						catch (Exception E) {
							System.chf = E;
							ustr = "";
							System.chf = null;
								}
							try {
								ustr2 = ll.ChildNodes.FindNode("housenumber2").Text;
							}
						catch (Exception E) {
							System.chf = E;
							ustr2 = "";
							System.chf = null;
								}
							// A village equal to the town is blanked, so "Town|Town" shows as
							// "|Town" and identical entries merge in the duplicate check below.
							if (System.ciw(ts1, stt) == 0) {
								ts1 = "";
							}
							s1 = s1 + ts1 + "|";
							s1 = s1 + stt + "|";
							// Identical display lines are added only once, and the routing codes
							// of a dropped duplicate are removed again, so a chosen index p
							// points to the same position in rc1 and rc2.
							if (l1.IndexOf(s1) < 0) {
								l1.Add(s1);
							}
							else {
								rc1.Delete(rc1.Count - 1);
								rc2.Delete(rc2.Count - 1);
							}
						}
					}
					// The user is not asked only when there is exactly one line and that line
					// starts with "100|". Otherwise GetChoice shows the list, even for a single
					// imperfect match.
					if (l1.Count == 1) {
						if (System.Pos("100|", l1.get_Strings(0)) == 1) {
							p = 0;
							retc = 1;
						}
						else {
							p = global::netfunc.Units.netfunc.glnetfunc.GetChoice(l1, 33, "");
						}
					}
					else {
						p = global::netfunc.Units.netfunc.glnetfunc.GetChoice(l1, 33, "");
					}
					// A negative choice means nothing was selected, and the result is set to 99.
					if (p > -1) {
						s1 = l1.get_Strings(p);
						// p indexes rc1 and rc2 directly, which relies on the duplicate removal
						// having kept the three lists aligned.
						switch (llabel.ff_ca_id) {
							case 33:
							case 66:
								llabel.ff_pos_routingcode1 = rc1.get_Strings(p);
								llabel.ff_pos_routingcode2 = rc2.get_Strings(p);
								break;
						}
					}
					else {
						retc = 99;
					}
					// retc becomes 2 whenever s1 is non-empty. With no selection, s1 still holds
					// the last built line, so retc is 2 even after the 99 above.
					if (System.ciw(s1, "") != 0) {
						retc = 2;
					}
					// The lists are freed only on the normal path; an exception before this point
					// skips these calls.
					l1.Free();
					rc1.Free();
					rc2.Free();
				}
				// Write-back needs both a non-empty line and a valid index.
				if (System.ciw(s1, "") != 0 && p > -1) {
					// The fields are read back in the order they were appended: after the match
					// value come street, zip, village and town.
					pc = netfunc.str_getfield(s1, '|', 2);
					rfe = netfunc.str_getfield(s1, '|', 3);
					stt = netfunc.str_getfield(s1, '|', 4);
					ts1 = netfunc.str_getfield(s1, '|', 5);
					// Both branches perform the same rewrite: street plus house numbers, then zip,
					// then town, and village only when it differs from the town.
					if (retc == 2) {
						llabel.ff_cse_street = pc;
						if (System.ciw(ustr, "") != 0) {
							// CUTZERO is applied to the first house number only, and the result is
							// checked again because it may come back empty.
							ustr = netfunc.CUTZERO(ustr);
						}
						if (System.ciw(ustr, "") != 0) {
							llabel.ff_cse_street = llabel.ff_cse_street + " " + ustr;
						}

						if (System.ciw(ustr2, "") != 0) {
							llabel.ff_cse_street = llabel.ff_cse_street + " " + ustr2;
						}

						llabel.ff_cse_zip = rfe;
						llabel.ff_cse_town = ts1;
						llabel.ff_cse_village = "";
						// The comparison ignores case, so a village such as "TOWN" beside town
						// "Town" is dropped.
						if (System.ciw(stt.ToUpper(), ts1.ToUpper()) != 0) {
							llabel.ff_cse_village = stt;
						}
					}
					else {
						llabel.ff_cse_street = pc;
						if (System.ciw(ustr, "") != 0) {
							ustr = netfunc.CUTZERO(ustr);
						}
						if (System.ciw(ustr, "") != 0) {
							llabel.ff_cse_street = llabel.ff_cse_street + " " + ustr;
						}

						if (System.ciw(ustr2, "") != 0) {
							llabel.ff_cse_street = llabel.ff_cse_street + " " + ustr2;
						}

						llabel.ff_cse_zip = rfe;
						llabel.ff_cse_town = ts1;
						llabel.ff_cse_village = "";
						if (System.ciw(stt.ToUpper(), ts1.ToUpper()) != 0) {
							llabel.ff_cse_village = stt;
						}
					}
				}
				else {
					// Reached when s1 is empty or no entry was chosen.
					retc = 99;
				}
			}
        catch (Exception E) {
            System.chf = E;
            MessageBox.Show(E.Message);
            System.chf = null;
            }
			 
			return retc;
        }

		/// <summary>
		/// Builds a request from the embedded text resource DATAROUTINGSRC.TXT. It replaces
		/// placeholders in each line, runs the result through TIFTMIN.line_filldata_sub and posts
		/// it to the routing service. It then reads ERROR or TOUR data from the XML reply. It
		/// returns 1 only when a TOUR value is found. Otherwise it returns 99, with ff_errmsg
		/// holding the service error or a fixed message after an exception.
		/// </summary>
		public int get_xml_routingcode20_dataws(ref TFF_Etikett llabel)
		{
			TStringList instr;
			string outstr;
			int i;
			int l;
			int retc = 99;

			instr = new TStringList();
			// The template is loaded line by line and edited in place; the edited lines later form
			// the request body through instr.Text.
			instr.LoadFromStream( (TStream )Assembly.GetExecutingAssembly().GetManifestResourceStream("DATAROUTINGSRC.TXT"));
			IWebService_Routingservice rs = null;
			TIFTMIN iftmin;

			iftmin = new TIFTMIN();
			// The two-letter country code falls back to ff_cse_cc, and then to "DE", before the
			// template is filled.
			if (System.ciw(llabel.ff_cse_cc2, "") == 0) {
				if (System.ciw(llabel.ff_cse_cc, "") != 0) {
					llabel.ff_cse_cc2 = llabel.ff_cse_cc;
				}
				else {
					llabel.ff_cse_cc2 = "DE";
				}
			}
			// An empty depot or partner customer number is taken from the global netfunc instance.
			if ((( System.ciw(llabel.FF_Depot, "") == 0 ) && ( System.ciw(llabel.FF_Depot, "") == 0 ))) {
				llabel.FF_Depot = System.cjp(global::netfunc.Units.netfunc.glnetfunc.depot.Data);
			}
			if ((( System.ciw(llabel.ff_ppcustno, "") == 0 ) && ( System.ciw(llabel.ff_ppcustno, "") == 0 ))) {
				llabel.ff_ppcustno = System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data);
			}
			llabel.ff_errmsg = "";
			IXMLDocument xxx;
			string s;
			string wstr;
			string dstr;
			string gewicht;
		
			s = "";
			// The account number is uppercased and any "AG_" removed, so "ag_123" becomes "123";
			// an empty account number stays empty.
			s = llabel.ff_in_acc_no;
			if (System.ciw(s, "") != 0) {
				s = s.ToUpper();
				s = s.Replace("AG_","");
			}
			// The weight is formatted and its decimal point replaced by a comma before it is
			// inserted as $ff_pos_weight.
			gewicht = global::netfunc.Units.netfunc.glnetfunc.floattostrf(llabel.ff_pos_weight, 4, 2);
			gewicht = gewicht.Replace('.', ',');
			// The pack id is position and colli count, for example "2/5" for the second of five
			// packages.
			wstr = global::netfunc.Units.netfunc.glnetfunc.inttostr(llabel.ff_pos_no) + "/" + global::netfunc.Units.netfunc.glnetfunc.inttostr(llabel.ff_spmt_colli_count);
			i = 0;
			l = instr.Count - 1;
			if (l >= i) {
				for (; i <= l; ) {
					outstr = instr.get_Strings(i);
					// The depot is converted to an integer and back before it replaces $ff_depot;
					// it is recomputed on each line with the same result.
					dstr = global::netfunc.Units.netfunc.glnetfunc.inttostring(global::netfunc.Units.netfunc.glnetfunc.stringtoint(llabel.FF_Depot));
					outstr = outstr.Replace("$ff_depot", dstr);
					outstr = outstr.Replace("$ff_user", System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data));
					outstr = outstr.Replace("$ag_no", s);
					outstr = outstr.Replace("$ff_pos_weight", gewicht);
					outstr = outstr.Replace("$pack_id", wstr);
					// After the fixed placeholders are replaced, line_filldata_sub fills each line
					// from the label.
					iftmin.line_filldata_sub(ref outstr, 0, llabel);
					instr.set_Strings(i, outstr);
					i++;
				}
			}
			// iftmin is freed before the network call because only the template filling used it.
			iftmin.Free();
			try {
				Tmainform mainform;
				// Saving the request copy is only for logging; any failure, including the owner
				// cast, is swallowed.
				mainform = (Tmainform )global::netfunc.Units.netfunc.glnetfunc.owner;
                                mainform.plot_protokoll("RoutingOnline save to file " + global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name() + "datarouting.out");
				instr.SaveToFile(global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name() + "datarouting.out");
				mainform.plot_protokoll("RoutingOnline saved ok");
			}
        catch (Exception E) {
            System.chf = E;
            System.chf = null;
            }
			try {
                Tmainform mainform1;
                mainform1 = (Tmainform )global::netfunc.Units.netfunc.glnetfunc.owner;
                mainform1.plot_protokoll("RoutingOnline start Syvitra-Routing.create");
                // If creation or the ini read throws, rs may stay null and the next block ends in
                // its catch.
                rs = new IWebService_Routingservice();
                // die feste Adresse des Routingdienstes, wenn [CONFIG] ROUTINGURL eine andere nennt
                string rurl = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG", "ROUTINGURL");
                // An empty ROUTINGURL leaves the service's built-in URL in place.
                if (System.ciw(rurl, "") != 0)
                    rs.Url = rurl;
            }
        catch (Exception E) {
            System.chf = E;
            System.chf = null;
            }

			try {
			    Tmainform mainform3;
			    mainform3 = (Tmainform )global::netfunc.Units.netfunc.glnetfunc.owner;
				mainform3.plot_protokoll("RoutingOnline start "
					+ "Syvitra-Routing.URL:" +((WebClientProtocol)rs).Url );
				// The whole filled template is sent as one string.
				outstr = rs.WSRouting(instr.Text,"","<routing-user>","<routing-password>");
                                mainform3.plot_protokoll("RoutingOnline ende Syvitra-Routing.wsrouting");
                // An empty answer is only logged here; parsing continues.
                if (System.ciw(outstr, "") == 0) {
                                    mainform3.plot_protokoll("RoutingOnline Syvitra ERR: LEERE Antwort vom Server");
                }
                xxx = Borland.Vcl.Units.XmlDoc.NewXMLDocument("1.0");
                xxx.LoadFromXML(outstr);
                // The raw answer replaces the template text so that dataout.txt contains the
                // response.
                instr.Text = outstr;
                mainform3.plot_protokoll("RoutingOnline start Syvitra-Routing.wsrouting.step 3");
                try {
                    mainform3.plot_protokoll("RoutingOnline save to file " + global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name() + "dataout.txt");
                    instr.SaveToFile(global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name() + "dataout.txt");
                    mainform3.plot_protokoll("RoutingOnline saved ok");
                }
            catch (Exception E) {
                System.chf = E;
                System.chf = null;
                }
                mainform3.plot_protokoll("RoutingOnline start Syvitra-Routing.wsrouting.step 4");
                // A non-empty ERROR under OUTPUT takes precedence; otherwise the TOUR under
                // OUTPUT/DATA decides success.
                outstr = this.netfunc.get_xmlstr(xxx, "input.xml", "OUTPUT", "ERROR", "", "");
                mainform3.plot_protokoll("RoutingOnline start Syvitra-Routing.wsrouting.step 5");
                outstr = outstr.Trim();
                if (System.ciw(outstr, "") == 0) {
                    outstr = this.netfunc.get_xmlstr(xxx, "input.xml", "OUTPUT", "DATA", "TOUR", "");
                    if (System.ciw(outstr, "") != 0) {
                        retc = 1;
                        // TOUR is read again instead of reusing outstr. The depot comes from
                        // DEPOT/AUSSCAN and the reference from DEPOT/RICHTUNG.
                        llabel.ff_pos_routingcode1 = this.netfunc.get_xmlstr(xxx, "input.xml", "OUTPUT", "DATA", "TOUR", "");
                        llabel.ff_pos_routing_depot = this.netfunc.get_xmlstr(xxx, "input.xml", "OUTPUT", "DATA", "DEPOT", "AUSSCAN");
                        llabel.ff_pos_routing_ref = this.netfunc.get_xmlstr(xxx, "input.xml", "OUTPUT", "DATA", "DEPOT", "RICHTUNG");
                        try {
                            // The two MEDDEX values are optional; a failed read leaves the label
                            // field unchanged.
                            llabel.ff_pos_psl1 = this.netfunc.get_xmlstr(xxx, "input.xml", "OUTPUT", "MEDDEX", "LINIE", "");
                        }
                catch (Exception E) {
                    System.chf = E;
                    System.chf = null;
                    }
                        try {
                            llabel.ff_pos_psl2 = this.netfunc.get_xmlstr(xxx, "input.xml", "OUTPUT", "MEDDEX", "DEPOT", "");
                        }
                catch (Exception E) {
                    System.chf = E;
                    System.chf = null;
                    }
                    }
                }
                else {
                    // The trimmed service error text is passed to the caller through ff_errmsg,
                    // and retc stays 99.
                    llabel.ff_errmsg = outstr;
                }
                mainform3.plot_protokoll("RoutingOnline start Syvitra-Routing.ende ohne exception");
            }
            catch (Exception E) {
                System.chf = E;
                // Any exception in the call or parsing produces this fixed message and is logged
                // with its text.
                llabel.ff_errmsg = "Tour nicht gefunden" ;
                ((Tmainform )global::netfunc.Units.netfunc.glnetfunc.owner).plot_protokoll("RoutingOnline exception :" + E.Message);
                System.chf = null;
            }
            // Both the string list and the service object are released on every path that reaches
            // here.
            instr.Free();
            TObjectHelper.Free(rs);


            return retc;
        }

        /// <summary>
        /// Returns 0 when no known routing mode is configured, which differs from the 99 the
        /// routing methods return on failure.
        /// </summary>
        public int get_routing_20(ref TFF_Etikett llabel)
        {
            string s;
            int retc = 0;

            // For two specific user ids, when the label includes "ce", fixed routing values are
            // set and 1 is returned without any service call.
            if (System.ciw(System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), "117386") == 0 && llabel.ffincludes("ce")) {
                llabel.ff_pos_routingcode1 = "HER00";
                llabel.ff_pos_routingcode2 = "099";
                llabel.ff_pos_routing_depot = "099";
                llabel.ff_pos_psl1 = "0000";
                llabel.ff_pos_psl2 = "099";
                llabel.ff_pos_routing_ref = "HER";
                return 1;
            }
            if (System.ciw(System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), "118171") == 0 && llabel.ffincludes("ce")) {
                llabel.ff_pos_routingcode1 = "HER00";
                llabel.ff_pos_routingcode2 = "099";
                llabel.ff_pos_routing_depot = "099";
                llabel.ff_pos_psl1 = "0000";
                llabel.ff_pos_psl2 = "099";
                llabel.ff_pos_routing_ref = "HER";
                return 1;
            }
            s = "";
            // ROUTINGMODE is read first from the global netfunc's ini path and, if empty there,
            // from this instance's ini path.
            s = netfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG20", "ROUTINGMODE");
            if (System.ciw(s, "") == 0) {
                s = netfunc.get_inistring(netfunc.ProgramIniPath, "CONFIG20", "ROUTINGMODE");
            }
			if (( System.ciw(s, "") != 0 ) && ( System.ciw(s, "") != 0 ))
			{
				// The mode is matched case-insensitively by name or number: GEE or 2 selects the
				// data web service, GEO or 3 the geo variant, and any other value leaves retc at
				// 0.
				if (( System.ciw(s.ToUpper(), "GEE") == 0 ) || ( System.ciw(s.ToUpper(), "2") == 0 ))
				{
					retc = get_xml_routingcode20_dataws(ref llabel);
				}
				else if (( System.ciw(s.ToUpper(), "GEO") == 0 ) || ( System.ciw(s.ToUpper(), "3") == 0 ))
				{
					retc = get_xml_routingcode20_geo(ref llabel);
				}
			}

            return retc;
        }

        /// <summary>
        /// The remaining methods delegate to TObjectHelper, letting Delphi-style code treat this
        /// class like a VCL TObject.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        public ClassRef ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        public static string ClassName(RoutingonlMetaclass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        public static bool ClassNameIs(RoutingonlMetaclass Self, string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        public static ClassRef ClassParent(RoutingonlMetaclass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        public static Type ClassInfo(RoutingonlMetaclass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        public static bool InheritsFrom(RoutingonlMetaclass Self, ClassRef AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        public static MemberInfo MethodAddress(RoutingonlMetaclass Self, string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        public static string MethodName(RoutingonlMetaclass Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress(string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        [ComVisible(false), CLSCompliant(false)]
        public class RoutingonlMetaclass : ClassRef
        {
            /// <summary>
            /// Prototype is created once by the static constructor and serves as the class
            /// reference for TRoutingonl.
            /// </summary>
            public static RoutingonlMetaclass Prototype;

            public RoutingonlMetaclass()
            {
                // The instance type handle ties this class reference to TRoutingonl.
                this.FInstanceTypeHandle = typeof(TRoutingonl).TypeHandle;
            }

            static RoutingonlMetaclass()
            {
                Prototype = new RoutingonlMetaclass();
            }

            /// <summary>
            /// Creating an instance through the class reference calls the parameterless
            /// constructor, so fields such as WebService and netfunc still need to be set
            /// afterwards.
            /// </summary>
            public virtual object CreateInstance()
            {
                object obj2 = new TRoutingonl();
                return obj2;
            }
        }
    }
}
