/*
 * Holds shared application state and helpers for a Windows Forms label program. The constructor
 * works out the per-user and all-users ini file paths and creates their folders. It then copies
 * older ini files into place, reads a panel setting and builds the empty lists, image lists, web
 * service client and translations. Label helpers fill in or swap the sender and recipient blocks
 * and classify the recipient country, and needs_paketkarte depends on that classification. Three
 * report methods build SQL text from the shared ddvon, ddbis and mandant fields plus filters, send
 * it through WebService with SessionId, and pass the returned string to show_pdf_from_string.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using Borland.Vcl;
using Borland.Delphi;

namespace netfunc
{
	[Borland.Delphi.TUnitName("netfunc")]
	public partial class Tnetfunc
	{
		/// <summary>
		/// Cipher and RSA are created with default settings in the constructor; no keys are set
		/// anywhere in this class.
		/// </summary>
		public RijndaelManaged Cipher;
		public RSACryptoServiceProvider RSA;
		/// <summary>
		/// After construction this holds the full path of the per-user vlpgm.ini, not a folder; the
		/// constructor first stores the bare USERPROFILE directory here and then appends the
		/// subfolder and file name.
		/// </summary>
		public string ProgramIniPath;
		public string global_vlpgmini;
		public string userfiledir;
		public string vlpgminiold;
		public string ffeditiniold;
		/// <summary>
		/// Assigned only outside a terminal session; in a terminal session it stays null, and
		/// File.Exists(null) returns false, so no all-users ffedit.ini is copied then.
		/// </summary>
		public string ffeditiniallusers;
		public string ffeditini;
		public string FieldAssignmentIniPath; // USERPROFILE + '\dalvonex\feldzuweisungen.ini'
		public string feldzuweisiniold;
		public string ffeditxml;
		public System.DateTime lastsessioncheck;
		public char csvdelimiter;
		public ffwebuser.TFF_webuser webuser;
		public string SessionId;
		/// <summary>
		/// The report methods slice ddvon and ddbis at fixed positions 1-2, 4-5 and 7-10, so both
		/// must follow this dd.MM.yyyy layout.
		/// </summary>
		public string ddformat;
		public string ddvon;
		public string ddbis;
		public string engine;
		public AnsiString UserId;
		public string userprofile;
		public int ff_base_id;
		public IXMLDocument xmlconfigmachine;
		public AnsiString password;
		public AnsiString mandant;
		public AnsiString depot;
		public bool darfsonderfunktionen;
		public string lastreleasedate;
		public AnsiString acc_kind;
		public bool IsTSSession;
		public string TerminalSessionId;
		public bool uncoded;
		public bool wiederholungsdruck;
		public bool fileplot_on;
		public string tturl;
		public bool UseMySql;
		public object owner;
		public string decimalchar;
		public string language;
		/// <summary>
		/// Kept in step with language by set_language: 0 for DE, 1 for EN.
		/// </summary>
		public int language_int;
		public string wsurl;
		public bool IsTakeoverVoucher;
		public bool futurepanelanzeigen;
		public bool callbackaufgerufen;
		public Form waitform;
		public quadview01.Tquadview quadview;
		public TStrings depotaccounts;
		public TStrings carrierlist;
		public TStrings carrierproducts;
		public TStrings subaccounts;
		public ImageList carriericons;
		public ImageList carriersmallicons;
		public TStrings translations;
		public dalvonex.LabelConfigService WebService;
		/// <summary>
		/// Order matters: folders are created before the session check, the session check comes
		/// before the ini paths are built, the paths come before the migration copies, and
		/// translations load last, after language is set.
		/// </summary>
		public Tnetfunc()
		{
			Cipher = new System.Security.Cryptography.RijndaelManaged();
			RSA = new System.Security.Cryptography.RSACryptoServiceProvider();
			uncoded = false;
			wiederholungsdruck = false;
			darfsonderfunktionen = false;
			csvdelimiter = ';';
			ddformat = "dd.MM.yyyy";
			lastsessioncheck = System.DateTime.Now;
			decimalchar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			vlpgminiold = Application.StartupPath + "\\" + "vlpgm.ini";
			ffeditiniold = Application.StartupPath + "\\" + "ffedit.ini";
			feldzuweisiniold = Application.StartupPath + "\\" + "feldzuweisungen.ini";
			FieldAssignmentIniPath = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\dalvonex\\feldzuweisungen.ini";
			string vpath = System.IO.Path.GetDirectoryName(FieldAssignmentIniPath);
			// Folder creation errors are ignored and the constructor carries on either way.
			try
			{
				if (!System.IO.Directory.Exists(vpath))
				{
					System.IO.Directory.CreateDirectory(vpath);
				}
			}
			catch (System.Exception)
			{
			}
			userfiledir = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\dalvonex\\";
			try
			{
				if (!System.IO.Directory.Exists(userfiledir))
				{
					System.IO.Directory.CreateDirectory(userfiledir);
				}
			}
			catch (System.Exception)
			{
			}
			// The returned string is not used, and Value1 is reused below as a scratch folder
			// variable; IsTSSession is read right after this call to choose the path layout.
			string Value1 = get_terminal_server_session(null, null);
			if (this.IsTSSession)
			{
				global_vlpgmini = System.Environment.GetEnvironmentVariable("AllUsersProfile");
				ProgramIniPath = System.Environment.GetEnvironmentVariable("USERPROFILE");
				if (string.IsNullOrEmpty(ProgramIniPath))
				{
					ProgramIniPath = Application.StartupPath;
				}
				ffeditini = ProgramIniPath;
				if (!string.IsNullOrEmpty(userprofile))
				{
					ProgramIniPath = ProgramIniPath + "\\Dalvonex\\" + userprofile + "\\vlpgm.ini";
					ffeditini = ffeditini + "\\Dalvonex\\" + userprofile + "\\ffedit.ini";
					global_vlpgmini = global_vlpgmini + "\\Dalvonex\\" + userprofile + "\\vlpgm.ini";
				}
				else
				{
					ProgramIniPath = ProgramIniPath + "\\Dalvonex\\" + "vlpgm.ini";
					ffeditini = ffeditini + "\\Dalvonex\\" + "ffedit.ini";
				}
			}
			else
			{
				// Local session: the per-user and all-users paths get the same subfolder layout,
				// and a non-empty userprofile adds one more folder level, e.g. userprofile X gives
				// <user folder>\<subfolder>\X\vlpgm.ini.
				global_vlpgmini = System.Environment.GetEnvironmentVariable("AllUsersProfile");
				ProgramIniPath = System.Environment.GetEnvironmentVariable("USERPROFILE");
				ffeditini = ProgramIniPath;
				ffeditiniallusers = global_vlpgmini;
				if (!string.IsNullOrEmpty(userprofile))
				{
					ProgramIniPath = ProgramIniPath + "\\Dalvonex\\" + userprofile + "\\vlpgm.ini";
					ffeditini = ffeditini + "\\Dalvonex\\" + userprofile + "\\ffedit.ini";
					global_vlpgmini = global_vlpgmini + "\\Dalvonex\\" + userprofile + "\\vlpgm.ini";
					ffeditiniallusers = ffeditiniallusers + "\\Dalvonex\\" + userprofile + "\\ffedit.ini";
				}
				else
				{
					ProgramIniPath = ProgramIniPath + "\\Dalvonex\\" + "vlpgm.ini";
					ffeditini = ffeditini + "\\Dalvonex\\" + "ffedit.ini";
					global_vlpgmini = global_vlpgmini + "\\Dalvonex\\" + "vlpgm.ini";
					ffeditiniallusers = ffeditiniallusers + "\\Dalvonex\\" + "ffedit.ini";
				}
			}
			// Creates the folders that hold the per-user and all-users vlpgm.ini, so the copies
			// below have a target.
			Value1 = System.IO.Path.GetDirectoryName(ProgramIniPath);
			try
			{
				if (!System.IO.Directory.Exists(Value1))
				{
					System.IO.Directory.CreateDirectory(Value1);
				}
			}
			catch (System.Exception)
			{
			}
			Value1 = System.IO.Path.GetDirectoryName(global_vlpgmini);
			try
			{
				if (!System.IO.Directory.Exists(Value1))
				{
					System.IO.Directory.CreateDirectory(Value1);
				}
			}
			catch (System.Exception)
			{
			}
			// The all-users copy runs first, and each copy is guarded by an existence check, so
			// when both an all-users and an old program-folder vlpgm.ini exist, the all-users one
			// wins. The copied file then gets PROXYUSER set to userprofile and PROXYPASSWORT
			// cleared.
			if (System.IO.File.Exists(global_vlpgmini) && !System.IO.File.Exists(ProgramIniPath))
			{
				System.IO.File.Copy(global_vlpgmini, ProgramIniPath);
				global::Cs5func.Units.Cs5func.set_inistring(ProgramIniPath, "PROXY", "PROXYUSER", userprofile);
				global::Cs5func.Units.Cs5func.set_inistring(ProgramIniPath, "PROXY", "PROXYPASSWORT", "");
			}
			if (System.IO.File.Exists(ffeditiniallusers) && !System.IO.File.Exists(ffeditini))
			{
				System.IO.File.Copy(ffeditiniallusers, ffeditini);
			}
			// Files beside the executable are copied only if the per-user file is still missing
			// after the all-users step.
			if (!System.IO.File.Exists(ProgramIniPath) && System.IO.File.Exists(vlpgminiold))
			{
				System.IO.File.Copy(vlpgminiold, ProgramIniPath);
			}
			if (!System.IO.File.Exists(ffeditini) && System.IO.File.Exists(ffeditiniold))
			{
				System.IO.File.Copy(ffeditiniold, ffeditini);
			}
			if (!System.IO.File.Exists(FieldAssignmentIniPath) && System.IO.File.Exists(feldzuweisiniold))
			{
				System.IO.File.Copy(feldzuweisiniold, FieldAssignmentIniPath);
			}
			// The null check guards ToUpper. A missing key, an empty value or any value other than
			// NEIN in any letter case leaves futurepanelanzeigen true.
			string value = get_inistring(ProgramIniPath, "CONFIG", "SHOWADDRESSPANEL");
			if (!string.IsNullOrEmpty(value))
			{
				value = value.ToUpper();
			}
			futurepanelanzeigen = true;
			if (value == "NEIN")
			{
				futurepanelanzeigen = false;
			}
			this.WebService = new dalvonex.LabelConfigService();
			depotaccounts = new Borland.Vcl.TStringList();
			subaccounts = new Borland.Vcl.TStringList();
			carrierlist = new Borland.Vcl.TStringList();
			carrierproducts = new Borland.Vcl.TStringList();
			carriericons = new ImageList();
			carriericons.ImageSize = new System.Drawing.Size(32, 32);
			carriersmallicons = new ImageList();
			carriersmallicons.ImageSize = new System.Drawing.Size(16, 16);
			webuser = new ffwebuser.TFF_webuser();
			translations = new Borland.Vcl.TStringList();
			// language is set to DE directly rather than through set_language, and the
			// translations are then loaded once for it.
			language = "DE";
			language_int = 0;
			load_translations();
		}

		/// <summary>
		/// Upper-cases the input, so en selects English. Null, empty or any code other than DE or
		/// EN falls back to DE, and translations are reloaded on every call, even when the language
		/// does not change.
		/// </summary>
		public void set_language(string lang)
		{
			if (string.IsNullOrEmpty(lang))
			{
				lang = "DE";
			}
			else
			{
				lang = lang.ToUpper();
			}
			if (lang == "DE")
			{
				language = "DE";
				language_int = 0;
			}
			else if (lang == "EN")
			{
				language = "EN";
				language_int = 1;
			}
			else
			{
				language = "DE";
				language_int = 0;
			}
			load_translations();
		}

		/// <summary>
		/// Fills the sender block from webuser only when both sender name lines are empty; a label
		/// with either name set is left untouched, and only name, street, zip and town are copied.
		/// </summary>
		public void ff_fill_absender(ref FFEtikett.TFF_Etikett worklabel)
		{
			if (string.IsNullOrEmpty(worklabel.FF_csr_Name1) && string.IsNullOrEmpty(worklabel.FF_csr_Name2))
			{
				worklabel.FF_csr_Name1 = webuser.SENDER1;
				worklabel.FF_csr_Name2 = webuser.SENDER2;
				worklabel.FF_csr_STREET = webuser.SENDERSTREET;
				worklabel.FF_csr_ZIP = webuser.SENDERZIPCODE;
				worklabel.FF_csr_TOWN = webuser.SENDERTOWN;
			}
		}
		/// <summary>
		/// Swaps the csr block, which ff_fill_absender fills from the SENDER values, with the cse
		/// block. A full copy is made first through get_string and Insertstr, so each side reads
		/// from the untouched copy; assigning in place would overwrite one side before it was read.
		/// </summary>
		public void ff_tausch_empfaenger_absender(ref FFEtikett.TFF_Etikett llabel)
		{
			try
			{
				FFEtikett.TFF_Etikett originalLabel;
				originalLabel = new FFEtikett.TFF_Etikett(null);
				originalLabel.Insertstr(llabel.get_string());
				llabel.FF_csr_Name1 = originalLabel.ff_cse_name1;
				llabel.FF_csr_Name2 = originalLabel.ff_cse_name2;
				llabel.FF_csr_Name3 = originalLabel.ff_cse_name3;
				llabel.FF_csr_PERSON = originalLabel.FF_cse_person;
				llabel.FF_csr_STREET = originalLabel.ff_cse_street;
				llabel.FF_csr_ZIP = originalLabel.ff_cse_zip;
				llabel.FF_csr_TOWN = originalLabel.ff_cse_town;
				llabel.FF_csr_CC = originalLabel.ff_cse_cc;
				llabel.FF_csr_country = originalLabel.FF_cse_country;
				llabel.FF_csr_PHONE = originalLabel.FF_cse_phone;
				llabel.FF_csr_Fax = originalLabel.FF_cse_Fax;
				llabel.FF_csr_Email = originalLabel.FF_cse_Email;
				llabel.ff_cse_name1 = originalLabel.FF_csr_Name1;
				llabel.ff_cse_name2 = originalLabel.FF_csr_Name2;
				llabel.ff_cse_name3 = originalLabel.FF_csr_Name3;
				llabel.FF_cse_person = originalLabel.FF_csr_PERSON;
				llabel.ff_cse_street = originalLabel.FF_csr_STREET;
				llabel.ff_cse_zip = originalLabel.FF_csr_ZIP;
				llabel.ff_cse_town = originalLabel.FF_csr_TOWN;
				// When the new sender block has no name and ffincludes("ce") is true, its lines
				// are filled with underscore rules and an empty zip. The check runs before the
				// remaining recipient fields are set, and those fields do not affect it.
				if (string.IsNullOrEmpty(llabel.FF_csr_Name1) && string.IsNullOrEmpty(llabel.FF_csr_Name2) && llabel.ffincludes("ce"))
				{
					llabel.FF_csr_Name1 = "_________________________";
					llabel.FF_csr_Name2 = "_________________________";
					llabel.FF_csr_Name3 = "_________________________";
					llabel.FF_csr_PERSON = "_________________________";
					llabel.FF_csr_STREET = "_________________________";
					llabel.FF_csr_ZIP = "";
					llabel.FF_csr_TOWN = "_________________________";
				}
				// Country code, country, phone, fax and email of the old sender finish moving into
				// the recipient block; their opposite direction was set above.
				llabel.ff_cse_cc = originalLabel.FF_csr_CC;
				llabel.FF_cse_country = originalLabel.FF_csr_country;
				llabel.FF_cse_phone = originalLabel.FF_csr_PHONE;
				llabel.FF_cse_Fax = originalLabel.FF_csr_Fax;
				llabel.FF_cse_Email = originalLabel.FF_csr_Email;
				originalLabel.Free();
				originalLabel = null;
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Returns the chosen path, or an empty string when the dialog is not confirmed with OK.
		/// </summary>
		public string get_save_filename(string lpath, string lfname, string lfilter)
		{
			SaveFileDialog FileOpenDialog1;
			string Result = "";
			FileOpenDialog1 = new SaveFileDialog();
			FileOpenDialog1.InitialDirectory = lpath;
			FileOpenDialog1.FileName = lfname;
			FileOpenDialog1.Filter = lfilter;
			if (FileOpenDialog1.ShowDialog() == DialogResult.OK)
			{
				Result = FileOpenDialog1.FileName;
			}
			return Result;
		}

		/// <summary>
		/// True only when ff_ca_id is 33, check_europe returns 9 and ff_del_info_avis is empty.
		/// Because of short-circuiting, check_europe runs only when ca_id is 33, and it writes
		/// country fields into the label as a side effect.
		/// </summary>
		public bool needs_paketkarte(ref FFEtikett.TFF_Etikett llabel)
		{
			bool Result = false;
			if (llabel.ff_ca_id == 33 && check_europe(ref llabel) == 9)
			{
				if (string.IsNullOrEmpty(llabel.ff_del_info_avis))
				{
					Result = true;
				}
			}
			return Result;
		}

		/// <summary>
		/// Returns 1 for Germany, or for a country that fill_country_infos marks with ff_cse_europe
		/// "1". Returns 9 for other countries that fill_country_infos accepts. Returns -1 when the
		/// code is not two characters, when fill_country_infos returns false, or when an exception
		/// occurs.
		/// </summary>
		public int check_europe(ref FFEtikett.TFF_Etikett llabel)
		{
			int Result = -1;
			int countryCase;
			string countryCode;
			// Prefers ff_cse_cc2 when it has exactly two characters, otherwise ff_cse_cc of any
			// length. A lone D is then treated as DE, so it passes the two-character check below.
			if ((llabel.ff_cse_cc2 ?? "").Length == 2)
			{
				countryCode = llabel.ff_cse_cc2;
			}
			else
			{
				countryCode = llabel.ff_cse_cc;
			}

			if (countryCode == "D")
			{
				countryCode = "DE";
			}
			try
			{
				if ((countryCode ?? "").Length == 2)
				{
					// 999 matches no case, so every code except DE skips the switch and goes to
					// fill_country_infos.
					countryCase = 999;
					if (countryCode == "DE")
					{
						countryCase = 1;
					}
					switch (countryCase)
					{
						case 1:
							llabel.ff_cse_europe = "1";
							llabel.ff_cse_cc2 = "DE";
							llabel.ff_cse_cc3 = "DE";
							llabel.FF_cse_intzip = "276";
							llabel.FF_cse_cc_isonum = "00049";
							// The German country name is written unless ca_id is 4 or 35, which
							// get the English form.
							if (llabel.ff_ca_id != 4 && llabel.ff_ca_id != 35)
							{
								llabel.FF_cse_country = "DEUTSCHLAND";
							}
							else
							{
								llabel.FF_cse_country = "GERMANY";
							}
							llabel.ff_cse_eurogiro = "1";
							llabel.FF_cse_cc_zone = 0;
							Result = 1;
							return Result;
					}
					if (fill_country_infos(ref llabel))
					{
						if (llabel.ff_cse_europe == "1")
						{
							Result = 1;
						}
						else
						{
							Result = 9;
						}
					}
				}
			}
			catch (System.Exception)
			{
			}
			return Result;
		}
		/// <summary>
		/// Returns the selected file, or an empty string when the dialog is cancelled.
		/// </summary>
		public string get_filename(string lpath, string lfname, string lfilter, bool lmultiselect)
		{
			OpenFileDialog FileOpenDialog1;
			string Result = "";
			FileOpenDialog1 = new OpenFileDialog();
			FileOpenDialog1.InitialDirectory = lpath;
			FileOpenDialog1.FileName = lfname;
			FileOpenDialog1.Filter = lfilter;
			FileOpenDialog1.Multiselect = false;
			if (FileOpenDialog1.ShowDialog() == DialogResult.OK)
			{
				Result = FileOpenDialog1.FileName;
			}
			return Result;
		}

		/// <summary>
		/// Searches for a free temp name vlformular&lt;i&gt;.pdf, starting at i = 0. Each candidate
		/// that file_age_minutes reports as older than 60 is deleted, and i goes up while the file
		/// still exists. E.g. if vlformular0.pdf is recent and vlformular1.pdf is stale, 1 is
		/// deleted and its name returned. A failed delete is ignored and the search moves on.
		/// </summary>
		public string get_formular_pdf_name()
		{
			string Result, pdfform;
			int i;
			i = 0;
			do
			{
				pdfform = get_tempdir_name() + "vlformular" + i.ToString() + ".pdf";
				try
				{
					if (this.file_age_minutes(pdfform) > 60L)
					{
						System.IO.File.Delete(pdfform);
					}
				}
				catch (System.Exception)
				{
				}
				if (System.IO.File.Exists(pdfform))
				{
					i++;
				}
			} while (System.IO.File.Exists(pdfform));
			Result = pdfform;
			return Result;
		}
		/// <summary>
		/// Report per customer, month and carrier. Both ddvon and ddbis must be set; otherwise only
		/// the gettext(66) message is shown.
		/// </summary>
		public void get_report_01(object sender, System.EventArgs e, string ldepot, string linclude, string lexclude)
		{
			Borland.Vcl.TStrings ares;
			string sqlBefehl, retFilename;
			if (string.IsNullOrEmpty(ddvon) || string.IsNullOrEmpty(ddbis))
			{
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(66));
			}
			else
			{
				ares = new Borland.Vcl.TStringList();
				ares.Clear();
				ares.Add("Select PKS_DEPOT DEPOT,CONCAT(PKS_PPCUSTNO," + quotedstr(" ") + ",W.USERNAME1) KUNDE, CONCAT(SUBSTR(PKS_DATE,5,2)," + quotedstr(".") + ",SUBSTR(PKS_DATE,1,4)) MONAT,FF.FF_NAME FRACHTFUEHRER,sum(pks_count) ANZAHL");
				ares.Add(" from PKSTAT,WEBUSER W,FF ");
				// Reorders dd.MM.yyyy into yyyyMMdd by position so a string compare on pks_date
				// works; the upper bound is exclusive, so the ddbis day itself is not counted.
				ares.Add(" where pks_date >= " + quotedstr(copy_text(ddvon, 7, 4) + copy_text(ddvon, 4, 2) + copy_text(ddvon, 1, 2)));
				ares.Add(" AND pks_date < " + quotedstr(copy_text(ddbis, 7, 4) + copy_text(ddbis, 4, 2) + copy_text(ddbis, 1, 2)));
				// mandant holds ANSI bytes, which ansi_to_string turns into text, or into an empty
				// string when Data is null.
				ares.Add(" AND pks_mandant = " + quotedstr(ansi_to_string(mandant.Data)));
				ares.Add(" AND W.CUSTNO = PKS_PPCUSTNO");
				// ldepot limits rows to customers whose MAKLERNO equals it; linclude and lexclude
				// are comma lists that quoted_list turns into quoted IN lists.
				if (!string.IsNullOrEmpty(ldepot))
				{
					ares.Add(" and PKS_PPCUSTNO IN ( SELECT CUSTNO FROM WEBUSER WHERE MAKLERNO =" + quotedstr(ldepot) + ")");
				}
				if (!string.IsNullOrEmpty(linclude))
				{
					ares.Add(" and PKS_PPCUSTNO IN (" + quoted_list(linclude) + ")");
				}
				if (!string.IsNullOrEmpty(lexclude))
				{
					ares.Add(" and PKS_PPCUSTNO NOT IN (" + quoted_list(lexclude) + ")");
				}
				ares.Add(" and PKS_FFID=FF.FF_ID");
				ares.Add(" GROUP BY PKS_DEPOT,CONCAT(PKS_PPCUSTNO," + quotedstr(" ") + ",W.USERNAME1), CONCAT(SUBSTR(PKS_DATE,5,2)," + quotedstr(".") + ",SUBSTR(PKS_DATE,1,4)),FF.FF_NAME");

				// The same caption text goes in as both sqlBefehl and retFilename; retFilename is
				// then replaced by the web service result, which show_pdf_from_string displays.
				sqlBefehl = externals.Units.externals.gettext(1005) + ":" + ddvon + " - " + ddbis;
				retFilename = externals.Units.externals.gettext(1005) + ":" + ddvon + " - " + ddbis;
				// waiton and waitoff bracket the blocking web call.
				waiton(owner);
				retFilename = WebService.getreportmr(SessionId, 0, "m_qty_cust.rpt", ares.Text, "MND_MM_KST_ANZ", 0, sqlBefehl, retFilename);
				show_pdf_from_string(retFilename);
				waitoff(owner);
			}
		}

		/// <summary>
		/// Country report: like get_report_01 but grouped by PKS_COUNTRY, without the FF join, and
		/// with DEUTSCHLAND rows left out.
		/// </summary>
		public void get_report_02(object sender, System.EventArgs e, string ldepot, string linclude, string lexclude)
		{
			Borland.Vcl.TStrings ares;
			string sqlBefehl, retFilename;
			if (string.IsNullOrEmpty(ddvon) || string.IsNullOrEmpty(ddbis))
			{
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(66));
			}
			else
			{
				ares = new Borland.Vcl.TStringList();
				ares.Clear();
				ares.Add(" Select PKS_DEPOT DEPOT,CONCAT(PKS_PPCUSTNO," + quotedstr(" ") + ",W.USERNAME1) KUNDE, CONCAT(SUBSTR(PKS_DATE,5,2)," + quotedstr(".") + ",SUBSTR(PKS_DATE,1,4)) MONAT,PKS_COUNTRY LAND,sum(pks_count) ANZAHL");
				ares.Add(" from PKSTAT,WEBUSER W ");
				ares.Add(" where pks_date >= " + quotedstr(copy_text(ddvon, 7, 4) + copy_text(ddvon, 4, 2) + copy_text(ddvon, 1, 2)));
				ares.Add(" AND pks_date < " + quotedstr(copy_text(ddbis, 7, 4) + copy_text(ddbis, 4, 2) + copy_text(ddbis, 1, 2)));
				ares.Add(" AND pks_mandant = " + quotedstr(ansi_to_string(mandant.Data)));
				ares.Add(" AND W.CUSTNO = PKS_PPCUSTNO");
				if (!string.IsNullOrEmpty(ldepot))
				{
					ares.Add(" and PKS_PPCUSTNO IN ( SELECT CUSTNO FROM WEBUSER WHERE MAKLERNO =" + quotedstr(ldepot) + ")");
				}
				if (!string.IsNullOrEmpty(linclude))
				{
					ares.Add(" and PKS_PPCUSTNO IN (" + quoted_list(linclude) + ")");
				}
				if (!string.IsNullOrEmpty(lexclude))
				{
					ares.Add(" and PKS_PPCUSTNO NOT IN (" + quoted_list(lexclude) + ")");
				}
				ares.Add(" AND PKS_COUNTRY <> " + quotedstr("DEUTSCHLAND"));
				ares.Add(" GROUP BY PKS_DEPOT,CONCAT(PKS_PPCUSTNO," + quotedstr(" ") + ",W.USERNAME1), CONCAT(SUBSTR(PKS_DATE,5,2)," + quotedstr(".") + ",SUBSTR(PKS_DATE,1,4)) ,PKS_COUNTRY");

				sqlBefehl = externals.Units.externals.gettext(1005) + ":" + ddvon + " - " + ddbis;
				retFilename = externals.Units.externals.gettext(1005) + ":" + ddvon + " - " + ddbis;
				waiton(owner);
				retFilename = WebService.getreportmr(SessionId, 0, "m_auslandsverteilung.rpt", ares.Text, "Befehl", 0, sqlBefehl, retFilename);
				show_pdf_from_string(retFilename);
				waitoff(owner);
			}
		}

		/// <summary>
		/// Depot report: the KUNDE column, the WEBUSER join and the depot filter all use PKS_DEPOT,
		/// while the include and exclude lists filter PKS_CUSTNO instead of PKS_PPCUSTNO.
		/// </summary>
		public void get_report_04(object sender, System.EventArgs e, string ldepot, string linclude, string lexclude)
		{
			Borland.Vcl.TStrings ares;
			string sqlBefehl, retFilename;
			if (string.IsNullOrEmpty(ddvon) || string.IsNullOrEmpty(ddbis))
			{
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(66));
			}
			else
			{
				ares = new TStringList();
				ares.Clear();
				ares.Add("Select PKS_DEPOT DEPOT,CONCAT(PKS_DEPOT," + quotedstr(" ") + ",W.USERNAME1) KUNDE, CONCAT(SUBSTR(PKS_DATE,5,2)," + quotedstr(".") + ",SUBSTR(PKS_DATE,1,4)) MONAT,FF.FF_NAME FRACHTFUEHRER,sum(pks_count) ANZAHL");
				ares.Add(" from PKSTAT,WEBUSER W,FF");
				ares.Add(" where pks_date >= " + quotedstr(copy_text(ddvon, 7, 4) + copy_text(ddvon, 4, 2) + copy_text(ddvon, 1, 2)));
				ares.Add(" AND pks_date < " + quotedstr(copy_text(ddbis, 7, 4) + copy_text(ddbis, 4, 2) + copy_text(ddbis, 1, 2)));
				ares.Add(" AND pks_mandant = " + quotedstr(ansi_to_string(mandant.Data)));
				if (!string.IsNullOrEmpty(ldepot))
				{
					ares.Add(" and PKS_DEPOT=" + quotedstr(ldepot));
				}
				if (!string.IsNullOrEmpty(linclude))
				{
					ares.Add(" and PKS_CUSTNO IN (" + quoted_list(linclude) + ")");
				}
				if (!string.IsNullOrEmpty(lexclude))
				{
					ares.Add(" and PKS_CUSTNO NOT IN (" + quoted_list(lexclude) + ")");
				}
				ares.Add(" AND W.CUSTNO = PKS_DEPOT");
				ares.Add(" and PKS_FFID=FF.FF_ID");
				ares.Add(" GROUP BY PKS_DEPOT,CONCAT(PKS_DEPOT," + quotedstr(" ") + ",W.USERNAME1), CONCAT(SUBSTR(PKS_DATE,5,2)," + quotedstr(".") + ",SUBSTR(PKS_DATE,1,4)) ,FF.FF_NAME");

				sqlBefehl = externals.Units.externals.gettext(1005) + ":" + ddvon + " - " + ddbis;
				retFilename = externals.Units.externals.gettext(1005) + ":" + ddvon + " - " + ddbis;
				waiton(owner);
				retFilename = WebService.getreportmr(SessionId, 0, "m_qty_cust.rpt", ares.Text, "MND_MM_KST_ANZ", 0, sqlBefehl, retFilename);
				show_pdf_from_string(retFilename);
				waitoff(owner);
			}
		}

		/// <summary>
		/// 1-based substring like Delphi Copy. An index below 1 is treated as 1, a start past the
		/// end or a non-positive count gives an empty string, and count is cut to what remains.
		/// E.g. copy_text("abcdef", 5, 4) shrinks count to 2 and returns "ef".
		/// </summary>
		private static string copy_text(string text, int index, int count)
		{
			if (string.IsNullOrEmpty(text) || count <= 0)
			{
				return "";
			}
			if (index < 1)
			{
				index = 1;
			}
			if (index > text.Length)
			{
				return "";
			}
			if (index - 1 + count > text.Length)
			{
				count = text.Length - index + 1;
			}
			return text.Substring(index - 1, count);
		}

		/// <summary>
		/// Decodes with Encoding.Default, the system ANSI code page on .NET Framework; null gives
		/// an empty string.
		/// </summary>
		private static string ansi_to_string(byte[] data)
		{
			if (data == null)
			{
				return "";
			}
			return System.Text.Encoding.Default.GetString(data);
		}

		/// <summary>
		/// Splits on commas, trims spaces and then single or double quotes from each item, and
		/// passes it to quotedstr. For example, "a, 'b'" yields the quotedstr forms of a and b
		/// joined by a comma. An empty item between commas is still passed to quotedstr.
		/// </summary>
		private string quoted_list(string list)
		{
			string[] items = list.Split(',');
			for (int i = 0; i < items.Length; i++)
			{
				items[i] = quotedstr(items[i].Trim().Trim('\'', '"'));
			}
			return string.Join(",", items);
		}
	}
}
