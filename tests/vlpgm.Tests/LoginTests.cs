/*
 * Exercises loginok: a GOD account logs in through TestEnv.Login, and a wrong password is refused
 * with a program message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vlpgm.Tests
{
    public class LoginTests
    {
        [Fact]
        public void loginok_logs_in_with_the_key_handed_over_and_shows_the_window_of_the_account_kind()
        {
            var f = TestEnv.Login("4712", "geheim", "GOD");
            var nf = netfunc.Units.netfunc.glnetfunc;
            // After login the key is not uncoded, a session id is set, and the account kind reads
            // GOD.
            Assert.False(nf.uncoded);
            Assert.NotEqual("", f.SessionId);
            Assert.Equal("GOD", Borland.Delphi.Units.System.cjp(nf.acc_kind.Data));
            // The log button switches to Logout, and the first menu is no longer the Datei menu.
            Assert.Equal("&Logout", f.Controls.Find("LogBtn", true).Single().Text);
            Assert.NotEqual("&Datei", f.Menu.MenuItems[0].Text);
            f.Dispose();
        }

        [Fact]
        public void a_wrong_password_is_refused_with_the_program_message()
        {
            TestEnv.Account("4713", "geheim", "MASTER");
            var f = TestEnv.Start();
            f.autouser = "4713";
            // Account 4713 exists with password geheim, so logging in with falsch must fail.
            f.autopassword = "falsch";
            using (var d = new Dialogs())
            {
                Assert.False(f.loginok(f, EventArgs.Empty));
                Assert.Contains(externals.Units.externals.gettext(113), d.Messages);
            }
            // SessionId stays empty or null after the refusal.
            Assert.Equal("", f.SessionId ?? "");
            f.Dispose();
        }
    }
}
