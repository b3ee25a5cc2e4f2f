/*
 * Loads the line items of the selected invoice from a web service and shows them in the
 * invoice-positions panel. The method builds a two-part UNION query: positions whose reference
 * number matches a parcel get that parcel's recipient and carrier columns, and the rest get NULLs
 * and 0. It sends the query with an encoded session id asynchronously and polls
 * commoncallbackready, reset just before the call, then parses commoncallbackstring into
 * ReportDataSet. It then replaces rptable and ReportDataView with the returned table and refreshes
 * the panel.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace regiecenter
{
    public partial class Tregiecenter : DevComponents.DotNetBar.Office2007RibbonForm
    {
        public void show_invoice_positions()
        {
            string mainselectionstr;
            string serr;
            int n = 0;
            string msid;
            string md;
            string ctable;
            string sqlquery = global::netfunc.Units.netfunc.glnetfunc.quotedstr("99990.00");

            // Only an id greater than zero runs the query; zero or a negative id leaves the panel
            // unchanged.
            if (Convert.ToInt64(rgidselected) > 0)
            {
                try
                {
                    // Old rows are dropped first, and any exception is swallowed so that a missing
                    // table does not stop the load.
                    rptable.Clear();
                }
                catch (Exception exc)
                {
                }

                mainselectionstr = "Select ";
                mainselectionstr = mainselectionstr + " RP_RG_ID,";
                mainselectionstr = mainselectionstr + " RP_ID,";
                mainselectionstr = mainselectionstr + " RP_KDNR_VON,";
                mainselectionstr = mainselectionstr + " RP_KDNR_AN,";
                mainselectionstr = mainselectionstr + " RP_TIMESTAMP,";
                mainselectionstr = mainselectionstr + " IDENTCODE,";
                mainselectionstr = mainselectionstr + " EMPFAENGER1,";
                mainselectionstr = mainselectionstr + " EMPFAENGER2,";
                mainselectionstr = mainselectionstr + " STRASSE,";
                mainselectionstr = mainselectionstr + " PLZ,";
                mainselectionstr = mainselectionstr + " ORT,";
                mainselectionstr = mainselectionstr + " RP_REMARK,";
                mainselectionstr = mainselectionstr + " RP_AMOUNT,";
                mainselectionstr = mainselectionstr + " RP_REFNR,";
                mainselectionstr = mainselectionstr + " FRACHTFUEHRER ";
                // The WHERE join keeps only positions whose RP_REFNR equals a parcel's PAKET_NR.
                mainselectionstr = mainselectionstr + " FROM RECHNUNGSPOSITIONEN,PAKETE";
                mainselectionstr = mainselectionstr + " WHERE RP_RG_ID=" + rgidselected;
                mainselectionstr = mainselectionstr + " AND RP_REFNR IS NOT NULL ";
                mainselectionstr = mainselectionstr + " AND RP_REFNR = PAKETE.PAKET_NR ";

                // Both branches return the same 15 columns in the same order, and UNION also drops
                // identical rows.
                mainselectionstr = mainselectionstr + " UNION ";

                mainselectionstr = mainselectionstr + " Select ";
                mainselectionstr = mainselectionstr + " RP_RG_ID,";
                mainselectionstr = mainselectionstr + " RP_ID,";
                mainselectionstr = mainselectionstr + " RP_KDNR_VON,";
                mainselectionstr = mainselectionstr + " RP_KDNR_AN,";
                mainselectionstr = mainselectionstr + " RP_TIMESTAMP,";
                // These six NULLs stand in for the parcel columns IDENTCODE through ORT. The 0
                // below stands in for FRACHTFUEHRER.
                mainselectionstr = mainselectionstr + " NULL ,";
                mainselectionstr = mainselectionstr + " NULL,";
                mainselectionstr = mainselectionstr + " NULL ,";
                mainselectionstr = mainselectionstr + " NULL ,";
                mainselectionstr = mainselectionstr + " NULL,";
                mainselectionstr = mainselectionstr + " NULL,";
                mainselectionstr = mainselectionstr + " RP_REMARK,";
                mainselectionstr = mainselectionstr + " RP_AMOUNT,";
                mainselectionstr = mainselectionstr + " RP_REFNR,";
                mainselectionstr = mainselectionstr + " 0 ";
                mainselectionstr = mainselectionstr + " FROM RECHNUNGSPOSITIONEN";
                mainselectionstr = mainselectionstr + " WHERE RP_RG_ID=" + rgidselected;
                // This branch covers positions with no reference, either NULL or 0. A nonzero
                // reference with no matching parcel falls into neither branch and is not listed.
                mainselectionstr = mainselectionstr + " AND (RP_REFNR IS NULL OR RP_REFNR = 0)";

                // The ORDER BY applies to the combined result.
                mainselectionstr = mainselectionstr + " ORDER BY RP_TIMESTAMP,RP_ID";

                global::netfunc.Units.netfunc.glnetfunc.waiton(this);
                msid = global::netfunc.Units.netfunc.glnetfunc.encodemr(mainselectionstr);
                md = global::netfunc.Units.netfunc.glnetfunc.encodersa(global::netfunc.Units.netfunc.glnetfunc.SessionId, false);
                ctable = "RECHNUNGSPOSITIONEN";
                serr = "";

                global::netfunc.Units.netfunc.glnetfunc.waiton(this);

                // The value is in milliseconds, so 5400000 allows 90 minutes for the call.
                DataWebService.Timeout = 5400000;

                // Resetting the flag before the call makes the loop below wait for this request's
                // answer.
                commoncallbackready = false;
                DataWebService.Beginget_datasetmr(global::netfunc.Units.netfunc.glnetfunc.encodersa(global::netfunc.Units.netfunc.glnetfunc.SessionId, false),
                    global::netfunc.Units.netfunc.glnetfunc.encodemr(mainselectionstr),  // sql
                    ctable, // Rechnungspositionen
                    new AsyncCallback(commoncallback),
                    global::netfunc.Units.netfunc.glnetfunc.WebService);

                // The loop polls every 0.2 seconds and has no exit other than the flag becoming
                // true.
                do
                {
                    global::netfunc.Units.netfunc.glnetfunc.realpause(0.2);
                }
                while (!commoncallbackready);

                try
                {
                    ReportDataSet = global::netfunc.Units.netfunc.glnetfunc.datasetfromstr(commoncallbackstring, true);
                }
                catch (Exception exc1)
                {
                    MessageBox.Show("exc1:" + exc1.Message);
                }

                try
                {
                    // If ReportDataSet is null, n stays 0 and the display step is skipped.
                    if (ReportDataSet != null)
                        n = ReportDataSet.Tables.Count;
                }
                catch (Exception exc1)
                {
                }
                if (n > 0)
                {
                    // The table is found by the same name that was passed to the service as
                    // ctable.
                    rptable = ReportDataSet.Tables[ctable];

                    ReportDataView = ReportDataSet.DefaultViewManager.CreateDataView(rptable);

                    int anz = rptable.Rows.Count;

                    try
                    {
                        // The panel is refreshed from the new data before it is shown and its tab
                        // selected, and any exception here is swallowed.
                        refresh_rp_panel(null, null);
                        show_hide_invoposcompos(true);
                        rp_tabitem.Select();
                    }
                    catch (Exception exc)
                    {
                    }
                }
                netfunc.waitoff(this);
            }
        }
    }
}
