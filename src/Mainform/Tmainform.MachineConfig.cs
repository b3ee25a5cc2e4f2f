/*
 * Loads the per-machine configuration XML from the web service, or builds and uploads a default
 * MACHINE document, then copies its values into the form's controls. It also switches the print
 * target between PDF output and a port path, writes protocol lines for printed labels, handles the
 * end of a registered wait, and edits a single row of the label table. get_machineconfigxml
 * replaces xmlconfigmachine and also assigns it to netfunc's fields. activate_pdf and
 * activate_thermo then read and write nodes of that same document, so they rely on it having been
 * loaded first. write_log takes its protocol settings from the program ini file and brackets each
 * file write with a lock file.
 */
using Borland.Delphi;
using Borland.Vcl;
using ffeditvl2;
using FF_CSE_FORM1;
using FFEtikett;
using IFTMIN;
using netfunc;
using System;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml.Serialization;
using dalvonex;

namespace Mainform
{
	public partial class Tmainform : Form
	{
		/// <summary>
		/// The sender argument is not read. The settings are read by looking up named nodes under
		/// DocumentElement or under MACHINE. Most of those lookups share one try block, so if one
		/// of them throws, its catch shows the message and the controls after that point keep their
		/// current values.
		/// </summary>
		protected void get_machineconfigxml(object sender)
		{
			// Becomes true only when the server replied with usable text and it was parsed.
			// Otherwise the default document is built further down.
			bool machxmlloaded = false;
			// Clearing the field and then testing it means a new empty document is created on
			// every call, and the previous document is dropped.
			xmlconfigmachine = null;
			if (xmlconfigmachine == null)
			{
				xmlconfigmachine = Borland.Vcl.Units.XmlDoc.NewXMLDocument("1.0");
			}
			string imx;
			// Path of the local copy: the user file directory, then the machine config name, then
			// ".xml".
			string basisname = global::netfunc.Units.netfunc.glnetfunc.userfiledir + global::netfunc.Units.netfunc.glnetfunc.get_machineconfig_name() + ".xml";
			try
			{
				// SessionId and the fixed "MACHINE" go through encodersa and the machine name
				// through encodemr, and the reply is passed through decodemr. Any exception in
				// this block ends in the outer catch and leaves machxmlloaded false.
				imx = WebService.get_configfile(netfunc.encodersa(SessionId, false), netfunc.encodersa("MACHINE", false), netfunc.encodemr(netfunc.get_machineconfig_name()));
				if (Borland.Delphi.Units.System.ciw(imx, "") != 0)
				{
					imx = netfunc.decodemr(imx);
					// Replies of 20 characters or fewer are not parsed. For example, a 5-character
					// reply skips loading, so the default document is built instead.
					if (imx != null && imx.Length > 20)
					{
						xmlconfigmachine.LoadFromXML(imx);
						// The same document object is handed to both netfunc references, so code
						// that reads the configuration through netfunc sees what was just loaded.
						global::netfunc.Units.netfunc.glnetfunc.xmlconfigmachine = xmlconfigmachine;
						netfunc.xmlconfigmachine = xmlconfigmachine;
						_ = xmlconfigmachine.ChildNodes.Count;
						try
						{
							// The local copy is written only when no file exists yet, so an
							// existing file is never refreshed here. A failed write is swallowed
							// and does not stop machxmlloaded from being set.
							if (!File.Exists(basisname))
							{
								xmlconfigmachine.SaveToFile(basisname);
							}
						}
						catch (Exception ex12)
						{
							// Thrown objects that are not Exceptions arrive wrapped in
							// RuntimeWrappedException. The inner object is unwrapped, stored in
							// chf and then cleared, so the error is swallowed.
							object e2 = ex12 is RuntimeWrappedException ? ((RuntimeWrappedException)ex12).WrappedException : ex12;
							Borland.Delphi.Units.System.chf = e2;
							Borland.Delphi.Units.System.chf = null;
						}
						machxmlloaded = true;
					}
				}
			}
			catch (Exception ex16)
			{
				object e4 = ex16 is RuntimeWrappedException ? ((RuntimeWrappedException)ex16).WrappedException : ex16;
				Borland.Delphi.Units.System.chf = e4;
				imx = "";
				Borland.Delphi.Units.System.chf = null;
			}
			// Default path: builds a MACHINE root with a 2 by 2 label grid, spacing 102 by 148,
			// label height 148, portrait orientation and zero margins. It then uploads the
			// document through set_configfile.
			if (!machxmlloaded)
			{
				IXMLDocument xmlmc = xmlconfigmachine;
				try
				{
					IXMLNode node2 = xmlmc.AddChild("MACHINE");
					IXMLNode node4 = node2.AddChild("MACHINENAME", -1);
					node4.Text = netfunc.get_machineconfig_name();
					node4 = node2.AddChild("PRINTERNAME", -1);
					// An empty printer name becomes "PDF" and an empty port becomes a temp file
					// name. The control values are written into the document, so the form and the
					// default configuration agree.
					if (Borland.Delphi.Units.System.ciw(((Control)printername).Text, "") == 0)
					{
						((Control)printername).Text = "PDF";
					}
					node4.Text = ((Control)printername).Text;
					node4 = node2.AddChild("PRINTERPORT", -1);
					if (Borland.Delphi.Units.System.ciw(((Control)printerport).Text, "") == 0)
					{
						((Control)printerport).Text = netfunc.get_tempfile_name("cs5net.pdf");
					}
					node4.Text = ((Control)printerport).Text;
					try
					{
						// Each PDF node is added in its own try, so a failure on one still lets
						// the later nodes be added.
						node4 = node2.AddChild("CB_PDF_PRINT", -1);
						node4.Text = "FALSE";
					}
					catch (Exception ex20)
					{
						object e6 = ex20 is RuntimeWrappedException ? ((RuntimeWrappedException)ex20).WrappedException : ex20;
						Borland.Delphi.Units.System.chf = e6;
						Borland.Delphi.Units.System.chf = null;
					}
					try
					{
						node4 = node2.AddChild("PDF_PRINTER01", -1);
						node4.Text = "";
					}
					catch (Exception ex24)
					{
						object e8 = ex24 is RuntimeWrappedException ? ((RuntimeWrappedException)ex24).WrappedException : ex24;
						Borland.Delphi.Units.System.chf = e8;
						Borland.Delphi.Units.System.chf = null;
					}
					try
					{
						node4 = node2.AddChild("PDF_PRINTER02", -1);
						node4.Text = "";
					}
					catch (Exception ex28)
					{
						object e10 = ex28 is RuntimeWrappedException ? ((RuntimeWrappedException)ex28).WrappedException : ex28;
						Borland.Delphi.Units.System.chf = e10;
						Borland.Delphi.Units.System.chf = null;
					}
					node4 = node2.AddChild("AUTOPRINT", -1);
					node4.Text = "";
					node4 = node2.AddChild("LINKER_RAND", -1);
					node4.Text = "0";
					node4 = node2.AddChild("OBERER_RAND", -1);
					node4.Text = "0";
					node4 = node2.AddChild("ANZAHL_X", -1);
					node4.Text = "2";
					node4 = node2.AddChild("ANZAHL_Y", -1);
					node4.Text = "2";
					node4 = node2.AddChild("ABSTAND_X", -1);
					node4.Text = "102";
					node4 = node2.AddChild("ABSTAND_Y", -1);
					node4.Text = "148";
					node4 = node2.AddChild("ETI_HOEHE", -1);
					node4.Text = "148";
					node4 = node2.AddChild("ORIENTATION", -1);
					node4.Text = "PORTRAIT";
					node2 = xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("MACHINENAME")];
					// Uploads the default document as encoded XML text. If the upload throws, the
					// in-memory document still holds the defaults, and the reads below use them.
					imx = netfunc.frombase64(WebService.set_configfile(netfunc.encodersa(SessionId, false), netfunc.encodersa("MACHINE", false), netfunc.encodemr(xmlconfigmachine.XML.Text)));
				}
				catch (Exception ex32)
				{
					object e12 = ex32 is RuntimeWrappedException ? ((RuntimeWrappedException)ex32).WrappedException : ex32;
					Borland.Delphi.Units.System.chf = e12;
					Borland.Delphi.Units.System.chf = null;
				}
			}
			try
			{
				// For text settings, an empty node leaves the control's current value unchanged.
				// DBMAX, NONBOLDFONT and ADRLEARN are found through the MACHINE child of the
				// document rather than through DocumentElement.
				if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("PRINTERNAME")].Text, "") != 0)
				{
					((Control)printername).Text = xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("PRINTERNAME")].Text;
				}
				if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("PRINTERPORT")].Text, "") != 0)
				{
					((Control)printerport).Text = xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("PRINTERPORT")].Text;
				}
				if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("AUTOPRINT")].Text, "") != 0)
				{
					((Control)cbautoprint).Text = xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("AUTOPRINT")].Text;
				}
				if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("DBMAX")].Text, "") != 0)
				{
					((Control)tb_dbmax).Text = xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("DBMAX")].Text;
				}
				// These YES flags are upper-cased before the comparison. "yes" becomes "YES" and
				// checks the box, any other non-empty value such as "no" clears it, and an empty
				// value leaves it as it is.
				imx = xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("DONTASKPRINTOK")].Text;
				if (Borland.Delphi.Units.System.ciw(imx, "") != 0)
				{
					if (Borland.Delphi.Units.System.ciw(imx.ToUpper(), "YES") == 0)
					{
						cb_dontask_print_ok.Checked = true;
					}
					else
					{
						cb_dontask_print_ok.Checked = false;
					}
				}
				imx = xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("CHECKDUPLICATES")].Text;
				if (Borland.Delphi.Units.System.ciw(imx, "") != 0)
				{
					if (Borland.Delphi.Units.System.ciw(imx.ToUpper(), "YES") == 0)
					{
						cb_check_duplicates.Checked = true;
					}
					else
					{
						cb_check_duplicates.Checked = false;
					}
				}
				imx = xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("DAU_MODE")].Text;
				if (Borland.Delphi.Units.System.ciw(imx, "") != 0)
				{
					if (Borland.Delphi.Units.System.ciw(imx.ToUpper(), "YES") == 0)
					{
						cb_dau_mode.Checked = true;
					}
					else
					{
						cb_dau_mode.Checked = false;
					}
				}
				imx = xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("DIVIDE_NN")].Text;
				if (Borland.Delphi.Units.System.ciw(imx, "") != 0)
				{
					if (Borland.Delphi.Units.System.ciw(imx.ToUpper(), "YES") == 0)
					{
						cb_divide_nn.Checked = true;
					}
					else
					{
						cb_divide_nn.Checked = false;
					}
				}
				try
				{
					// NONBOLDFONT and ADRLEARN can only set their boxes to checked, and they are
					// compared without ToUpper. Each has its own try, so a failed lookup here does
					// not skip the reads that follow.
					if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("NONBOLDFONT")].Text, "YES") == 0)
					{
						cb_non_boldfont.Checked = true;
					}
				}
				catch (Exception ex34)
				{
					object e14 = ex34 is RuntimeWrappedException ? ((RuntimeWrappedException)ex34).WrappedException : ex34;
					Borland.Delphi.Units.System.chf = e14;
					Borland.Delphi.Units.System.chf = null;
				}
				try
				{
					if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("ADRLEARN")].Text, "YES") == 0)
					{
						cb_adr_learn.Checked = true;
					}
				}
				catch (Exception ex36)
				{
					object e16 = ex36 is RuntimeWrappedException ? ((RuntimeWrappedException)ex36).WrappedException : ex36;
					Borland.Delphi.Units.System.chf = e16;
					Borland.Delphi.Units.System.chf = null;
				}
				if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("CSVDELIMITER")].Text, "") != 0)
				{
					// Only the first character is kept. A value of ";;" gives ';', which is stored
					// in netfunc and shown in the control through cjm.
					netfunc.csvdelimiter = xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("CSVDELIMITER")].Text[0];
					((Control)csvdelimiter).Text = Borland.Delphi.Units.System.cjm(netfunc.csvdelimiter);
				}
				if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("SPLITORDER")].Text, "") != 0)
				{
					((Control)tb_split).Text = xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("SPLITORDER")].Text;
				}
				// Unlike the YES flags, these TRUE flags uncheck their boxes for any other value,
				// including an empty one.
				if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("CB_DBACCESS_EDITOR")].Text, "TRUE") == 0)
				{
					cb_dbaccess_editor.Checked = true;
				}
				else
				{
					cb_dbaccess_editor.Checked = false;
				}
				if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("DPD_ASK_KLEINPAKET")].Text, "TRUE") == 0)
				{
					cb_dpd_ask_kleinpaket.Checked = true;
				}
				else
				{
					cb_dpd_ask_kleinpaket.Checked = false;
				}
				if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("EUROPACK_ASK_KLEINPAKET")].Text, "TRUE") == 0)
				{
					cb_europack_ask_kleinpaket.Checked = true;
				}
				else
				{
					cb_europack_ask_kleinpaket.Checked = false;
				}
				if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("EUROPACK_KLEINPAKET_ZWANGSGEWICHT")].Text, "") != 0)
				{
					((Control)ed_europack_kleinpaket_zwangsgewicht).Text = xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("EUROPACK_KLEINPAKET_ZWANGSGEWICHT")].Text;
				}
				if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("CB_DBACCESS_ASK_ANZAHL_ALWAYS")].Text, "TRUE") == 0)
				{
					cb_dbaccess_ask_anzahl_always.Checked = true;
				}
				else
				{
					cb_dbaccess_ask_anzahl_always.Checked = false;
				}
				if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("CB_DBACCESS_ASK_ANZAHL_NNONLY")].Text, "TRUE") == 0)
				{
					cb_dbaccess_ask_anzahl_nnonly.Checked = true;
				}
				else
				{
					cb_dbaccess_ask_anzahl_nnonly.Checked = false;
				}
				if (Borland.Delphi.Units.System.ciw(xmlconfigmachine.DocumentElement.ChildNodes[OleVariantHelper.op_Implicit("CB_DBACCESS_DONTASK_DATA1")].Text, "TRUE") == 0)
				{
					cb_dbaccess_dontask_data1.Checked = true;
				}
				else
				{
					cb_dbaccess_dontask_data1.Checked = false;
				}
			}
			catch (Exception ex38)
			{
				// This catch shows the message to the user, unlike the silent catches elsewhere,
				// and it does not unwrap the exception.
				Borland.Delphi.Units.System.chf = ex38;
				Exception e20 = ex38;
				MessageBox.Show(e20.Message);
				Borland.Delphi.Units.System.chf = null;
			}
			try
			{
				((Control)pdf_printer02).Text = netfunc.get_xmlstr(xmlconfigmachine, "MACHINE", "PDF_PRINTER02", "", "", "");
			}
			catch (Exception ex42)
			{
				object e22 = ex42 is RuntimeWrappedException ? ((RuntimeWrappedException)ex42).WrappedException : ex42;
				Borland.Delphi.Units.System.chf = e22;
				Borland.Delphi.Units.System.chf = null;
			}
			// The PDF checkbox is shown only while PRINTERNAME is PDF. CB_PDF_PRINT set to TRUE
			// shows Label1 and pdf_Printer01 and checks the box, and FALSE hides and unchecks
			// them. Any other value leaves them unchanged. PDF_PRINTER01 is loaded in both named
			// cases.
			if (Borland.Delphi.Units.System.ciw(netfunc.get_xmlstr(xmlconfigmachine, "MACHINE", "PRINTERNAME", "", "", ""), "PDF") == 0)
			{
				try
				{
					((Control)cb_pdf_print).Visible = true;
					if (Borland.Delphi.Units.System.ciw(netfunc.get_xmlstr(xmlconfigmachine, "MACHINE", "CB_PDF_PRINT", "", "", ""), "TRUE") == 0)
					{
						((Control)Label1).Visible = true;
						((Control)pdf_Printer01).Visible = true;
						cb_pdf_print.Checked = true;
						try
						{
							((Control)pdf_Printer01).Text = netfunc.get_xmlstr(xmlconfigmachine, "MACHINE", "PDF_PRINTER01", "", "", "");
						}
						catch (Exception ex44)
						{
							object e24 = ex44 is RuntimeWrappedException ? ((RuntimeWrappedException)ex44).WrappedException : ex44;
							Borland.Delphi.Units.System.chf = e24;
							Borland.Delphi.Units.System.chf = null;
						}
					}
					if (Borland.Delphi.Units.System.ciw(netfunc.get_xmlstr(xmlconfigmachine, "MACHINE", "CB_PDF_PRINT", "", "", ""), "FALSE") == 0)
					{
						((Control)Label1).Visible = false;
						((Control)pdf_Printer01).Visible = false;
						cb_pdf_print.Checked = false;
						try
						{
							((Control)pdf_Printer01).Text = netfunc.get_xmlstr(xmlconfigmachine, "MACHINE", "PDF_PRINTER01", "", "", "");
						}
						catch (Exception ex46)
						{
							object e26 = ex46 is RuntimeWrappedException ? ((RuntimeWrappedException)ex46).WrappedException : ex46;
							Borland.Delphi.Units.System.chf = e26;
							Borland.Delphi.Units.System.chf = null;
						}
					}
				}
				catch (Exception ex48)
				{
					object e28 = ex48 is RuntimeWrappedException ? ((RuntimeWrappedException)ex48).WrappedException : ex48;
					Borland.Delphi.Units.System.chf = e28;
					Borland.Delphi.Units.System.chf = null;
				}
			}
			else
			{
				((Control)cb_pdf_print).Visible = false;
			}
		}

		/// <summary>
		/// The signature matches the thread-pool wait callback, so state must be a Taskinfo. Panel
		/// 2 of the status bar shows the current time and whether the wait timed out or was
		/// signalled.
		/// </summary>
		protected void WaitProc(object state, bool timedOut)
		{
			string l;
			if (timedOut)
			{
				l = "timedout";
			}
			else
			{
				l = "signalled";
			}
			StatusBarPanel panel = StatusBar1.Panels[2];
			DateTime dateTime = DateTime.Now;
			panel.Text = dateTime.ToString() + " " + l;
			((Control)StatusBar1).Refresh();
			if (timedOut)
			{
				// The Tag marker is set before Abort, so it is already in place when the aborted
				// call returns.
				TComponentHelper.set_Tag(WebService, VariantHelper.op_Implicit("controlledcancel"));
				((WebClientProtocol)WebService).Abort();
				Taskinfo ti = (Taskinfo)state;
				// Both branches unregister the handle. The null check covers a handle that has not
				// been stored yet, and passing null to Unregister means no wait handle is
				// signalled.
				if (ti.handle != null)
				{
					ti.handle.Unregister(null);
				}
			}
			else
			{
				Taskinfo ti2 = (Taskinfo)state;
				if (ti2.handle != null)
				{
					ti2.handle.Unregister(null);
				}
			}
		}

		/// <summary>
		/// Sets PRINTERNAME to PDF directly in the document. PDF_PRINTER01 is stored only when the
		/// sender is one of the three PDF controls. The port becomes a hidden temp file named
		/// LASTLABEL.PDF. CB_PDF_PRINT is written only when the sender is the checkbox; for other
		/// senders, only the visibility follows Checked.
		/// </summary>
		protected void activate_pdf(object sender)
		{
			xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("PRINTERNAME")].Text = "PDF";
			try
			{
				if (object.Equals(sender, cb_pdf_print) || object.Equals(sender, pdf_Printer01) || object.Equals(sender, pdf_printer02))
				{
					netfunc.set_xmlstr(ref xmlconfigmachine, "MACHINE", "PDF_PRINTER01", "", "", ((Control)pdf_Printer01).Text);
				}
			}
			catch (Exception ex50)
			{
				object e2 = ex50 is RuntimeWrappedException ? ((RuntimeWrappedException)ex50).WrappedException : ex50;
				Borland.Delphi.Units.System.chf = e2;
				Borland.Delphi.Units.System.chf = null;
			}
			((Control)printerport).Text = netfunc.get_tempfile_name("LASTLABEL.PDF");
			((Control)printerport).Visible = false;
			((Control)cb_pdf_print).Visible = true;
			if (cb_pdf_print.Checked)
			{
				if (object.Equals(sender, cb_pdf_print))
				{
					netfunc.set_xmlstr(ref xmlconfigmachine, "MACHINE", "CB_PDF_PRINT", "", "", "TRUE");
				}
				((Control)Label1).Visible = true;
				((Control)pdf_Printer01).Visible = true;
			}
			else
			{
				if (object.Equals(sender, cb_pdf_print))
				{
					netfunc.set_xmlstr(ref xmlconfigmachine, "MACHINE", "CB_PDF_PRINT", "", "", "FALSE");
				}
				((Control)Label1).Visible = false;
				((Control)pdf_Printer01).Visible = false;
			}
		}

		/// <summary>
		/// Runs only when the text contains FF_01. During a reprint, REPRINTS must upper-case to JA
		/// or YES, otherwise a note is plotted and nothing is written. For example, "ja" proceeds,
		/// and an empty value returns.
		/// </summary>
		protected void write_log(TStrings sl)
		{
			string p = null;
			if (Borland.Delphi.Units.System.Pos("FF_01", sl.Text) != 0)
			{
				if (global::netfunc.Units.netfunc.glnetfunc.wiederholungsdruck)
				{
					string imx = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "PROTOKOLL", "REPRINTS");
					string upper;
					if (Borland.Delphi.Units.System.ciw(imx, null) != 0)
					{
						upper = imx.ToUpper();
					}
					else
					{
						upper = "";
					}
					string str = upper;
					if (Borland.Delphi.Units.System.ciw(str, "JA") != 0 && Borland.Delphi.Units.System.ciw(str, "YES") != 0)
					{
						plot_protokoll("Protokoll nicht geschrieben, weil Wiederholungsdruck");
						return;
					}
				}
				string str2 = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "PROTOKOLL", "PROTFILENAME");
				// PROTFILENAME and DEFSTR must both be non-empty. TIMESTAMP turns timestamps on
				// only when it compares equal to "JA", and no ToUpper is applied to it.
				if (Borland.Delphi.Units.System.ciw(str2, "") != 0)
				{
					string str3 = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "PROTOKOLL", "DEFSTR");
					if (Borland.Delphi.Units.System.ciw(str3, "") != 0)
					{
						bool mit_zeitstempel = false;
						string s = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "PROTOKOLL", "TIMESTAMP");
						if (Borland.Delphi.Units.System.ciw(s, "JA") == 0)
						{
							mit_zeitstempel = true;
						}
						TFF_Etikett worklabel = new TFF_Etikett(null);
						TIFTMIN iftmin = new TIFTMIN();
						int i = 0;
						// cnt is raised to Count and serves as an exclusive end. With Count 3 it
						// visits indices 0, 1 and 2. With an empty list cnt is -1, so the loop is
						// skipped.
						int cnt = sl.Count - 1;
						int num = i;
						if (cnt >= num)
						{
							cnt++;
							do
							{
								if (Borland.Delphi.Units.System.Pos("FF_01", sl.get_Strings(num)) > 0)
								{
									// Each matching line is loaded into the local worklabel, and
									// fresh copies of the file-name template and the format are
									// filled from it, so the target file can differ per label. If
									// ChangeFileExt throws, p keeps the previous label's lock
									// path, or null on the first label.
									worklabel.Insertstr(sl.get_Strings(num));
									string ss = str2;
									string format = str3;
									iftmin.line_filldata(ref ss, 0, worklabel);
									try
									{
										p = Borland.Vcl.Units.SysUtils.ChangeFileExt(ss, ".lck");
									}
									catch (Exception ex52)
									{
										object e2 = ex52 is RuntimeWrappedException ? ((RuntimeWrappedException)ex52).WrappedException : ex52;
										Borland.Delphi.Units.System.chf = e2;
										Borland.Delphi.Units.System.chf = null;
									}
									iftmin.line_filldata(ref format, 0, worklabel);
									try
									{
										if (Borland.Delphi.Units.System.ciw(p, "") != 0)
										{
											// The lock file, with the same name and extension
											// .lck, is created before file_plot and deleted after
											// it. Errors on either step are swallowed, and the
											// plot still runs.
											global::netfunc.Units.netfunc.glnetfunc.create_file(p, "Protokoll");
										}
									}
									catch (Exception ex54)
									{
										object e4 = ex54 is RuntimeWrappedException ? ((RuntimeWrappedException)ex54).WrappedException : ex54;
										Borland.Delphi.Units.System.chf = e4;
										Borland.Delphi.Units.System.chf = null;
									}
									global::netfunc.Units.netfunc.glnetfunc.file_plot(ss, format, true, mit_zeitstempel);
									try
									{
										if (Borland.Delphi.Units.System.ciw(p, "") != 0)
										{
											File.Delete(p);
										}
									}
									catch (Exception ex56)
									{
										object e6 = ex56 is RuntimeWrappedException ? ((RuntimeWrappedException)ex56).WrappedException : ex56;
										Borland.Delphi.Units.System.chf = e6;
										Borland.Delphi.Units.System.chf = null;
									}
									plot_protokoll(" ENDE Protokoll");
								}
								num++;
							}
							while (num != cnt);
						}
						// Both helpers are freed after the loop, whether or not any line matched.
						worklabel.Free();
						iftmin.Free();
					}
				}
			}
		}

		/// <summary>
		/// Restores the port from PRINTERPORT, or uses \\&lt;machine name&gt;\text when that is
		/// empty or unreadable, and makes the port visible. PDF printing is unchecked and
		/// CB_PDF_PRINT is stored as FALSE. PRINTERNAME is not changed here.
		/// </summary>
		protected void activate_thermo(object sender)
		{
			string s = "";
			try
			{
				s = xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("PRINTERPORT")].Text;
			}
			catch (Exception ex58)
			{
				object e2 = ex58 is RuntimeWrappedException ? ((RuntimeWrappedException)ex58).WrappedException : ex58;
				Borland.Delphi.Units.System.chf = e2;
				Borland.Delphi.Units.System.chf = null;
			}
			if (Borland.Delphi.Units.System.ciw(s, "") != 0)
			{
				((Control)printerport).Text = s;
			}
			else
			{
				((Control)printerport).Text = "\\\\" + Environment.MachineName + "\\text";
			}
			((Control)printerport).Visible = true;
			cb_pdf_print.Checked = false;
			xmlconfigmachine.ChildNodes[OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[OleVariantHelper.op_Implicit("CB_PDF_PRINT")].Text = "FALSE";
			((Control)Label1).Visible = false;
			((Control)pdf_Printer01).Visible = false;
		}

		/// <summary>
		/// The comparison covers the whole modifier set, so only Ctrl on its own opens the dialog,
		/// and Ctrl+Shift takes the inline editor path. Here worklabel is the form's field and is
		/// shared with other handlers. The row text uses widths 15, 8, 15 and 8, followed by "Kg".
		/// </summary>
		protected void Label_table_bearbeiten(int lpos, object sender, EventArgs e)
		{
			if (Control.ModifierKeys != Keys.Control)
			{
				worklabel.Insertstr(labeltable.get_Strings(lpos));
				// The row is updated, saved to the last job and refreshed only when editlabel
				// returns true.
				if (ffeditvl2.Units.ffeditvl2.editlabel(this, ref worklabel, false, false))
				{
					labeltable.set_Strings(lpos, worklabel.get_string());
					ListBox1.Items[lpos] = global::Cs5func.Units.Cs5func.strformat(worklabel.ff_cse_name1 + " " + worklabel.ff_cse_name2, 15, false) + " " + global::Cs5func.Units.Cs5func.strformat(worklabel.ff_cse_zip, 8, true) + " " + global::Cs5func.Units.Cs5func.strformat(worklabel.ff_cse_town, 15, true) + " " + global::Cs5func.Units.Cs5func.strformat(Convert.ToString(worklabel.ff_pos_weight), 8, true) + " Kg ";
					savetolastjob(sender, e);
					refreshlistbox(sender, e);
				}
				return;
			}
			// The dialog gets the service, session and cipher. worklabel is reset with setdefaults
			// before the row is loaded into it.
			TFFETIKETTDLG tffetikettdlg = new TFFETIKETTDLG();
			tffetikettdlg.netfunc.Cipher = netfunc.Cipher;
			worklabel.setdefaults();
			worklabel.Insertstr(labeltable.get_Strings(lpos));
			tffetikettdlg.llabel = worklabel;
			tffetikettdlg.WebService = WebService;
			tffetikettdlg.SessionId = SessionId;
			tffetikettdlg.netfunc.Cipher = netfunc.Cipher;
			tffetikettdlg.StartPosition = FormStartPosition.CenterScreen;
			tffetikettdlg.ShowDialog();
			// On OK, worklabel is replaced by the dialog's label and the job is saved. The dialog
			// is freed and the list refreshed whatever the result.
			if (tffetikettdlg.DialogResult == DialogResult.OK)
			{
				worklabel = tffetikettdlg.llabel;
				labeltable.set_Strings(lpos, tffetikettdlg.llabel.get_string());
				ListBox1.Items[lpos] = global::Cs5func.Units.Cs5func.strformat(worklabel.ff_cse_name1 + " " + worklabel.ff_cse_name2, 15, false) + " " + global::Cs5func.Units.Cs5func.strformat(worklabel.ff_cse_zip, 8, true) + " " + global::Cs5func.Units.Cs5func.strformat(worklabel.ff_cse_town, 15, true) + " " + global::Cs5func.Units.Cs5func.strformat(Convert.ToString(worklabel.ff_pos_weight), 8, true) + " Kg ";
				savetolastjob(sender, e);
			}
			Borland.Delphi.TObjectHelper.Free(tffetikettdlg);
			refreshlistbox(sender, e);
		}
	}
}
