// Stand-in for the Delphi for .NET runtime: TStrings, TStringList and TStream (Borland.Vcl.Classes).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Borland.Vcl
{
	/// <summary>Text encoding and path handling shared by the file-based classes.</summary>
	internal static class VclIO
	{
		static Encoding ansi;
		/// <summary>The ANSI code page Delphi reads and writes by default (Windows-1252, Latin-1 where missing).</summary>
		public static Encoding Ansi
		{
			get
			{
				if (ansi == null)
					try { ansi = Encoding.GetEncoding(1252); } catch { ansi = Encoding.GetEncoding("iso-8859-1"); }
				return ansi;
			}
		}

		/// <summary>Decodes file bytes: a BOM wins, then strict UTF-8, else ANSI.</summary>
		public static string Decode(byte[] b)
		{
			if (b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF) return Encoding.UTF8.GetString(b, 3, b.Length - 3);
			if (b.Length >= 2 && b[0] == 0xFF && b[1] == 0xFE) return Encoding.Unicode.GetString(b, 2, b.Length - 2);
			if (b.Length >= 2 && b[0] == 0xFE && b[1] == 0xFF) return Encoding.BigEndianUnicode.GetString(b, 2, b.Length - 2);
			try { return new UTF8Encoding(false, true).GetString(b); } catch (DecoderFallbackException) { return Ansi.GetString(b); }
		}

		/// <summary>Windows paths on other systems: backslashes become separators and each missing part is
		/// looked up without regard to case.</summary>
		public static string Resolve(string path)
		{
			if (string.IsNullOrEmpty(path) || Path.DirectorySeparatorChar == '\\') return path;
			string p = path.Replace('\\', '/');
			if (File.Exists(p) || Directory.Exists(p)) return p;
			string[] parts = p.Split('/');
			string cur = p.StartsWith("/") ? "/" : ".";
			for (int i = 0; i < parts.Length; i++)
			{
				string part = parts[i];
				if (part.Length == 0) continue;
				string next = Path.Combine(cur, part);
				if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(cur))
					foreach (string e in Directory.GetFileSystemEntries(cur))
						if (string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase)) { next = e; break; }
				cur = next;
			}
			return p.StartsWith("/") || cur.StartsWith("/") ? cur : (cur.StartsWith("./") ? cur.Substring(2) : cur);
		}
	}

	/// <summary>A VCL stream over a framework stream; framework streams convert to it.</summary>
	public class TStream
	{
		public readonly Stream Handle;
		public TStream(Stream AStream) { Handle = AStream; }
		public static implicit operator TStream(Stream AStream) { return AStream == null ? null : new TStream(AStream); }
	}

	public abstract class TStrings
	{
		protected readonly List<string> FList = new List<string>();
		protected readonly List<object> FObjects = new List<object>();

		public int Count { get { return FList.Count; } }

		public string get_Strings(int Index)
		{
			if (Index < 0 || Index >= FList.Count) throw new ArgumentOutOfRangeException("Index", "List index out of bounds (" + Index + ")");
			return FList[Index];
		}

		public string this[int Index] { get { return get_Strings(Index); } set { set_Strings(Index, value); } }

		public virtual void set_Strings(int Index, string S)
		{
			if (Index < 0 || Index >= FList.Count) throw new ArgumentOutOfRangeException("Index", "List index out of bounds (" + Index + ")");
			FList[Index] = S ?? "";
		}

		/// <summary>The lines joined, each ended by CR LF; assigning splits at CR LF, LF or CR.</summary>
		public string Text
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (string s in FList) sb.Append(s).Append("\r\n");
				return sb.ToString();
			}
			set { SetTextStr(value); }
		}

		protected void SetTextStr(string Value)
		{
			Clear();
			if (string.IsNullOrEmpty(Value)) return;
			int start = 0, i = 0;
			while (i < Value.Length)
			{
				char c = Value[i];
				if (c == '\r' || c == '\n')
				{
					AddLine(Value.Substring(start, i - start));
					if (c == '\r' && i + 1 < Value.Length && Value[i + 1] == '\n') i++;
					start = i + 1;
				}
				i++;
			}
			if (start < Value.Length) AddLine(Value.Substring(start));
		}

		protected virtual void AddLine(string S) { Add(S); }

		public virtual int Add(string S)
		{
			FList.Add(S ?? "");
			FObjects.Add(null);
			return FList.Count - 1;
		}

		public virtual void Insert(int Index, string S)
		{
			FList.Insert(Index, S ?? "");
			FObjects.Insert(Index, null);
		}

		public void Delete(int Index)
		{
			if (Index < 0 || Index >= FList.Count) throw new ArgumentOutOfRangeException("Index", "List index out of bounds (" + Index + ")");
			FList.RemoveAt(Index);
			FObjects.RemoveAt(Index);
		}

		public void Clear()
		{
			FList.Clear();
			FObjects.Clear();
		}

		/// <summary>Position of the line equal to S ignoring case, or -1.</summary>
		public virtual int IndexOf(string S)
		{
			for (int i = 0; i < FList.Count; i++)
				if (string.Compare(FList[i], S ?? "", StringComparison.CurrentCultureIgnoreCase) == 0) return i;
			return -1;
		}

		/// <summary>Position of the first Name=Value line whose name equals Name ignoring case, or -1.</summary>
		public int IndexOfName(string Name)
		{
			for (int i = 0; i < FList.Count; i++)
			{
				int p = FList[i].IndexOf('=');
				if (p >= 0 && string.Compare(FList[i].Substring(0, p), Name ?? "", StringComparison.CurrentCultureIgnoreCase) == 0) return i;
			}
			return -1;
		}

		public void LoadFromFile(string FileName)
		{
			Text = VclIO.Decode(File.ReadAllBytes(VclIO.Resolve(FileName)));
		}

		public void LoadFromStream(TStream Stream)
		{
			MemoryStream ms = new MemoryStream();
			Stream.Handle.CopyTo(ms);
			Text = VclIO.Decode(ms.ToArray());
		}

		/// <summary>Writes the lines in the ANSI code page, each ended by CR LF.</summary>
		public void SaveToFile(string FileName)
		{
			File.WriteAllBytes(VclIO.Resolve(FileName), VclIO.Ansi.GetBytes(Text));
		}

		public void Free() { }

		public override string ToString() { return Text; }
	}

	public class TStringList : TStrings
	{
		bool FSorted;

		/// <summary>A sorted list keeps its lines in AnsiCompareText order and ignores duplicates.</summary>
		public bool Sorted
		{
			get { return FSorted; }
			set { if (value && !FSorted) Sort(); FSorted = value; }
		}

		static int CompareStrings(string a, string b) { return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase); }

		bool Find(string S, out int Index)
		{
			int lo = 0, hi = FList.Count - 1;
			while (lo <= hi)
			{
				int mid = (lo + hi) / 2, c = CompareStrings(FList[mid], S);
				if (c < 0) lo = mid + 1;
				else { hi = mid - 1; if (c == 0) { Index = mid; return true; } }
			}
			Index = lo;
			return false;
		}

		public override int Add(string S)
		{
			if (!FSorted) return base.Add(S);
			int i;
			if (Find(S ?? "", out i)) return i;
			base.Insert(i, S);
			return i;
		}

		public override void Insert(int Index, string S)
		{
			if (FSorted) throw new InvalidOperationException("Operation not allowed on sorted list");
			base.Insert(Index, S);
		}

		public override void set_Strings(int Index, string S)
		{
			if (FSorted) throw new InvalidOperationException("Operation not allowed on sorted list");
			base.set_Strings(Index, S);
		}

		public override int IndexOf(string S)
		{
			if (!FSorted) return base.IndexOf(S);
			int i;
			return Find(S ?? "", out i) ? i : -1;
		}

		public void Sort()
		{
			int n = FList.Count;
			int[] idx = new int[n];
			for (int i = 0; i < n; i++) idx[i] = i;
			string[] keys = FList.ToArray();
			Array.Sort(idx, (x, y) => { int c = CompareStrings(keys[x], keys[y]); return c != 0 ? c : x.CompareTo(y); });
			object[] objs = FObjects.ToArray();
			for (int i = 0; i < n; i++) { FList[i] = keys[idx[i]]; FObjects[i] = objs[idx[i]]; }
		}
	}
}
