/*
 * Runs a background thread that checks a flag about once a second and, when it is set, runs an
 * address search against a web service. The search values come from the owner form's label and
 * depend on suchmodus. The answer is cut into lines, and only lines containing '|' are kept. On
 * the main thread the list goes to the address list, and a single hit can fill the owner's label.
 * The owner and the thread share state through public fields. owner, netfunc and adressliste must
 * be set before searches run, and setting running to false ends the loop and frees adr_sl.
 */
namespace tadrchecker
{
using System;
using Borland.Delphi;
using Borland.Vcl;
      using dalvonex;
      using netfunc;
      using ffeditvl2;
      using FFEtikett;
      using adrlist;
      [TUnitName("tadrchecker")]
      public class adresschecker : Borland.Vcl.TThread
      {
      public LabelConfigService ws;
      public Tnetfunc netfunc;
      public object owner;
      public TStrings adr_sl;
      public int lastadrcount;
      public int suchmodus;
      public bool suchfelderchanged;
      public string suchname;
      public string suchplz;
      public string suchort;
      public string suchkdnr;
      public string suchstrasse;
      public string suchtelnr;
      public bool running;
      public int counter;
      public TFF_Etikett templabel;
      public Tadrlist adressliste;

      public adresschecker(bool CreateSuspended) : base(CreateSuspended)
      {
      }

