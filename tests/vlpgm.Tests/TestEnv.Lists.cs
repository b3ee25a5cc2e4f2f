// Test helpers for carrier lists, reports and forms: parcels put in with SQL, the text of a PDF the stand-in made.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace vlpgm.Tests
{
    public static partial class TestEnv
    {
        /// <summary>A PAKETE row of today for the account (KOSTENSTELLE) and carrier, not yet on a list.</summary>
        public static void OpenParcel(int nr, string custno, int ff, string identcode, string key2 = null)
        {
            Sql("DELETE FROM PAKETE WHERE PAKET_NR=" + nr + "; DELETE FROM FFLISTPOS WHERE FLP_PAKET_NR=" + nr + "; INSERT INTO PAKETE (PAKET_NR,MANDANT,KOSTENSTELLE,FRACHTFUEHRER,DATUM,IDENTCODE,KEY2,EMPFAENGER1,PLZ,ORT,LAND,GEWICHT,PORTO) VALUES ("
                + nr + ",'100','" + custno + "'," + ff + ",NOW(),'" + identcode + "'," + (key2 == null ? "NULL" : "'" + key2 + "'") + ",'Empf " + nr + "','10115','Berlin','DE',2.5,4.9);");
        }

        /// <summary>The text shown by a PDF's uncompressed content streams, a line per text run.</summary>
        public static string PdfShownText(string path)
        {
            var s = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(path));
            return string.Join("\n", Regex.Matches(s, @"\(((?:\\.|[^\\)])*)\)\s*Tj").Cast<Match>().Select(m => Regex.Unescape(m.Groups[1].Value)));
        }

        /// <summary>The newest file of the temp folder matching the mask, written since the given time.</summary>
        public static string NewestTempFile(string mask, DateTime since)
        {
            return new DirectoryInfo(Path.GetTempPath()).GetFiles(mask).Where(x => x.LastWriteTime >= since).OrderBy(x => x.LastWriteTime).Select(x => x.FullName).LastOrDefault();
        }
    }
}
