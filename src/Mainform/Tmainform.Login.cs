/*
 * Manages the login at the back end. loginok first keeps an open session. It then tries the
 * session saved in <tempdir>vlsession.xml, and otherwise logs in with new credentials and saves
 * the new session there. set_session spreads the server's bar-separated answer over the form and
 * netfunc. Each successful path ends with vorhangauf. ini_url moves fixed server addresses to a
 * host from vlpgm.ini.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Borland.Vcl;
using Borland.Vcl.Units;
using System_ = Borland.Delphi.Units.System;

namespace Mainform
{
    public partial class Tmainform : Form
    {
        /// <summary>
        /// Logs in at the back end (unless a session is open) and raises the logged-in window. The session in
        /// &lt;tempdir&gt;vlsession.xml is reused while the server still knows it; otherwise the
        /// credentials come from the start parameters, the AUTOLOGIN settings or the login dialog.
        /// </summary>
        public bool loginok(object sender, EventArgs e)
        {
            bool result = false;
            string custno = "";
            string pw = "";
            string l = "";
            string key = "";
            string iv = "";
            string sfile = this.netfunc.get_tempdir_name() + "vlsession.xml";
            IXMLDocument x;
            // Callers such as the master data editors ask it before they open: a live session is kept.
            if (System_.ciw(SessionId, "") != 0)
            {
                return true;
            }
            if (File.Exists(sfile))
            {
                try
                {
                    x = XmlDoc.NewXMLDocument("1.0");
                    x.LoadFromFile(sfile);
                    // The saved cipher key, IV, password and coding flag are restored before the
                    // session check, so that check runs with the same encryption as before.
                    this.netfunc.uncoded = System_.ciw(x.DocumentElement.ChildNodes["UNCODED"].Text, "1") == 0;
                    this.netfunc.Cipher.Key = Convert.FromBase64String(x.DocumentElement.ChildNodes["KEY"].Text);
                    this.netfunc.Cipher.IV = Convert.FromBase64String(x.DocumentElement.ChildNodes["IV"].Text);
                    this.netfunc.password.Data = System_.cjo(x.DocumentElement.ChildNodes["PASSWORD"].Text);
                    set_session(x.DocumentElement.ChildNodes["SESSION"].Text);
                    if (check_session_alive(sender, e))
                    {
                        vorhangauf(sender, e);
                        return true;
                    }
                }
                catch (Exception E)
                {
                    // Any failure reading the file, such as a missing node or bad Base64, ends up
                    // here. The code then falls through to discarding the session.
                    System_.CurrentException = E;
                    System_.CurrentException = null;
                }
                // A session that could not be reused is cleared and its file deleted, so that the
                // next start does not try it again.
                SessionId = "";
                this.netfunc.SessionId = "";
                File.Delete(sfile);
            }
            // Credentials are looked for in this order: start parameters, then the AUTOLOGIN
            // values, then the login dialog. Only the dialog can cancel the login.
            if (System_.ciw(startparamuser, "") != 0 && System_.ciw(startparampassword, "") != 0)
            {
                custno = startparamuser;
                pw = startparampassword;
            }
            else if (System_.ciw(autouser, "") != 0 && System_.ciw(autopassword, "") != 0)
            {
                custno = autouser;
                pw = autopassword;
            }
            else
            {
                custno = System_.cjp(this.netfunc.UserId.Data);
                if (!logindlg.Units.logindlg.vl_login(this, ref custno, ref pw, this.netfunc.uncoded))
                {
                    return false;
                }
            }
            // A customer number with the suffix :UNCODED switches coding off and loses the suffix.
            // For example, 4711:uncoded becomes 4711.
            if (System_.Pos(":UNCODED", custno.ToUpper()) > 0)
            {
                this.netfunc.uncoded = true;
                custno = custno.Substring(0, custno.ToUpper().IndexOf(":UNCODED"));
            }
            if (!preconnect(sender, e))
            {
                return false;
            }
            try
            {
                // Without coding, key and iv stay empty in the login call.
                if (!this.netfunc.uncoded)
                {
                    // The key and IV of this start reach the server encrypted with its public key.
                    check_keyfile();
                    this.netfunc.RSA.FromXmlString(File.ReadAllText(this.netfunc.getkeyfilename()));
                    key = Convert.ToBase64String(this.netfunc.RSA.Encrypt(this.netfunc.Cipher.Key, false));
                    iv = Convert.ToBase64String(this.netfunc.RSA.Encrypt(this.netfunc.Cipher.IV, false));
                }
                l = this.netfunc.decodemr(this.WebService.loginmr(custno, this.netfunc.encodemr(pw), key, iv));
            }
            catch (Exception E)
            {
                System_.CurrentException = E;
                MessageBox.Show(E.Message);
                System_.CurrentException = null;
                return false;
            }
            // An empty answer means the server refused the login.
            if (System_.ciw(l, "") == 0)
            {
                MessageBox.Show(externals.Units.externals.gettext(113));
                return false;
            }
            this.netfunc.password.Data = System_.cjo(pw);
            set_session(l);
            try
            {
                x = XmlDoc.NewXMLDocument("1.0");
                IXMLNode n = x.AddChild("VLSESSION");
                n.AddChild("SESSION").Text = l;
                n.AddChild("KEY").Text = Convert.ToBase64String(this.netfunc.Cipher.Key);
                n.AddChild("IV").Text = Convert.ToBase64String(this.netfunc.Cipher.IV);
                n.AddChild("PASSWORD").Text = pw;
                n.AddChild("UNCODED").Text = this.netfunc.uncoded ? "1" : "0";
                // A failed save is ignored. The login still succeeds, but it cannot be reused on
                // the next start.
                x.SaveToFile(sfile);
            }
            catch (Exception E)
            {
                System_.CurrentException = E;
                System_.CurrentException = null;
            }
            vorhangauf(sender, e);
            result = true;
            return result;
        }

        /// <summary>
        /// A server address the code holds fixed, on the host that vlpgm.ini [CONFIG] SERVERHOST names instead (e.g.
        /// 127.0.0.1:5080, this machine).
        /// </summary>
        protected string ini_url(string url)
        {
            string s = this.netfunc.get_inistring(this.netfunc.ProgramIniPath, "CONFIG", "SERVERHOST");
            return String.IsNullOrEmpty(s) ? url : System.Text.RegularExpressions.Regex.Replace(url, "//[^/]+/", "//" + s + "/");
        }

        /// <summary>
        /// Takes the login answer SESSIONID|CUSTNO|MANDANT|DEPOT|ACC_KIND|FFID|ENGINE| into the form and glnetfunc.
        /// </summary>
        protected void set_session(string l)
        {
            // Field numbers 1 to 7 follow the answer layout in the summary, so 6 is FFID, which
            // becomes ff_base_id.
            SessionId = this.netfunc.str_getfield(l, '|', 1);
            this.netfunc.SessionId = SessionId;
            this.netfunc.UserId.Data = System_.cjo(this.netfunc.str_getfield(l, '|', 2));
            this.netfunc.mandant.Data = System_.cjo(this.netfunc.str_getfield(l, '|', 3));
            this.netfunc.depot.Data = System_.cjo(this.netfunc.str_getfield(l, '|', 4));
            acc_kind = this.netfunc.str_getfield(l, '|', 5);
            this.netfunc.acc_kind.Data = System_.cjo(acc_kind);
            this.netfunc.ff_base_id = (int)this.netfunc.stringtoint(this.netfunc.str_getfield(l, '|', 6));
            this.netfunc.engine = this.netfunc.str_getfield(l, '|', 7);
        }
    }
}