      internal void SetName()
      {
      }
      internal void Showadresses()
      {
        // Counts how often a search has run. It is reset to 0 each time Execute starts.
        counter++;
        switch (suchmodus)
        {
          // In mode 1, a failure while reading the label is caught and dropped, and the search
          // goes on with whatever values were read before it.
          case 1:
            try
            {
              suchkdnr = ((Tffeditvl2)owner).templabel.ff_pos_cust_no;
              suchname = ((Tffeditvl2)owner).templabel.ff_cse_name1;
              suchplz = ((Tffeditvl2)owner).templabel.ff_cse_zip;
              // If ciw gives 0 for suchkdnr against the empty string but not for name or zip,
              // suchkdnr becomes "*". For example, kdnr "" with name "Meier" searches with "*".
              if (Borland.Delphi.Units.System.ciw(suchkdnr, "") == 0)
              {
                if (Borland.Delphi.Units.System.ciw(suchname, "") != 0 || Borland.Delphi.Units.System.ciw(suchplz, "") != 0)
                {
                  suchkdnr = "*";
                }
              }
            }
            catch (Exception ex)
            {
              object error = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex;
              Borland.Delphi.Units.System.chf = error;
              Borland.Delphi.Units.System.chf = null;
            }
            break;
          case 2:
            try
            {
              suchplz = ((Tffeditvl2)owner).templabel.ff_cse_zip;
              suchname = ((Tffeditvl2)owner).templabel.ff_cse_name1;
              // Mode 2 clears the customer number, so the search rests on zip and name.
              suchkdnr = "";
            }
            catch (Exception ex)
            {
              object error = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex;
              Borland.Delphi.Units.System.chf = error;
              Borland.Delphi.Units.System.chf = null;
            }
            break;
          case 3:
            // Mode 3 only clears the customer number. The other search values stay as they were
            // set last.
            suchkdnr = "";
            break;
          // Mode 4 has no try block, so an exception here leaves Showadresses and ends the polling
          // loop in Execute. Any other mode, including the 0 set by Execute, reads nothing from
          // the label.
          case 4:
            suchname = ((Tffeditvl2)owner).templabel.ff_cse_name1;
            suchplz = ((Tffeditvl2)owner).templabel.ff_cse_zip;
            break;
        }
        // When ciw gives 0 for the converted UserId against either listed value, the zip search
        // value is replaced by the customer number.
        if (Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), "100001") == 0 || Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), "100002") == 0)
        {
          suchplz = suchkdnr;
        }
        adr_sl.Clear();
        // Assigning Text splits the decoded answer into one entry per line. suchstrasse and
        // suchort are never set in this class and are passed as they stand.
        adr_sl.Text = global::netfunc.Units.netfunc.glnetfunc.decodemr(global::netfunc.Units.netfunc.glnetfunc.WebService.getparceladdressesmr(global::netfunc.Units.netfunc.glnetfunc.SessionId, suchkdnr, suchname, suchstrasse, suchplz, suchort));
        TStrings filtered = new TStringList();
        for (int i = 0; i < adr_sl.Count; i++)
        {
          // Pos returns a 1-based position, so > 0 means a '|' is present. For example,
          // "x|K1|Meier" is kept and a line without '|' is dropped.
          if (Borland.Delphi.Units.System.Pos("|", adr_sl.get_Strings(i)) > 0)
          {
            filtered.Add(adr_sl.get_Strings(i));
          }
        }
        adr_sl.Text = filtered.Text;
        filtered.Free();
        // Synchronize runs setaddresses on the main thread and waits for it, because that method
        // touches form controls.
        this.Synchronize(new TThreadMethod(setaddresses));
        lastadrcount = adr_sl.Count;
        // Cleared only after the search, so a change the owner flags while the query runs is also
        // dropped until the flag is set again.
        suchfelderchanged = false;
      }
      protected internal override void Execute()
      {
        SetName();
        lastadrcount = 0;
        counter = 0;
        templabel = new TFF_Etikett(null);
        // A list supplied before start is kept, but the thread frees adr_sl at the end either way,
        // so it owns the list.
        if ((object)adr_sl == null)
        {
          adr_sl = new TStringList();
        }
        running = true;
        // Overwrites any mode set before start. The owner must set suchmodus after the thread is
        // running.
        suchmodus = 0;
        try
        {
          // With the one-second sleep, a flagged change waits up to about a second before it is
          // searched.
          while (running)
          {
            if (suchfelderchanged)
            {
              Showadresses();
            }
            System.Threading.Thread.Sleep(1000);
          }
        }
        catch (Exception ex)
        {
          object error = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex;
          Borland.Delphi.Units.System.chf = error;
          Borland.Delphi.Units.System.chf = null;
        }
        templabel.Free();
        adr_sl.Free();
      }
      public void setaddresses()
      {
        // With no address list attached, nothing is passed on or filled, and only the cursor reset
        // at the end runs.
        if ((object)adressliste != null)
        {
          adressliste.adrcheckercallback(adr_sl);
          // The label is filled only when exactly one address came back.
          if (adr_sl.Count == 1)
          {
            bool fillLabel = false;
            if (suchmodus == 4)
            {
              fillLabel = true;
            }
            // Outside mode 4, filling happens only when a customer number is set but name1, street
            // and town are all empty.
            if (Borland.Delphi.Units.System.ciw(((Tffeditvl2)owner).templabel.ff_pos_cust_no, "") != 0 && Borland.Delphi.Units.System.ciw(((Tffeditvl2)owner).templabel.ff_cse_name1, "") == 0 && Borland.Delphi.Units.System.ciw(((Tffeditvl2)owner).templabel.ff_cse_street, "") == 0 && Borland.Delphi.Units.System.ciw(((Tffeditvl2)owner).templabel.ff_cse_town, "") == 0)
            {
              fillLabel = true;
            }
            if (fillLabel)
            {
              // The fields of the single line are split on '|'. Indexes 2 through 14 map in order
              // to customer number, name1 to name3, street, country, zip, town, remark, phone,
              // fax, email and email CC, and index 1 is not read.
              try
              {
                ((Tffeditvl2)owner).templabel.ff_pos_cust_no = this.netfunc.str_getfield(adr_sl.get_Strings(0), '|', 2);
                ((Tffeditvl2)owner).templabel.ff_cse_name1 = this.netfunc.str_getfield(adr_sl.get_Strings(0), '|', 3);
                ((Tffeditvl2)owner).templabel.ff_cse_name2 = this.netfunc.str_getfield(adr_sl.get_Strings(0), '|', 4);
                ((Tffeditvl2)owner).templabel.ff_cse_name3 = this.netfunc.str_getfield(adr_sl.get_Strings(0), '|', 5);
                ((Tffeditvl2)owner).templabel.ff_cse_street = this.netfunc.str_getfield(adr_sl.get_Strings(0), '|', 6);
                ((Tffeditvl2)owner).templabel.ff_cse_cc = this.netfunc.str_getfield(adr_sl.get_Strings(0), '|', 7);
                ((Tffeditvl2)owner).templabel.ff_cse_cc2 = ((Tffeditvl2)owner).templabel.ff_cse_cc;
                ((Tffeditvl2)owner).templabel.ff_cse_zip = this.netfunc.str_getfield(adr_sl.get_Strings(0), '|', 8);
                ((Tffeditvl2)owner).templabel.ff_cse_town = this.netfunc.str_getfield(adr_sl.get_Strings(0), '|', 9);
                // An existing remark is kept, and only an empty one takes the remark from the
                // result.
                if (Borland.Delphi.Units.System.ciw(((Tffeditvl2)owner).templabel.ff_pos_remark, "") == 0)
                {
                  ((Tffeditvl2)owner).templabel.ff_pos_remark = this.netfunc.str_getfield(adr_sl.get_Strings(0), '|', 10);
                }
                ((Tffeditvl2)owner).templabel.FF_cse_phone = this.netfunc.str_getfield(adr_sl.get_Strings(0), '|', 11);
                ((Tffeditvl2)owner).templabel.FF_cse_Fax = this.netfunc.str_getfield(adr_sl.get_Strings(0), '|', 12);
                ((Tffeditvl2)owner).templabel.FF_cse_Email = this.netfunc.str_getfield(adr_sl.get_Strings(0), '|', 13);
                ((Tffeditvl2)owner).templabel.FF_cse_Email_CC = this.netfunc.str_getfield(adr_sl.get_Strings(0), '|', 14);
                ((Tffeditvl2)owner).ladresscheck(this, null);
                ((Tffeditvl2)owner).labelrefresh(this, null);
                // A separate try block means a failing tour check does not undo the fields already
                // written to the label.
                try
                {
                  // The tour check runs only when ff_ca_id is 20 and solltourcheck returns true
                  // for the label.
                  if (((Tffeditvl2)owner).templabel.ff_ca_id == 20 && global::netfunc.Units.netfunc.glnetfunc.solltourcheck(((Tffeditvl2)owner).templabel))
                  {
                    ((Tffeditvl2)owner).ltourcheck();
                  }
                }
                catch (Exception ex)
                {
                  object error = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex;
                  Borland.Delphi.Units.System.chf = error;
                  Borland.Delphi.Units.System.chf = null;
                }
              }
              catch (Exception ex)
              {
                object error = ex is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex;
                Borland.Delphi.Units.System.chf = error;
                Borland.Delphi.Units.System.chf = null;
              }
            }
          }
        }
        ((System.Windows.Forms.Control)(Tffeditvl2)owner).Cursor = System.Windows.Forms.Cursors.Arrow;
      }

      [System.CLSCompliant(false)]
      [System.Runtime.InteropServices.ComVisible(false)]
      public class AdresscheckerMetaclass : Borland.Vcl.TThread.aee
      {
        public static AdresscheckerMetaclass Instance;
        /// <summary>
        /// The handle ties the metaclass to adresschecker, and FClassParent is set from
        /// TThread.aee.cbt.
        /// </summary>
        public AdresscheckerMetaclass()
        {
          FInstanceTypeHandle = typeof(adresschecker).TypeHandle;
          FClassParent = Borland.Vcl.TThread.aee.cbt;
        }
        static AdresscheckerMetaclass()
        {
          Instance = new AdresscheckerMetaclass();
        }
        /// <summary>
        /// Passes CreateSuspended straight to the adresschecker constructor.
        /// </summary>
        public override object CreateInstance(bool CreateSuspended)
        {
          object result = new adresschecker(CreateSuspended);
          return result;
        }
      }
      }
}
