/*
 * Handles shipping actions of the main form: removing queued labels, syncing a field-assignment
 * ini file with the web service, listing packages that share a key2, opening the customer dialog,
 * fetching server-built forms by parcel ID, and choosing between a single and a split print run.
 * The form methods follow one path. They ask for an ID if none is passed and call getformular with
 * the session. A reply of 200 characters or fewer is shown as a message. A longer reply is decoded
 * from Base64 into the file named by get_formular_pdf_name, then printed on PDF_PRINTER02 from the
 * machine XML config or opened with RunProcess. Label deletion treats the ListBox1 index as the
 * labeltable index, so both must list entries in the same order.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using externals.Units;
using FFEtikett;
using fflviewdlg;
using netfunc.Units;
using System;
using System.IO;
using System.Windows.Forms;

namespace Mainform;

public partial class Tmainform : Form
{
  /// <summary>
  /// With alle true, clears reprinttable and labeltable, empties the list, hides Panel2 and removes
  /// lastjob.txt from the temp directory if it exists. With alle false, removes only the selected
  /// entry, and only after the user confirms it.
  /// </summary>
  public void Label_loeschen(object sender, EventArgs e, bool alle)
  {
    // SelectedIndex is -1 when nothing is selected, so a single delete stops here, while clearing
    // everything goes on regardless of the selection.
    if (this.ListBox1.SelectedIndex <= -1 && !alle)
      return;
    if (alle)
    {
      this.reprinttable.Clear();
      this.labeltable.Clear();
      this.refreshlistbox(sender, e);
      this.ListBox1.Items.Clear();
      this.labeltable.Clear();
      this.Panel2.Visible = false;
      this.PictureBox2.Refresh();
      string path = this.netfunc.get_tempdir_name() + "lastjob.txt";
      if (!File.Exists(path))
        return;
      File.Delete(path);
    }
    else
    {
      // The selected labeltable line is loaded into a TFF_Etikett so the question can show the
      // recipient name, zip and town. The object is freed at the end whether or not the user
      // confirms.
      TFF_Etikett tffEtikett = new TFF_Etikett(null);
      tffEtikett.Insertstr(this.labeltable.get_Strings(this.ListBox1.SelectedIndex));
      string text = externals.Units.externals.gettext(10) + "\r" + tffEtikett.ff_cse_name1 + tffEtikett.ff_cse_name2 + "\r" + tffEtikett.ff_cse_zip + " " + tffEtikett.ff_cse_town + "\r" + externals.Units.externals.gettext(5);
      // Only a true answer from Frage removes the entry. The list is then rebuilt and the
      // remaining queue passed to savetolastjob, and Panel2 is hidden once no items are left.
      if (this.netfunc.Frage(text))
      {
        this.labeltable.Delete(this.ListBox1.SelectedIndex);
        this.refreshlistbox(sender, e);
        this.savetolastjob(sender, e);
        if (this.ListBox1.Items.Count < 1)
          this.Panel2.Visible = false;
      }
      tffEtikett.Free();
    }
  }

  /// <summary>
  /// Uploads the text of the ini at FieldAssignmentIniPath, encoded with encodemr, together with
  /// the session id encoded by encodersa. Does nothing when the file does not exist.
  /// </summary>
  public void set_feldzuweisungen(object sender)
  {
    string feldzuweisini = global::netfunc.Units.netfunc.glnetfunc.FieldAssignmentIniPath;
    if (!File.Exists(feldzuweisini))
      return;
    TStrings tstrings = new TStringList();
    tstrings.LoadFromFile(feldzuweisini);
    this.WebService.set_feldzuweisungenfile(this.netfunc.encodersa(this.SessionId, false), this.netfunc.encodemr(tstrings.Text));
    tstrings.Free();
  }

  /// <summary>
  /// Returns the ini path in every case. When aufjedenfallneuladen is false and the file exists,
  /// the server is not called at all. Otherwise the file is downloaded, decoded and written first.
  /// </summary>
  public string get_feldzuweisungen(bool aufjedenfallneuladen)
  {
    string feldzuweisini = global::netfunc.Units.netfunc.glnetfunc.FieldAssignmentIniPath;
    string str;
    if (!aufjedenfallneuladen && File.Exists(feldzuweisini))
    {
      str = feldzuweisini;
    }
    else
    {
      TStrings tstrings = new TStringList();
      tstrings.Text = this.netfunc.decodemr(this.WebService.get_feldzuweisungenfile(this.netfunc.encodersa(this.SessionId, false)));
      // A reply is saved only if it decodes to more than five lines. A three-line reply, for
      // example, leaves any existing file untouched, and if no file existed the returned path
      // still names a missing file.
      if (tstrings.Count > 5)
        tstrings.SaveToFile(feldzuweisini);
      tstrings.Free();
      str = feldzuweisini;
    }
    return str;
  }

  /// <summary>
  /// Builds a query for every package whose key2 occurs on more than one row for the current
  /// mandant and kostenstelle within a day window, logs it, and shows the result via Datalist. When
  /// sender is a Tfflview the window is fixed at "1", otherwise the user is asked for it.
  /// </summary>
  public void MenuItem158_Click(object sender, EventArgs e)
  {
    string s = "";
    int htmlnr = 4;
    string idcode = "2";
    string str = sender is Tfflview ? "1" : this.netfunc.strinput("Paketsuche:", externals.Units.externals.gettext(2074), "", false);
    // idcode starts at "2" and is replaced only by a non-empty entry that converts to 0 or more.
    // An empty or cancelled entry keeps the two-day window.
    if (!string.IsNullOrEmpty(str) && SysUtils.StrToInt(str) > -1)
    {
      int num = SysUtils.StrToInt(str);
      idcode = System.Convert.ToString(num);
    }
    // htmlnr is fixed at 4, so only this case builds s. The same number is passed on to Datalist.
    switch (htmlnr)
    {
      case 4:
        s = "SELECT MANDANT, KOSTENSTELLE, PAKET_NR, KEY2 ,FRACHTFUEHRER, DATUM,IDENTCODE,EMPFAENGER1 ,EMPFAENGER2 ,STRASSE ,CC ,PLZ ,ORT ,LAND ,GEWICHT ,KOSTENSTELLE ,PORTO,PASSWORT,STATUS";
        s += " FROM PAKETE ";
        s += " where key2 in (";
        s += " select key2 from pakete ";
        // The mandant value goes through cjp and is wrapped in single quotes by QuotedStr, which
        // doubles any embedded quote.
        string str12 = Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data);
        char q7 = '\'';
        string str13 = SysUtils.QuotedStr(str12, q7);
        s = s + " where mandant = " + str13;
        // Values below 2 give today only, from CURRENT_DATE up to but excluding tomorrow.
        // Otherwise the window starts idcode days back: "7" covers the last seven days plus today.
        if (global::netfunc.Units.netfunc.glnetfunc.stringtoint(idcode) < 2L)
        {
          s += " and datum >= CURRENT_DATE";
          s += " and datum <  DATE_ADD(CURRENT_DATE, INTERVAL 1 DAY)";
        }
        else
        {
          s = s + " and datum >= DATE_SUB(CURRENT_DATE, INTERVAL " + idcode + " DAY)";
          s += " and datum <  DATE_ADD(CURRENT_DATE, INTERVAL 1 DAY)";
        }
        string str14 = global::netfunc.Units.netfunc.glnetfunc.webuser.CUSTNO;
        char q8 = '\'';
        string str15 = SysUtils.QuotedStr(str14, q8);
        s = s + " and kostenstelle = " + str15;
        // The subquery keeps only key2 values with at least two rows inside the window. The outer
        // query then lists all rows with those key2 values for the same mandant and kostenstelle,
        // without a date filter.
        s += " group by key2";
        s += " having count(*) > 1";
        s += " )";
        string str16 = Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data);
        char q9 = '\'';
        string str17 = SysUtils.QuotedStr(str16, q9);
        s = s + " and mandant = " + str17;
        string str18 = global::netfunc.Units.netfunc.glnetfunc.webuser.CUSTNO;
        char q10 = '\'';
        string str19 = SysUtils.QuotedStr(str18, q10);
        s = s + " and kostenstelle = " + str19;
        s += "order by key2,paket_nr ";
        this.plot_protokoll("F11 sql:" + s);
        break;
    }
    // The wait indicator and the status panel text bracket the Datalist call. The list opens 25
    // pixels below and right of the form's top-left corner.
    this.netfunc.waiton(this);
    this.StatusBar1.Panels[2].Text = externals.Units.externals.gettext(158);
    global::netfunc.Units.netfunc.glnetfunc.Datalist(null, s, false, htmlnr, this.Top + 25, this.Left + 25);
    this.StatusBar1.Panels[2].Text = "";
    this.netfunc.waitoff(this);
  }

  /// <summary>
  /// Returns at once if loginok fails. The dialog receives this form's netfunc and WebService
  /// before mainfunc runs, and is shown non-modally after the wait indicator is turned off.
  /// </summary>
  public void Kundenverwaltung(object sender, EventArgs e)
  {
    if (!this.loginok(sender, e))
      return;
    this.netfunc.waiton(this);
    basedlg1.basedlg basedlg = new basedlg1.basedlg();
    basedlg.netfunc = this.netfunc;
    basedlg.WebService = this.WebService;
    basedlg.mainfunc(sender, e, "", 0, 2);
    this.netfunc.waitoff(this);
    basedlg.Show();
  }

  /// <summary>
  /// Unlike the other form methods, this one returns right after an empty prompt. It also rejects
  /// IDs not starting with "1Z"; because of ToUpper, "1z…" is accepted. It requests form type 4
  /// "TURNIN".
  /// </summary>
  public void UpsTurnInCopy(object sender, EventArgs e, string idcode)
  {
    if (string.IsNullOrEmpty(idcode))
    {
      idcode = this.netfunc.strinput("Turnin-Copy", "Paket-ID", "", false);
      if (string.IsNullOrEmpty(idcode))
      {
        MessageBox.Show(externals.Units.externals.gettext(21));
        return;
      }
    }
    if (!idcode.ToUpper().StartsWith("1Z", StringComparison.Ordinal))
    {
      MessageBox.Show(externals.Units.externals.gettext(37));
      return;
    }
    this.netfunc.waiton(this);
    string formular = this.WebService.getformular(this.netfunc.SessionId, "", idcode, "", 4, "TURNIN");
    // A null reply counts as length 0. Replies of up to 200 characters are shown as text: a
    // 150-character reply is displayed, a 5000-character one is decoded.
    int num2 = formular != null ? formular.Length : 0;
    this.netfunc.waitoff(this);
    if (num2 <= 200)
    {
      MessageBox.Show(formular);
      return;
    }
    try
    {
      // Text that is not valid Base64 throws here and ends in the message box below. The file is
      // written before any print or open step.
      byte[] numArray = Convert.FromBase64String(formular);
      string formularPdfName = this.netfunc.get_formular_pdf_name();
      FileStream output1 = new FileStream(formularPdfName, FileMode.Create);
      BinaryWriter binaryWriter = new BinaryWriter(output1);
      binaryWriter.Write(numArray);
      binaryWriter.Close();
      // A non-empty PDF_PRINTER02 entry under the MACHINE node sends the file to that printer. An
      // empty entry opens the file with RunProcess instead.
      if (!string.IsNullOrEmpty(this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["PDF_PRINTER02"].Text))
      {
        this.netfunc.print_pdf(formularPdfName, this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["PDF_PRINTER02"].Text);
      }
      else
      {
        this.netfunc.RunProcess(formularPdfName, "", false);
      }
    }
    catch (Exception ex)
    {
      MessageBox.Show("Icons exc:" + ex.Message);
    }
  }

  /// <summary>
  /// Same flow as the turn-in copy, without the "1Z" check, requesting form type 33 "PKSCHA4". An
  /// empty ID shows message 21 and nothing is fetched.
  /// </summary>
  public void pkscha4(object sender, EventArgs e, string idcode)
  {
    if (string.IsNullOrEmpty(idcode))
      idcode = this.netfunc.strinput("Auslandspaketkarte", "Paket-ID", "", false);
    if (string.IsNullOrEmpty(idcode))
    {
      MessageBox.Show(externals.Units.externals.gettext(21));
    }
    else
    {
      this.netfunc.waiton(this);
      string formular = this.WebService.getformular(this.netfunc.SessionId, "", idcode, "", 33, "PKSCHA4");
      int num1 = formular != null ? formular.Length : 0;
      this.netfunc.waitoff(this);
      if (num1 <= 200)
      {
        MessageBox.Show(formular);
      }
      else
      {
        try
        {
          byte[] numArray = Convert.FromBase64String(formular);
          string formularPdfName = this.netfunc.get_formular_pdf_name();
          FileStream output1 = new FileStream(formularPdfName, FileMode.Create);
          BinaryWriter binaryWriter = new BinaryWriter(output1);
          binaryWriter.Write(numArray);
          binaryWriter.Close();
          if (!string.IsNullOrEmpty(this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["PDF_PRINTER02"].Text))
          {
            this.netfunc.print_pdf(formularPdfName, this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["PDF_PRINTER02"].Text);
          }
          else
          {
            this.netfunc.RunProcess(formularPdfName, "", false);
          }
        }
        catch (Exception ex)
        {
          MessageBox.Show("Icons exc:" + ex.Message);
        }
      }
    }
  }

  /// <summary>
  /// Requests form type 33 "AUSLZAHLSCHEIN01". Unlike its siblings, it ignores PDF_PRINTER02 and
  /// always opens the file with RunProcess.
  /// </summary>
  public void auslzahlschein01(object sender, EventArgs e, string idcode)
  {
    if (string.IsNullOrEmpty(idcode))
      idcode = this.netfunc.strinput("Auslandsnachnahmezahlschein", "Paket-ID", "", false);
    if (string.IsNullOrEmpty(idcode))
    {
      MessageBox.Show(externals.Units.externals.gettext(21));
    }
    else
    {
      this.netfunc.waiton(this);
      string formular = this.WebService.getformular(this.netfunc.SessionId, "", idcode, "", 33, "AUSLZAHLSCHEIN01");
      int num1 = formular != null ? formular.Length : 0;
      this.netfunc.waitoff(this);
      if (num1 <= 200)
      {
        MessageBox.Show(formular);
      }
      else
      {
        try
        {
          byte[] numArray = Convert.FromBase64String(formular);
          string formularPdfName = this.netfunc.get_formular_pdf_name();
          FileStream output1 = new FileStream(formularPdfName, FileMode.Create);
          BinaryWriter binaryWriter = new BinaryWriter(output1);
          binaryWriter.Write(numArray);
          binaryWriter.Close();
          this.netfunc.RunProcess(formularPdfName, "", false);
        }
        catch (Exception ex)
        {
          MessageBox.Show("Icons exc:" + ex.Message);
        }
      }
    }
  }

  /// <summary>
  /// Requests form type 33 "ZAHLSCHEIN01", printing or opening the file by the PDF_PRINTER02
  /// setting.
  /// </summary>
  public void zahlschein01(object sender, EventArgs e, string idcode)
  {
    if (string.IsNullOrEmpty(idcode))
      idcode = this.netfunc.strinput("Inkassobeleg/Überweisung", "Paket-ID", "", false);
    if (string.IsNullOrEmpty(idcode))
    {
      MessageBox.Show(externals.Units.externals.gettext(21));
    }
    else
    {
      this.netfunc.waiton(this);
      string formular = this.WebService.getformular(this.netfunc.SessionId, "", idcode, "", 33, "ZAHLSCHEIN01");
      int num1 = formular != null ? formular.Length : 0;
      this.netfunc.waitoff(this);
      if (num1 <= 200)
      {
        MessageBox.Show(formular);
      }
      else
      {
        try
        {
          byte[] numArray = Convert.FromBase64String(formular);
          string formularPdfName = this.netfunc.get_formular_pdf_name();
          FileStream output1 = new FileStream(formularPdfName, FileMode.Create);
          BinaryWriter binaryWriter = new BinaryWriter(output1);
          binaryWriter.Write(numArray);
          binaryWriter.Close();
          if (!string.IsNullOrEmpty(this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["PDF_PRINTER02"].Text))
          {
            this.netfunc.print_pdf(formularPdfName, this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["PDF_PRINTER02"].Text);
          }
          else
          {
            this.netfunc.RunProcess(formularPdfName, "", false);
          }
        }
        catch (Exception ex)
        {
          MessageBox.Show("Icons exc:" + ex.Message);
        }
      }
    }
  }

  /// <summary>
  /// Uses the same prompt title as zahlschein01 but requests form type 33 "NNA4MIT".
  /// </summary>
  public void zahlschein02(object sender, EventArgs e, string idcode)
  {
    if (string.IsNullOrEmpty(idcode))
      idcode = this.netfunc.strinput("Inkassobeleg/Überweisung", "Paket-ID", "", false);
    if (string.IsNullOrEmpty(idcode))
    {
      MessageBox.Show(externals.Units.externals.gettext(21));
    }
    else
    {
      this.netfunc.waiton(this);
      string formular = this.WebService.getformular(this.netfunc.SessionId, "", idcode, "", 33, "NNA4MIT");
      int num1 = formular != null ? formular.Length : 0;
      this.netfunc.waitoff(this);
      if (num1 <= 200)
      {
        MessageBox.Show(formular);
      }
      else
      {
        try
        {
          byte[] numArray = Convert.FromBase64String(formular);
          string formularPdfName = this.netfunc.get_formular_pdf_name();
          FileStream output1 = new FileStream(formularPdfName, FileMode.Create);
          BinaryWriter binaryWriter = new BinaryWriter(output1);
          binaryWriter.Write(numArray);
          binaryWriter.Close();
          if (!string.IsNullOrEmpty(this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["PDF_PRINTER02"].Text))
          {
            this.netfunc.print_pdf(formularPdfName, this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["PDF_PRINTER02"].Text);
          }
          else
          {
            this.netfunc.RunProcess(formularPdfName, "", false);
          }
        }
        catch (Exception ex)
        {
          MessageBox.Show("Icons exc:" + ex.Message);
        }
      }
    }
  }

  /// <summary>
  /// Requests form type 11 "IDSCHEIN" through the asynchronous Begingetformular and logs each step
  /// with plot_protokoll. formularPdfName is declared outside the inner try so the error message
  /// can show it.
  /// </summary>
  public void Identblatt(object sender, EventArgs e, string idcode)
  {
    string formularPdfName = null;
    try
    {
      if (string.IsNullOrEmpty(idcode))
        idcode = this.netfunc.strinput("Identblatt", "Paket-ID", "", false);
      if (string.IsNullOrEmpty(idcode))
      {
        MessageBox.Show(externals.Units.externals.gettext(21));
      }
      else
      {
        // An ID containing "|" selects hint text 105, any other ID text 104. Refresh makes the
        // hint visible before the wait starts.
        if (idcode.IndexOf("|", StringComparison.Ordinal) >= 0)
          this.Hint.Text = externals.Units.externals.gettext(105);
        else
          this.Hint.Text = externals.Units.externals.gettext(104);
        this.Hint.Refresh();
        this.netfunc.waiton(this);
        this.plot_protokoll("print_formulars identblatt step 1");
        // The flag is reset before the call so the loop waits for this reply rather than an
        // earlier one. The loop polls every 0.2 seconds and ends only when svccalledback becomes
        // true, after which the reply is read from callbackstring.
        this.svccalledback = false;
        this.WebService.Begingetformular(this.netfunc.SessionId, "", idcode, "", 11, "IDSCHEIN", new AsyncCallback(this.servicecallback), this.WebService);
        do
        {
          this.netfunc.realpause(0.2);
        }
        while (!this.svccalledback);
        this.Hint.Text = "";
        string callbackstring = this.callbackstring;
        this.plot_protokoll("print_formulars identblatt step 2");
        int num2 = callbackstring != null ? callbackstring.Length : 0;
        this.plot_protokoll("print_formulars identblatt länge l:" + num2.ToString());
        if (num2 <= 200)
        {
          // waitoff is called on each path before a message box or print step, so the wait
          // indicator is cleared first.
          this.netfunc.waitoff(this);
          MessageBox.Show(callbackstring);
        }
        else
        {
          try
          {
            byte[] numArray = Convert.FromBase64String(callbackstring);
            this.plot_protokoll("print_formulars identblatt step 3");
            formularPdfName = this.netfunc.get_formular_pdf_name();
            this.plot_protokoll("print_formulars identblatt step 4 pdfname:" + formularPdfName);
            FileStream output1 = new FileStream(formularPdfName, FileMode.Create);
            this.plot_protokoll("print_formulars identblatt step 5");
            BinaryWriter binaryWriter = new BinaryWriter(output1);
            this.plot_protokoll("print_formulars identblatt step 6");
            binaryWriter.Write(numArray);
            this.plot_protokoll("print_formulars identblatt step 7");
            binaryWriter.Close();
            this.plot_protokoll("print_formulars identblatt step 8");
            this.netfunc.waitoff(this);
            if (!string.IsNullOrEmpty(this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["PDF_PRINTER02"].Text))
            {
              this.plot_protokoll("print_formulars identblatt step 9 print PDF");
              this.netfunc.print_pdf(formularPdfName, this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["PDF_PRINTER02"].Text);
              this.plot_protokoll("print_formulars identblatt step 10");
            }
            else
            {
              this.plot_protokoll("print_formulars identblatt step 11");
              this.netfunc.RunProcess(formularPdfName, "", false);
              this.plot_protokoll("print_formulars identblatt step 12");
            }
          }
          catch (Exception ex)
          {
            this.netfunc.waitoff(this);
            // The file name is null here if the failure happened before get_formular_pdf_name
            // returned.
            MessageBox.Show("Identschein exc:" + ex.Message + "\r" + "fname:" + formularPdfName);
          }
        }
        this.plot_protokoll("print_formulars identblatt ende");
      }
    }
    catch (Exception)
    {
    }
  }

  /// <summary>
  /// Takes the split size from tb_split. Zero, a negative value, or a parse that throws gives 500.
  /// For example, 1200 labels with "500" go to splitprint, while 300 labels with "abc" go to
  /// printall_sub.
  /// </summary>
  public void printall(object sender, EventArgs e)
  {
    int num1;
    try
    {
      num1 = (int) global::netfunc.Units.netfunc.glnetfunc.stringtoint(this.tb_split.Text);
      if (num1 <= 0)
        num1 = 500;
    }
    catch (Exception)
    {
      num1 = 500;
    }
    // A non-empty startparamdb forces splitprint even when the label count fits within one run.
    if (this.labeltable.Count <= num1 && string.IsNullOrEmpty(this.startparamdb))
      this.printall_sub(sender, e, false);
    else
      this.splitprint(num1, sender, e);
  }
}
