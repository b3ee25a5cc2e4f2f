namespace cs5frmd
{
	using System;
	using System.Data;
	using System.IO;
	using System.Text;

	/// <summary>
	/// One local data source: a delimited text file, its field names (from FIELDS or the first
	/// line), the default search field and the write-back template with its target file.
	/// </summary>
	public class Ttextfilerecord
	{
		public string tf_name = "";
		public string tf_filename = "";
		public char tf_trenner = ';';
		public string[] tf_felder = new string[0];
		public string tf_suchfeld = "";
		public string tf_updstr1 = "";
		public string tf_updfile = "";

		private static string feldwert(string s)
		{
			s = s.Trim();
			if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"')
				s = s.Substring(1, s.Length - 2).Replace("\"\"", "\"");
			return s;
		}

		/// <summary>
		/// Reads the file into a table named after the source; with no FIELDS configured the
		/// first line holds the field names. Missing fields of a line stay empty.
		/// </summary>
		public DataTable lesen()
		{
			DataTable dt = new DataTable(tf_name);
			string[] zeilen = File.ReadAllLines(tf_filename, Encoding.Default);
			int start = 0;
			string[] felder = tf_felder;
			if (felder.Length == 0 && zeilen.Length > 0)
			{
				felder = zeilen[0].Split(tf_trenner);
				start = 1;
			}
			foreach (string f in felder)
			{
				string n = feldwert(f).ToUpper();
				if (n.Length == 0 || dt.Columns.Contains(n))
					n = "FELD" + (dt.Columns.Count + 1).ToString();
				dt.Columns.Add(n, typeof(string));
			}
			for (int i = start; i < zeilen.Length; i++)
			{
				if (zeilen[i].Trim().Length == 0)
					continue;
				string[] werte = zeilen[i].Split(tf_trenner);
				DataRow r = dt.NewRow();
				for (int j = 0; j < dt.Columns.Count; j++)
					r[j] = (j < werte.Length) ? feldwert(werte[j]) : "";
				dt.Rows.Add(r);
			}
			dt.AcceptChanges();
			return dt;
		}

		/// <summary>
		/// Appends one filled write-back line to the update file (UPDFILE, else the source file
		/// with the extension .upd).
		/// </summary>
		public void zurueckschreiben(string zeile)
		{
			string fn = tf_updfile;
			if (String.IsNullOrEmpty(fn))
				fn = Path.ChangeExtension(tf_filename, ".upd");
			File.AppendAllText(fn, zeile + "\r\n", Encoding.Default);
		}
	}
}
