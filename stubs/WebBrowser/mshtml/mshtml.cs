// Stand-in for the mshtml document interfaces: a document parsed from the loaded HTML text.
using System.Text.RegularExpressions;

namespace mshtml
{
    public interface IHTMLElement
    {
        string innerHTML { get; set; }
    }

    public interface IHTMLDocument2
    {
        IHTMLElement body { get; }
    }
}

namespace Microsoft.mshtml
{
    /// <summary>Builds an IHTMLDocument2 over HTML text, serialising the body the way MSHTML does:
    /// upper-case tag names and attribute values without quotes where they need none.</summary>
    public static class HtmlParser
    {
        class Element : global::mshtml.IHTMLElement { public string innerHTML { get; set; } }
        class Document : global::mshtml.IHTMLDocument2 { public global::mshtml.IHTMLElement body { get; set; } }

        static readonly Regex Body = new Regex(@"<body\b[^>]*>(.*?)(</body\s*>|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Tag = new Regex(@"<(/?)([A-Za-z][A-Za-z0-9]*)((?:[^>""']|""[^""]*""|'[^']*')*)>", RegexOptions.Singleline);
        static readonly Regex Attr = new Regex(@"([^\s=/]+)(?:=(""([^""]*)""|'([^']*)'|[^\s>]+))?");

        public static global::mshtml.IHTMLDocument2 Parse(string html)
        {
            Match m = Body.Match(html ?? "");
            string inner = m.Success ? m.Groups[1].Value : html ?? "";
            inner = Tag.Replace(inner, t =>
            {
                string attrs = Attr.Replace(t.Groups[3].Value, a =>
                {
                    if (!a.Groups[2].Success) return a.Value;
                    string v = a.Groups[3].Success ? a.Groups[3].Value : a.Groups[4].Success ? a.Groups[4].Value : a.Groups[2].Value;
                    bool plain = v.Length > 0 && Regex.IsMatch(v, @"^[^\s""'=<>`]+$");
                    return a.Groups[1].Value + "=" + (plain ? v : "\"" + v.Replace("\"", "&quot;") + "\"");
                });
                return "<" + t.Groups[1].Value + t.Groups[2].Value.ToUpperInvariant() + attrs.TrimEnd() + ">";
            });
            return new Document { body = new Element { innerHTML = inner.Trim() } };
        }
    }
}
