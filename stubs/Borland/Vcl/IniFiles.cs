// Stand-in for the Delphi for .NET runtime: TIniFile (Borland.Vcl.IniFiles), reading and writing the file itself.
using System;
using System.Collections.Generic;
using System.IO;

namespace Borland.Vcl
{
	/// <summary>An INI file read and written on every call, the way the profile API does it: sections and
	/// keys match without regard to case, values are trimmed and lose one pair of enclosing quotes.</summary>
	public class TIniFile
	{
		public readonly string FileName;

		public TIniFile(string FileName) { this.FileName = FileName; }

		string Path_ { get { return VclIO.Resolve(FileName); } }

		List<string> ReadLines()
		{
			string p = Path_;
			List<string> l = new List<string>();
			if (!File.Exists(p)) return l;
			TStringList sl = new TStringList();
			sl.Text = VclIO.Decode(File.ReadAllBytes(p));
			for (int i = 0; i < sl.Count; i++) l.Add(sl.get_Strings(i));
			return l;
		}

		static string SectionOf(string line)
		{
			string t = line.Trim();
			if (t.StartsWith("[") && t.IndexOf(']') > 0) return t.Substring(1, t.IndexOf(']') - 1).Trim();
			return null;
		}

		static bool IsKey(string line, string Ident, out string Value)
		{
			Value = null;
			int p = line.IndexOf('=');
			if (p < 0 || line.TrimStart().StartsWith(";")) return false;
			if (string.Compare(line.Substring(0, p).Trim(), Ident.Trim(), StringComparison.OrdinalIgnoreCase) != 0) return false;
			Value = line.Substring(p + 1).Trim();
			return true;
		}

		public string ReadString(string Section, string Ident, string Default)
		{
			string cur = null;
			foreach (string line in ReadLines())
			{
				string s = SectionOf(line);
				if (s != null) { cur = s; continue; }
				string v;
				if (cur != null && string.Compare(cur, Section.Trim(), StringComparison.OrdinalIgnoreCase) == 0 && IsKey(line, Ident, out v))
				{
					if (v.Length >= 2 && (v[0] == '"' || v[0] == '\'') && v[v.Length - 1] == v[0]) v = v.Substring(1, v.Length - 2);
					return v;
				}
			}
			return Default;
		}

		/// <summary>Sets Ident in Section, adding the section at the end and the key at the end of its section when missing.</summary>
		public void WriteString(string Section, string Ident, string Value)
		{
			List<string> lines = ReadLines();
			string cur = null;
			int secEnd = -1;
			bool found = false;
			for (int i = 0; i < lines.Count; i++)
			{
				string s = SectionOf(lines[i]);
				if (s != null) { cur = s; continue; }
				if (cur == null || string.Compare(cur, Section.Trim(), StringComparison.OrdinalIgnoreCase) != 0) continue;
				if (lines[i].Trim().Length > 0) secEnd = i;
				string v;
				if (IsKey(lines[i], Ident, out v)) { lines[i] = Ident + "=" + Value; found = true; break; }
			}
			if (!found)
			{
				if (secEnd < 0)
				{
					int hdr = lines.FindIndex(l => { string s = SectionOf(l); return s != null && string.Compare(s, Section.Trim(), StringComparison.OrdinalIgnoreCase) == 0; });
					if (hdr >= 0) secEnd = hdr;
				}
				if (secEnd >= 0) lines.Insert(secEnd + 1, Ident + "=" + Value);
				else { lines.Add("[" + Section + "]"); lines.Add(Ident + "=" + Value); }
			}
			TStringList sl = new TStringList();
			foreach (string l in lines) sl.Add(l);
			sl.SaveToFile(FileName);
		}

		public void Free() { }
	}
}

namespace Borland.Vcl.Units
{
	public sealed class IniFiles { }
}
