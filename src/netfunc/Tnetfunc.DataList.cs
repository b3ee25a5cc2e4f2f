/*
 * These are helper methods on Tnetfunc for a form-based client that talks to a web service.
 * Datalist picks a server table from a numeric kind, fetches its rows into a Tdatenliste form, and
 * sets up that form's grid, menu, caption and column defaults for the kind before showing it.
 * get_abliefernachweis starts an asynchronous PDF request and pumps window messages until
 * get_abliefernachweis_callback sets the shared callbackaufgerufen flag after saving, printing or
 * opening the PDF. The file also has a date-string converter, a text edit dialog, a log writer,
 * and an XML node remover that works up to four levels deep.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using dalvonex;
using static Borland.Delphi.Units.System;

namespace netfunc {
	public partial class Tnetfunc {
		
		/// <summary>
		/// Opens a data list window for one list kind. kkind picks the server table and the menu
		/// and caption. hs is the SQL text sent to the service, except for kind 16, where it is a
		/// customer number. editable, ttop and lleft set grid editing and the window position. When
		/// the fetch yields no rows, the form is freed without being shown.
		/// </summary>
		public void Datalist(DataRow sourcerow, string hs, bool editable, int kkind, int ttop, int lleft) {
			datenliste.Tdatenliste dl = new datenliste.Tdatenliste();
			dl.owner = this.owner;
			dl.netfunc = this;
			dl.WebService = this.WebService;
			dl.kind = kkind;
			// AUSWERTUNG is the table used for any kind the switch does not list. The name must
			// match a table inside the returned dataset, because rows are counted and bound
			// through it.
			dl.tabname = "AUSWERTUNG";
			string custno = null;
			switch (kkind) {
					case 5 :
						dl.tabname = "WEBUSER";
						break;
					case 8 :
						dl.tabname = "FFNUMMERNKREISE";
						break;
					case 9 :
						dl.tabname = "IDWENDE";
						break;
					case 11 :
						dl.tabname = "AGNO_PPCUSTNO";
						break;
					case 15 :
						dl.tabname = "FFTARIFREF";
						break;
					case 16 :
						// For kind 16 the incoming hs is a customer number. It is kept in custno
						// for the KDRT_CUSTNO default set later, and hs is rebuilt as a query
						// filtered on that number, quoted by quotedstr.
						custno = hs;
						hs = "select * from FFADR_ROUTING WHERE KDRT_CUSTNO = " + quotedstr(custno);
						dl.tabname = "FFADR_ROUTING";
						break;
					case 17 :
						dl.tabname = "RECHNUNGEN";
						break;
					case 18 :
						dl.tabname = "RECHNUNGSPOSITIONEN";
						break;
				case 19 :
					dl.tabname = "FETCHORDERS";
					break;
			}
					int ii = 0;
					try {
						// 5400000 ms is 90 minutes. It is set before the blocking service call.
						WebService.Timeout = 5400000;
					if (kkind == 19)
                    {
						// Kind 19 uses a dedicated fetch call with fixed arguments and the depot
						// value instead of SQL. Every other kind sends the encoded session id and
						// the encoded query text.
						dl.Dataset1 = datasetfromstr(WebService.get_fetchorders(SessionId, "20", "00049", cjp(depot.Data), "", "105", "FETCHORDERS"), true);
                    }
					else
                    {
						dl.Dataset1 = datasetfromstr(WebService.get_datasetmr(encodersa(this.SessionId, false), encodemr(hs), dl.tabname), true);
					}
						// ii stays 0 when the call throws or returns no dataset, which leads to
						// the no-records branch below.
						if (dl.Dataset1 != null)ii = dl.Dataset1.Tables[dl.tabname].Rows.Count; else ii = 0;
					}
					catch (Exception gk)
					{
						System.Exception exc1 = gk;
						MessageBox.Show("exc1:" + exc1.Message);
					}
			
					if(ii == 0) {
						// gettext(54) supplies the no-records message. Both the unused form and
						// this object's WebService are then freed.
						MessageBox.Show(externals.Units.externals.gettext(54));
						TObjectHelper.Free(dl);
						TObjectHelper.Free(this.WebService);
					}
					else {
						 dl.dlgfunc = kkind;
						 dl.netfunc = this;
						 dl.dt = dl.Dataset1.Tables[dl.tabname];
						 // The view comes from the dataset's DefaultViewManager. Editing is
						 // switched on or off on both the view and the grid, so the two agree.
						 dl.dv = dl.Dataset1.DefaultViewManager.CreateDataView(dl.dt);
						 dl.dv.AllowEdit = editable;
						 dl.DataGrid1.ReadOnly = ! editable;
						 dl.DataGrid1.DataSource = dl.dv;
						
						dl.sourcerow = sourcerow;
						// The encoded query is kept on the form in sqlstr, after passing through
						// cjo.
						dl.sqlstr.Data = cjo(encodemr(hs));
						dl.StatusBar1.Text = dl.dt.Rows.Count.ToString() + " records found";
						// Each kind chooses its context menu and caption. Some kinds also set
						// column defaults, so new grid rows arrive pre-filled, and some replace
						// the grid's table styles.
						switch(kkind) {
							case 1:
								dl.DataGrid1.ContextMenu = dl.custmenu;
								dl.Text = externals.Units.externals.gettext(45);
								break;
							case 2:
								dl.DataGrid1.ContextMenu = dl.custmenu;
								dl.Text = externals.Units.externals.gettext(46);
								break;
							 case 3:
								 dl.DataGrid1.ContextMenu = dl.custmenu;
								 dl.Text = externals.Units.externals.gettext(47);
								 break;
							 case 4:
								 dl.DataGrid1.ContextMenu = dl.paketemenu;
								// ciw is used throughout this file as a comparison that yields 0
								// on a match; for example, ciw(x, "") == 0 tests for empty. So
								// MenuItem24 becomes visible only for DEPOT accounts.
								if(ciw(cjp(acc_kind.Data), "DEPOT") == 0)
									 dl.MenuItem24.Visible = true;
								 dl.Text = externals.Units.externals.gettext(48);
								
								 dl.DataGrid1.TableStyles.Clear();
								 DataGridTableStyle dgts = new DataGridTableStyle();
								 // A table style applies only when its MappingName equals the
								 // bound table name. Upper-casing it matches the upper-case table
								 // names set above, and the STATUS lookup below finds the style by
								 // that name.
								 dgts.MappingName = (dl.tabname ?? "").ToUpper();
								 dgts.ColumnHeadersVisible = false;
								 dl.DataGrid1.TableStyles.Add(dgts);

								 dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["STATUS"].HeaderText = "Status";
								
								break;
							
							case 5:
								 dl.DataGrid1.ContextMenu = dl.Mastermenu;
								 dl.Text = "Master";
								break;
							 case 6:
								 dl.DataGrid1.ContextMenu = dl.depotmenu;
								 dl.Text = "Depot";
								break;
							 case 7:
								 dl.DataGrid1.ContextMenu = dl.custmenu;
                                dl.Text = externals.Units.externals.gettext(49);
                                break;
							 case 8:
								 dl.DataGrid1.ContextMenu = dl.nummernkreismenu;
								 dl.Text = externals.Units.externals.gettext(50);
								 // New rows get mandant. For DEPOT, MASTER or GOD accounts,
								 // NK_PPKDNR also defaults to the user id.
								 dl.dt.Columns["NK_MANDANT"].DefaultValue = mandant;
							
								if(ciw(cjp(acc_kind.Data), "DEPOT") == 0 || ciw(cjp(acc_kind.Data), "MASTER") == 0 || ciw(cjp(acc_kind.Data), "GOD") == 0)
									 dl.dt.Columns["NK_PPKDNR"].DefaultValue = UserId;
								
								 dl.dt.Columns["NK_FF_ID"].DefaultValue = "34";
								 dl.dt.Columns["NK_LAND"].DefaultValue = "00049";
								 dl.dt.Columns["NK_PRODUKT"].DefaultValue = "a~";
								break;
							 case 9:
								 dl.DataGrid1.ContextMenu = dl.Datenmenu;
								 dl.Text = externals.Units.externals.gettext(51);
								 // IDENTCODE becomes the table's single, unique primary key. The
								 // loop below then sets AllowDBNull to true on every column.
								 DataColumn[] prkeys1 = new DataColumn[1];
								 prkeys1[0] = new System.Data.DataColumn();
								 prkeys1[0] = dl.dt.Columns["IDENTCODE"];
								 prkeys1[0].Unique = true;
								 dl.dt.PrimaryKey = prkeys1;
								for(int j = 0, loopTo = dl.dt.Columns.Count - 1; j <= loopTo; j++)
									 dl.dt.Columns[j].AllowDBNull = true;
								break;
							 case 10:
								try
								{
									dl.DataGrid1.ContextMenu = dl.adrlistmenu;
									 dl.Text = externals.Units.externals.gettext(52);
									 // Case 10 has its own try, because the column lookups below
									 // throw when a named column is absent or a key column holds
									 // nulls. The composite key is CUSTNO, ACTIVE and ADRCUSTNO.
									 DataColumn[] prkeys2 = new DataColumn[3];
									 prkeys2[0] = new System.Data.DataColumn();
									 prkeys2[0] = dl.dt.Columns["CUSTNO"];
									 prkeys2[1] = new System.Data.DataColumn();
									 prkeys2[1] = dl.dt.Columns["ACTIVE"];
									 prkeys2[2] = new System.Data.DataColumn();
									 prkeys2[2] = dl.dt.Columns["ADRCUSTNO"];
									 dl.dt.PrimaryKey = prkeys2;
									for(int j = 0, loopTo1 = dl.dt.Columns.Count - 1; j <= loopTo1; j++)
										 dl.dt.Columns[j].AllowDBNull = true;
									// CUSTNO and BELONGSTOCUSTNO are set to Hidden column mapping.
									dl.Dataset1.Tables[dl.tabname].Columns["CUSTNO"].ColumnMapping = MappingType.Hidden;
									dl.Dataset1.Tables[dl.tabname].Columns["BELONGSTOCUSTNO"].ColumnMapping = MappingType.Hidden;
									 dl.DataGrid1.TableStyles.Clear();
									 DataGridTableStyle dgts1 = new DataGridTableStyle();
									 dl.DataGrid1.TableStyles.Add(dgts1);
								   
									dgts1.MappingName = (dl.tabname ?? "").ToUpper();
									 dgts1.ColumnHeadersVisible = true;
									 dgts1.RowHeadersVisible = true;
									 dgts1.AllowSorting = true;
									 dgts1.ReadOnly = false;
									 dgts1.ForeColor = Color.Black;
									dgts1.BackColor = Color.WhiteSmoke;
									dgts1.AlternatingBackColor = Color.LightGray;
									dgts1.HeaderBackColor = Color.DarkGray;
									dgts1.HeaderForeColor = Color.White;
									dgts1.GridLineColor = Color.BlueViolet;
									dgts1.GridLineStyle = System.Windows.Forms.DataGridLineStyle.Solid;
									dgts1.SelectionForeColor = Color.White;
									dgts1.SelectionBackColor = Color.MediumAquamarine;
									dgts1.HeaderFont = dl.DataGrid1.Font;
									dgts1.PreferredRowHeight = dl.DataGrid1.PreferredRowHeight;
									// One text-box column style is added per data column, so style
									// index x stays in step with column index j. A column named
									// CUSTNO or CUSTNOBELONGSTO still gets a style, but it
									// receives no mapping name or formatting.
									for(int j = 0, loopTo2 = dl.dt.Columns.Count - 1; j <= loopTo2; j++) {
										DataColumn dc = dl.dt.Columns[j];
										int x = dgts1.GridColumnStyles.Add(new System.Windows.Forms.DataGridTextBoxColumn());
										DataGridTextBoxColumn tc = (DataGridTextBoxColumn)dgts1.GridColumnStyles[x];
										if((dc.ColumnName ?? "").ToUpper() != "CUSTNO" && (dc.ColumnName ?? "").ToUpper() != "CUSTNOBELONGSTO") {
											DataGridColumnStyle gc = dgts1.GridColumnStyles[x];
											// DataType.ToString gives the full type name, such as
											// System.DateTime. That makes the Pos check match date
											// columns, which get the general date/time format "G".
											if(Pos("DATETIME", (dc.DataType.ToString() ?? "").ToUpper()) > 0)
												 tc.Format = "G";
											gc.Width = 100;
											// Any non-string type, such as System.Int32, is
											// right-aligned and given header text "hdr". The try
											// below prefixes the column name, so an Int32 column
											// COUNT is headed COUNThdr. String columns stay
											// left-aligned with their default header text.
											if(Pos("STRING", (dc.DataType.ToString() ?? "").ToUpper()) == 0) {
											
												gc.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
												gc.HeaderText = "hdr";
											}
											else gc.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
											gc.NullText = "(leer)";
											gc.ReadOnly = false;
											
											TextBox tb = tc.TextBox;
											tb.ForeColor = Color.Red;
											tb.BackColor = Color.Yellow;
											tb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
											tb.ContextMenu = null;
											try
											{
												DataGridColumnStyle cs = dgts1.GridColumnStyles[x];
												cs.MappingName = dc.ColumnName;
												cs.HeaderText = dc.ColumnName + cs.HeaderText;
											}
											catch(Exception) {
											}
										}
									}
									// Headers are renamed by column name. Each lookup needs that
									// ADR column to exist with a mapped style; a missing one
									// throws into the catch below.
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRCUSTNO"].HeaderText = "Kdnr";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRNAME1"].HeaderText = "Name1";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRNAME2"].HeaderText = "Name2";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRNAME3"].HeaderText = "Name3";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRSTREET"].HeaderText = "Strasse";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRCC"].HeaderText = "Landkurz";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRZIPCODE"].HeaderText = "Plz";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRTOWN"].HeaderText = "Ort";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRPHONE"].HeaderText = "Tel";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRPHONEMOBILE"].HeaderText = "MobilTelNr";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRFAX"].HeaderText = "Fax";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRMAIL"].HeaderText = "Email";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRREF1"].HeaderText = "Referenz1";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRREF2"].HeaderText = "Referenz2";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADRREF3"].HeaderText = "Referenz3";
									dl.DataGrid1.TableStyles[dl.tabname].GridColumnStyles["ADREMARK"].HeaderText = "Bemerkung";
									 
									// This binds the grid to the dataset and table name, replacing
									// the DataView data source assigned earlier for this kind.
									dl.DataGrid1.SetDataBinding(dl.Dataset1, dl.tabname);
								}
								catch(System.Exception gk) {
									System.Exception exc2 = gk;
									// The null-value case is recognised by matching the text of
									// the exception message, which must contain both "hat null
									// Werte" and ADRCUSTNO.
									if(Pos("hat null Werte", exc2.Message) > 0 && Pos("ADRCUSTNO", exc2.Message) > 0)
										MessageBox.Show("Die letzte Zeile hat in der Spalte ADRCUSTNO einen (NUll)-Wert\rBitte tragen Sie dort eine Kundennummer ein.");
									else MessageBox.Show("exc2:" + exc2.Message);
								}
								break;
							 case 11:
								 dl.DataGrid1.ContextMenu = dl.Datenmenu;
								 dl.Text = "AG-No<->PPCUSTNO";
								 dl.dt.Columns["AP_MANDANT"].DefaultValue = mandant;
								 dl.dt.Columns["AP_AG_NO"].DefaultValue = "000";
								 dl.dt.Columns["AP_PPCUSTNO"].DefaultValue = "115nnn";
								break;
							 case 13:
								 dl.DataGrid1.ContextMenu = dl.Datenmenu;
								break;
							 case 14:
								 dl.DataGrid1.ContextMenu = dl.Datenmenu;
								 dl.dt.Columns["LKZ"].DefaultValue = "DE";
								break;
							 case 15:
								 dl.DataGrid1.ContextMenu = dl.Datenmenu;
								 dl.DataGrid1.TableStyles.Clear();
								 DataGridTableStyle dgts2 = new DataGridTableStyle();
								 dl.DataGrid1.TableStyles.Add(dgts2);
								 dl.Text = "Tarifreferenzen";
								 dl.dt.Columns["TR_MANDANT"].DefaultValue = mandant;
								 // TR_MANDANT is filled by its default and hidden from the grid.
								 dl.Dataset1.Tables[dl.tabname].Columns["TR_MANDANT"].ColumnMapping = MappingType.Hidden;
								break;
							 case 16:
								 dl.DataGrid1.ContextMenu = dl.Datenmenu;
								 dl.dt.Columns["KDRT_CUSTNO"].DefaultValue = custno;
								 // New rows get the current time formatted by datetimetostr with
								 // mode 0. The four KDRT columns are then hidden.
								 dl.dt.Columns["KDRT_DATE"].DefaultValue = datetimetostr(System.DateTime.Now, 0, 0);
								 dl.dt.Columns["KDRT_FF_ID"].DefaultValue = "20";
								 dl.dt.Columns["KDRT_PRODUCTCODE"].DefaultValue = "aa";
								dl.Dataset1.Tables[dl.tabname].Columns["KDRT_CUSTNO"].ColumnMapping = MappingType.Hidden;
								dl.Dataset1.Tables[dl.tabname].Columns["KDRT_DATE"].ColumnMapping = MappingType.Hidden;
								dl.Dataset1.Tables[dl.tabname].Columns["KDRT_FF_ID"].ColumnMapping = MappingType.Hidden;
								dl.Dataset1.Tables[dl.tabname].Columns["KDRT_PRODUCTCODE"].ColumnMapping = MappingType.Hidden;
								 dl.DataGrid1.TableStyles.Clear();
								 DataGridTableStyle dgts3 = new DataGridTableStyle();
								 // Like kind 4, this installs a table style named after the table,
								 // with column headers hidden.
								 dgts3.MappingName = (dl.tabname ?? "").ToUpper();
								 dgts3.ColumnHeadersVisible = false;
								 dl.DataGrid1.TableStyles.Add(dgts3);
								break;
							case 17:
								 dl.DataGrid1.ContextMenu = dl.Rechnungskopfmenu;
								break;
							case 18:
								 dl.DataGrid1.ContextMenu = dl.Datenmenu;
								break;
							case 19:
								 dl.DataGrid1.ContextMenu = dl.fetchorders;
								break;
							// This also covers kind 12 and any kind not listed.
							default:
								 dl.DataGrid1.ContextMenu= dl.custmenu;
								 break;	 
						}
						
						{
							try {
								// The position is set before Show. Show is non-modal, so Datalist
								// returns while the window stays open.
								dl.Top = ttop;
								dl.Left = lleft;
								dl.Show();

							}
							catch (System.Exception gk) {
								System.Exception exc3 = gk;
								
								MessageBox.Show("exc3:" + exc3.Message);
								
							}
						}
					}
			
				}

		/// <summary>
		/// Converts a date string to MySQL (yyyy-mm-dd), Oracle to_date or German (dd.mm.yyyy)
		/// form, optionally with a time. Accepted inputs are yyyymmdd (8 chars), dd.mm.yyyy or
		/// yyyy-mm-dd (10 chars), and either of the last two with hh:mm:ss (19 chars). A 16-char
		/// value with hh:mm gets ":00" appended.
		/// </summary>
		public string datecheck(string ddin, string mode, bool plusuhrzeit) {
			int modus =0;
			int ll;
			string zeit, tag = null, monat = null, jahr = null, result, sresult;
			// modus starts at 0, so a null or unrecognised mode gives the MySQL form.
			if((mode ?? "").ToUpper() == "MYSQL") modus = 0;
			if((mode ?? "").ToUpper() == "ORACLE") modus = 1;
			if((mode ?? "").ToUpper() == "GERMAN") modus = 2;
			ll = ddin?.Length ?? 0;
			if(ll ==16) ddin = ddin + ":00";
			ll = 19;
			zeit = "";
			switch(ddin?.Length ?? 0) {
			case 8 :
				// cjd takes a 1-based start and a length. For yyyymmdd this yields year 1-4, month
				// 5-6 and day 7-8.
				jahr = cjd(ddin, 1, 4);
				monat = cjd(ddin, 5, 2);
				tag = cjd(ddin, 7, 2);
				break;
			case 10 :
			case 19 :
				// Indexing here is 0-based, so ddin[2] is the third character. For dd.mm.yyyy, the
				// day is at 1-2, the month at 4-5 and the year at 7-10.
				if(ddin[2] == '.' && ddin[5] == '.') {
					tag = cjd(ddin, 1, 2);
					monat = cjd(ddin, 4, 2);
					jahr = cjd(ddin, 7, 4);
				}
				if(ddin[4] == '-' && ddin[7] == '-') {
					jahr = cjd(ddin, 1, 4);
					monat = cjd(ddin, 6, 2);
					tag = cjd(ddin, 9, 2);
				}
				if(ll == 19) zeit = cjd(ddin, 12, 8);
				break;
			}
			// With no time in the input, the current time is taken from datetimetostr mode 9.
			// Lengths other than 8, 10 or 19 leave the day, month and year null, giving "--" in
			// MySQL form or ".." in German form.
			if(ciw(zeit, "") == 0) zeit = datetimetostr(System.DateTime.Now, 9, 0);
			switch(modus) {
			case 0 :
				result = jahr + "-" + monat + "-" + tag;
				break;
			case 1 :
				result = "to_date(" + quotedstr(tag + "." + monat + "." + jahr) + "," + quotedstr("dd.mm.yyyy") + ")";
				break;
			case 2 :
				result = tag + "." + monat + "." + jahr;
				break;
			default :
				result = "";
				break;
			}
			// The Oracle form never gets a time appended.
			if(plusuhrzeit && modus != 1) result = result + " " + zeit;
			sresult = result;
			return(sresult);
			
		}

		/// <summary>
		/// Runs when the asynchronous PDF request finishes. It calls the End method matching the
		/// Begin call chosen by IsTakeoverVoucher. Both try blocks catch their errors, so the flag
		/// at the end is set even after a failure, and that flag releases the wait loop in
		/// get_abliefernachweis.
		/// </summary>
		public void get_abliefernachweis_callback(IAsyncResult ar) {
			string pdfstr = "";
			try {
				if (IsTakeoverVoucher)
					pdfstr = WebService.Endget_abliefernachweissumpdfmr(ar);
				else
					pdfstr = WebService.Endget_abliefernachweispdfmr(ar);
			}
			catch (Exception gk) {
				pdfstr = "";
				MessageBox.Show("exc:" + gk.Message);
			}
			if (ciw(pdfstr, "") != 0) {
				try {
					// The service returns the PDF as Base64. It is decoded and written to a temp
					// file named from "abl.pdf".
					Byte[] r = Convert.FromBase64String(pdfstr);
					string fname = get_tempfile_name("abl.pdf");
					FileStream fs;
					fs = new FileStream(fname, FileMode.Create);
					BinaryWriter writer = new BinaryWriter(fs);
					writer.Write(r);
					writer.Close();
					// If the machine config names a PDF_PRINTER02, the file is printed there;
					// otherwise RunProcess opens it.
					string p = get_xmlstr(this.xmlconfigmachine, "MACHINE", "PDF_PRINTER02", "", "", "");
					if (ciw(p, "") != 0)
						print_pdf(fname, p);
					else
						RunProcess(fname, "", false);
				}
				catch (Exception gk) {
					MessageBox.Show("Icons exc:" + gk.Message);
				}
			}
			callbackaufgerufen = true;
		}

		/// <summary>
		/// The voucher flag is stored for the callback to read. The done flag is cleared before the
		/// Begin call, because the callback may run before the loop starts. The loop then sleeps 10
		/// ms and calls DoEvents until the flag is set, so the method returns only after the PDF
		/// has been handled, while the UI keeps processing messages.
		/// </summary>
		public void get_abliefernachweis(string ffid, string depots, int mode, int ablid, int sortmode, string ddvon, string ddbis, string zieldepot, bool uebernahmebeleg) {
			IsTakeoverVoucher = uebernahmebeleg;
			WebService.Timeout = 5400000;
			callbackaufgerufen = false;
			if (IsTakeoverVoucher)
				WebService.Beginget_abliefernachweissumpdfmr(SessionId, ffid, depots, mode, ablid, sortmode, ddvon, ddbis, zieldepot, new AsyncCallback(get_abliefernachweis_callback), WebService);
			else
				WebService.Beginget_abliefernachweispdfmr(SessionId, ffid, depots, mode, ablid, sortmode, ddvon, ddbis, zieldepot, new AsyncCallback(get_abliefernachweis_callback), WebService);
			do {
				uint gk = 10;
				Thread.Sleep((int)gk);
				Application.DoEvents();
			} while (callbackaufgerufen == false);
		}

		/// <summary>
		/// Shows an edit dialog for either a file (when fname is non-empty) or the given text. When
		/// a file exists, its contents are loaded into the dialog; otherwise the box starts empty.
		/// On OK the edited text is returned, and with a file name it is saved only if it differs
		/// from what was loaded. On cancel, ttext comes back unchanged.
		/// </summary>
		public string EditText(string fname, string ttext) {
			editdlg1.TEditdlg edlg = new editdlg1.TEditdlg();
			edlg.Width = 400;
			edlg.Height = 480;
			TStrings s = new TStringList();
			if(ciw(fname, "") != 0)
				{
					if(File.Exists(fname))
						{
							s.LoadFromFile(fname);
							edlg.TextBox1.Text = s.Text;
						}
				}
				else {
					s.Text = ttext;
					edlg.TextBox1.Text = ttext;
				}
			if(edlg.ShowDialog() == DialogResult.OK)
				{
					ttext = edlg.TextBox1.Text;
					
					if(ciw(edlg.TextBox1.Text, s.Text) != 0)
						{
							if(ciw(fname, "") != 0)
								{
									s.Text = edlg.TextBox1.Text;
									s.SaveToFile(fname);
								}
						}
				} 
			edlg.Dispose();
			s.Free();
			return ttext;
		}

		public void file_plot(string fname, string sstr, bool muss, bool ltimestamp) {
			// With file logging off and muss false, the line goes to the main form's protocol
			// instead. This requires owner to be a Tmainform.
			if(!fileplot_on && !muss)
				{
				((Mainform.Tmainform)owner).plot_protokoll(sstr);
				}
				else
				{
					// An empty file name falls back to dalvonex.log in the application's startup
					// folder.
					if(ciw(fname, "") == 0) fname = Application.StartupPath + @"\" + @"dalvonex.log";
					try {
						// The timestamp prefix ends with unpadded milliseconds, so 7 ms appears as
						// ":7" rather than ":007".
						if(ltimestamp) sstr = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss:") + Convert.ToString(DateTime.Now.Millisecond) + " " + sstr;
						TextWriter tw;
						// Lines are appended in code page 1252 with CRLF endings. Any write error
						// is ignored.
						System.Text.Encoding enc = System.Text.Encoding.GetEncoding(1252);
						tw = new StreamWriter(fname, true, enc);

						tw.Write(sstr);
						tw.Write("\r\n");
						tw.Close();
					}
					catch(Exception)
					{
					}
				}
		}

		/// <summary>
		/// Removes the node reached by following up to four child names. Each non-empty key
		/// descends one level; the first empty key stops descent, and later keys are ignored. The
		/// node found at the last non-empty level is removed from its parent. The method returns
		/// true only when a node was removed; an empty k1, a missing node or an exception gives
		/// false.
		/// </summary>
		public bool delete_xmlnode(IXMLDocument xmldoc, string k1, string k2, string k3, string k4) {
			bool delete_xmlnodeRet = default;
			delete_xmlnodeRet = false;
			if(ciw(k1, "") != 0) {
				try {
					IXMLNode xmlnode1 = xmldoc.ChildNodes.FindNode(k1);
					if(xmlnode1 != null) {
						// 2. Knoten eingegeben
						if(ciw(k2, "") != 0) {
							IXMLNode xmlnode2 = xmlnode1.ChildNodes.FindNode(k2);
							// 3. Knoten eingegeben
							if(xmlnode2 != null) {
								if(ciw(k3, "") != 0) {
									// The pair shifts down one level: xmlnode1 becomes the parent
									// and xmlnode2 its child. That way Remove always acts on the
									// parent's ChildNodes.
									xmlnode1 = xmlnode2;
									xmlnode2 = xmlnode1.ChildNodes.FindNode(k3);
									if(xmlnode2 != null) {
										// 4. Knoten eingegeben
										if(ciw(k4, "") != 0) {
											xmlnode1 = xmlnode2;
											xmlnode2 = xmlnode1.ChildNodes.FindNode(k4);
											if(xmlnode2 != null) {
												xmlnode1.ChildNodes.Remove(xmlnode2);
												delete_xmlnodeRet = true;
											}
										}
										else {
											xmlnode1.ChildNodes.Remove(xmlnode2);
											delete_xmlnodeRet = true;
										}
									}
								}
								else {
									xmlnode1.ChildNodes.Remove(xmlnode2);
									delete_xmlnodeRet = true;
								}
							}
						}
						else {
							xmldoc.ChildNodes.Remove(xmlnode1);
							delete_xmlnodeRet = true;
						}
					}
				}
				catch(Exception) {
				}
			}
			return delete_xmlnodeRet;
		}
	}
}
