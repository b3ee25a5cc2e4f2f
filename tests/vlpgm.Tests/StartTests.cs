/*
 * Checks that the main form starts with its menu and login button, and that the web service hands
 * back rows put into the database with SQL.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vlpgm.Tests
{
    public class StartTests
    {
        [Fact]
        public void Main_form_stands_with_its_menu_and_the_login_button()
        {
            var f = TestEnv.Start();
            Assert.Contains("&Datei", f.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text));
            Assert.Equal("&Login", f.Controls.Find("LogBtn", true).Single().Text);
            f.Dispose();
        }
    }

    public class BackendTests
    {
        [Fact]
        public void get_datasetmr_returns_the_rows_a_test_put_into_the_database()
        {
            // Rows 901 and 902 are removed first, so every run starts from the same two rows.
            TestEnv.Sql("DELETE FROM FFDEPOTS WHERE DP_ID IN (901,902); INSERT INTO FFDEPOTS (DP_ID, DP_NAME1) VALUES (901,'Nord'),(902,'Süd');");
            var f = TestEnv.Login();
            var nf = netfunc.Units.netfunc.glnetfunc;
            // Before the call, the session id is encoded with encodersa and the query with
            // encodemr. datasetfromstr then turns the answer into a DataSet with an FFDEPOTS
            // table.
            var ds = nf.datasetfromstr(nf.WebService.get_datasetmr(nf.encodersa(nf.SessionId, false), nf.encodemr("SELECT DP_ID, DP_NAME1 FROM FFDEPOTS WHERE DP_ID IN (901,902) ORDER BY DP_ID"), "FFDEPOTS"), true);
            var rows = ds.Tables["FFDEPOTS"].Rows;
            Assert.Equal(new[] { "901|Nord", "902|Süd" }, rows.Cast<System.Data.DataRow>().Select(r => r["DP_ID"] + "|" + r["DP_NAME1"]));
            f.Dispose();
        }
    }
}
