// Stand-in for the Delphi for .NET runtime: IXMLDocument / IXMLNode (Borland.Vcl.XmlIntf, XmlDoc) over System.Xml.
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace Borland.Vcl
{
	public interface IXMLNodeList
	{
		int Count { get; }
		/// <summary>By position (integer) or by element name; a missing name is created (doNodeAutoCreate).</summary>
		IXMLNode this[object IndexOrName] { get; }
		IXMLNode Get(int Index);
		IXMLNode FindNode(string NodeName);
		int Remove(IXMLNode Node);
		void Clear();
	}

	public interface IXMLNode
	{
		string NodeName { get; }
		object NodeValue { get; set; }
		string Text { get; set; }
		IXMLNodeList ChildNodes { get; }
		IXMLNode AddChild(string TagName, int Index);
		IXMLNode AddChild(string TagName);
		IXMLNode NextSibling();
	}

	public interface IXMLDocument
	{
		IXMLNodeList ChildNodes { get; }
		IXMLNode DocumentElement { get; }
		string Encoding { get; set; }
		TStrings XML { get; }
		IXMLNode AddChild(string TagName);
		void LoadFromXML(string XML);
		void LoadFromFile(string FileName);
		void SaveToFile(string FileName);
	}

	/// <summary>An element (or other node) of a TXMLDocument.</summary>
	public class TXMLNode : IXMLNode
	{
		/// <summary>Class reference of the node classes (TXMLNodeClass).</summary>
		public class XmlNodeKind : Borland.Delphi.ClassRef
		{
			public XmlNodeKind() { FInstanceTypeHandle = typeof(TXMLNode).TypeHandle; }
		}

		internal readonly XmlNode Node;
		internal TXMLNode(XmlNode ANode) { Node = ANode; }

		internal static IXMLNode Wrap(XmlNode n) { return n == null ? null : new TXMLNode(n); }

		public override bool Equals(object obj) { TXMLNode o = obj as TXMLNode; return o != null && o.Node == Node; }
		public override int GetHashCode() { return Node.GetHashCode(); }

		public string NodeName { get { return Node.Name; } }

		/// <summary>The text of a text-only element; assigning replaces the element's content with one text node.</summary>
		public object NodeValue
		{
			get
			{
				// An element with child elements gives here the joined text of all its
				// descendants, where Delphi's TXMLDocument raises an error that the element does
				// not contain a single text node.
				if (Node is XmlElement) return Node.HasChildNodes ? (object)Node.InnerText : null;
				return Node.Value;
			}
			set
			{
				string s = value == null ? "" : Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
				if (Node is XmlElement) Node.InnerText = s; else Node.Value = s;
			}
		}

		public string Text
		{
			get { object v = NodeValue; return v == null ? "" : v.ToString(); }
			set { NodeValue = value; }
		}

		/// <summary>
		/// Each read makes a new list object over the same children, where Delphi hands back the
		/// node's one list each time, so two reads never compare as the same reference.
		/// </summary>
		public IXMLNodeList ChildNodes { get { return new TXMLNodeList(this); } }

		internal XmlDocument Doc { get { return Node as XmlDocument ?? Node.OwnerDocument; } }

		/// <summary>Adds an element at Index among the child nodes (-1 appends).</summary>
		public IXMLNode AddChild(string TagName, int Index)
		{
			XmlElement e = Doc.CreateElement(TagName);
			if (Index < 0 || Index >= Node.ChildNodes.Count) Node.AppendChild(e);
			else Node.InsertBefore(e, Node.ChildNodes[Index]);
			return new TXMLNode(e);
		}

		public IXMLNode AddChild(string TagName) { return AddChild(TagName, -1); }

		public IXMLNode NextSibling() { return Wrap(Node.NextSibling); }
	}

	public class TXMLNodeList : IXMLNodeList
	{
		readonly TXMLNode Owner;
		internal TXMLNodeList(TXMLNode AOwner) { Owner = AOwner; }

		public int Count { get { return Owner.Node.ChildNodes.Count; } }

		public IXMLNode this[object IndexOrName]
		{
			get
			{
				if (IndexOrName is string)
				{
					IXMLNode n = FindNode((string)IndexOrName);
					return n ?? Owner.AddChild((string)IndexOrName);
				}
				return Get(Convert.ToInt32(IndexOrName));
			}
		}

		public IXMLNode Get(int Index)
		{
			if (Index < 0 || Index >= Count) throw new ArgumentOutOfRangeException("Index", "List index out of bounds (" + Index + ")");
			return new TXMLNode(Owner.Node.ChildNodes[Index]);
		}

		public IXMLNode FindNode(string NodeName)
		{
			foreach (XmlNode n in Owner.Node.ChildNodes)
				if (n.Name == NodeName) return new TXMLNode(n);
			return null;
		}

		public int Remove(IXMLNode Node)
		{
			XmlNode x = ((TXMLNode)Node).Node;
			int i = 0;
			foreach (XmlNode n in Owner.Node.ChildNodes) { if (n == x) { Owner.Node.RemoveChild(x); return i; } i++; }
			return -1;
		}

		public void Clear() { Owner.Node.RemoveAll(); }
	}

	public class TXMLDocument : TXMLNode, IXMLDocument
	{
		string FEncoding = "";
		readonly string FVersion;

		public TXMLDocument(string Version) : base(new XmlDocument()) { FVersion = Version; }

		XmlDocument X { get { return (XmlDocument)Node; } }

		public IXMLNode DocumentElement { get { return Wrap(X.DocumentElement); } }

		public string Encoding
		{
			get { return FEncoding; }
			set { FEncoding = value ?? ""; XmlDeclaration d = X.FirstChild as XmlDeclaration; if (d != null) d.Encoding = FEncoding; }
		}

		void EnsureDeclaration()
		{
			if (X.FirstChild is XmlDeclaration) return;
			X.InsertBefore(X.CreateXmlDeclaration(FVersion, FEncoding.Length == 0 ? null : FEncoding, null), X.FirstChild);
		}

		/// <summary>Creates the document element (the XML declaration is added first).</summary>
		public new IXMLNode AddChild(string TagName)
		{
			EnsureDeclaration();
			if (X.DocumentElement != null) throw new InvalidOperationException("Only one top level element is allowed in an XML document");
			return base.AddChild(TagName, -1);
		}

		/// <summary>The document as lines of text (indented as Delphi formats it).</summary>
		public TStrings XML
		{
			get
			{
				TStringList l = new TStringList();
				l.Text = Serialize();
				return l;
			}
		}

		string Serialize()
		{
			if (!X.HasChildNodes) return "";
			StringBuilder sb = new StringBuilder();
			XmlWriterSettings ws = new XmlWriterSettings { Indent = true, IndentChars = "  ", OmitXmlDeclaration = true, NewLineChars = "\r\n" };
			XmlDeclaration d = X.FirstChild as XmlDeclaration;
			if (d != null) sb.Append(d.OuterXml).Append("\r\n");
			using (XmlWriter w = XmlWriter.Create(sb, ws))
				foreach (XmlNode n in X.ChildNodes) if (!(n is XmlDeclaration)) n.WriteTo(w);
			return sb.ToString();
		}

		public void LoadFromXML(string XML)
		{
			X.LoadXml(XML);
			XmlDeclaration d = X.FirstChild as XmlDeclaration;
			FEncoding = d != null ? d.Encoding : "";
		}

		public void LoadFromFile(string FileName)
		{
			X.Load(VclIO.Resolve(FileName));
			XmlDeclaration d = X.FirstChild as XmlDeclaration;
			FEncoding = d != null ? d.Encoding : "";
		}

		/// <summary>Writes the document in its declared encoding (UTF-8 when none).</summary>
		public void SaveToFile(string FileName)
		{
			Encoding e = System.Text.Encoding.UTF8;
			if (FEncoding.Length > 0) try { e = System.Text.Encoding.GetEncoding(FEncoding); } catch (ArgumentException) { }
			File.WriteAllBytes(VclIO.Resolve(FileName), e.GetBytes(Serialize()));
		}
	}
}

namespace Borland.Vcl.Units
{
	public sealed class XmlDoc
	{
		public static IXMLDocument NewXMLDocument(string Version) { return new TXMLDocument(Version); }
	}

	public sealed class XmlIntf { }
}
