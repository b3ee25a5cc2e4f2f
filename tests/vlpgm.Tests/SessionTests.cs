/*
 * Tests login, logout, session renewal, password change, server switch and the info menus of the
 * main form. Each test goes through the menu items and dialogs a user would use, while Dialogs
 * answers the modal windows. Form fields are read by name with Field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static vlpgm.Tests.TestEnv;

namespace vlpgm.Tests
{
    public class SessionTests
    {
        static string Gettext(int n) => externals.Units.externals.gettext(n);

        [Fact]
        public void logout_by_the_login_button_and_a_second_login_through_the_login_dialog()
        {
            var f = Login("4720", "geheim", "MASTER");
            var first = f.SessionId;
            // The same menu item logs out when logged in and opens the login dialog when logged
            // out. After logout, the session id is empty, the button reads &Login and the tab
            // control is hidden.
            Click(f, "MenuItem19");
            Assert.Equal("", f.SessionId);
            Assert.Equal("&Login", Field<Button>(f, "LogBtn").Text);
            Assert.False(Field<TabControl>(f, "TabControl1").Visible);
            using (var d = new Dialogs())
            {
                d.OnForm = g =>
                {
                    // Only the login dialog is answered here; any other window returns false.
                    if (!(g is logindlg.Tlogindlg l)) return false;
                    l.custno.Text = "4720";
                    l.password.Text = "geheim";
                    l.DialogResult = DialogResult.OK;
                    return true;
                };
                Click(f, "MenuItem19");
            }
            Assert.NotEqual("", f.SessionId);
            // The second login must get a new session id, not the one from before the logout.
            Assert.NotEqual(first, f.SessionId);
            Assert.Equal("&Logout", Field<Button>(f, "LogBtn").Text);
            f.Dispose();
        }

        [Theory]
        [InlineData("GOD", "Godmenu")]
        [InlineData("MASTER", "Mastermenu")]
        [InlineData("DEPOT", "MainMenu1")]
        public void each_account_kind_gets_its_window(string kind, string menu)
        {
            // GOD, MASTER and DEPOT each get their own main menu, and MenuItem25 is visible only
            // for DEPOT.
            var f = Login("4721", "geheim", kind);
            Assert.Same(Field<MainMenu>(f, menu), f.Menu);
            Assert.Equal(kind == "DEPOT", Field<MenuItem>(f, "MenuItem25").Visible);
            f.Dispose();
        }

        [Fact]
        public void the_session_check_renews_a_session_the_server_no_longer_knows()
        {
            var f = Login("4722", "geheim", "MASTER");
            Assert.True(f.check_session_alive(f, EventArgs.Empty));
            // A session id the server does not know makes the check fail until renew_session logs
            // in again with the account and password.
            f.netfunc.SessionId = "verloren";
            Assert.False(f.check_session_alive(f, EventArgs.Empty));
            using (new Dialogs())
                Assert.True(f.renew_session(f, EventArgs.Empty, "4722", "geheim"));
            Assert.NotEqual("verloren", f.netfunc.SessionId);
            Assert.True(f.check_session_alive(f, EventArgs.Empty));
            f.Dispose();
        }

        [Theory]
        [InlineData("falsch", 113, "geheim")]
        [InlineData("geheim", 111, "neu123")]
        public void Mein_Passwort_aendern_takes_a_new_password_only_with_the_right_old_one(string old, int message, string stored)
        {
            var f = Login("4723", "geheim", "MASTER");
            // Inputs answers the old password, then the new one. A wrong old password gives
            // message 113 and leaves geheim stored; the right one gives 111 and stores neu123.
            using (var d = new Dialogs { OnForm = Inputs(old, "neu123") })
            {
                Click(f, "MenuItem128");
                Assert.Contains(Gettext(message), d.Messages);
            }
            Assert.Equal(stored, Sql("SELECT PASSWORD FROM WEBUSER WHERE CUSTNO='4723'"));
            f.Dispose();
        }

        [Fact]
        public void Config_Server_switches_to_the_server_on_the_host_the_setting_names_and_logs_in_again()
        {
            var f = Login("4725", "geheim", "MASTER");
            var first = f.SessionId;
            using (var d = new Dialogs())
            {
                Click(f, "MenuItem163");
                Assert.Contains("Sie sind jetzt auf Server 1 geschaltet", d.Messages);
            }
            // After the switch, the web service address equals Url and a new session is open.
            Assert.Equal(Url, f.netfunc.wsurl);
            Assert.NotEqual(first, f.netfunc.SessionId);
            Assert.True(f.check_session_alive(f, EventArgs.Empty));
            f.Dispose();
        }

        [Fact]
        public void the_info_and_tools_menus_show_what_the_session_and_the_server_answer()
        {
            var f = Login("4724", "geheim", "MASTER");
            using (var d = new Dialogs())
            {
                Click(f, "MenuItem94");
                Click(f, "MenuItem153");
                Click(f, "MenuItem95");
                // The first message is the service address, and the second starts with the session
                // id and the account. MenuItem99 then writes the server's reply into the protokoll
                // box.
                Assert.Equal(Url, d.Messages[0]);
                Assert.StartsWith("Session-ID:" + f.netfunc.SessionId + "\rLogsvcKonto :4724", d.Messages[1]);
                Assert.False(Field<Panel>(f, "pn_offline").Visible);
                Click(f, "MenuItem99");
                Assert.Contains("Hello World OK", Field<TextBox>(f, "protokoll").Text);
            }
            f.Dispose();
        }
    }
}
