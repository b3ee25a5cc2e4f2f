// Stand-in for AxSHDocVw.AxWebBrowser: loads a page (file or http), offers it as an mshtml document and reports it loaded (DocumentComplete); shows its text.
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class AxWebBrowser : Control, ISupportInitialize, SHDocVw.IWebBrowser2
    {
        string html = "";
        public AxWebBrowser() { ResizeRedraw = true; BackColor = System.Drawing.SystemColors.Window; }
        public ContainerControl ContainingControl { get; set; }
        public AxHost.State OcxState { get; set; }
        public string LocationURL { get; private set; } = "";
        public object Document { get; private set; }
        public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Loads synchronously, raising DocumentComplete before returning, and a failed load
        /// throws; the real control loads asynchronously, raises the event later and shows an error
        /// page.
        /// </summary>
        public void Navigate(string URL)
        {
            LocationURL = URL;
            if (URL.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                string path = URL.Substring(URL.StartsWith("file:///", StringComparison.OrdinalIgnoreCase) ? 8 : 5);
                if (Path.DirectorySeparatorChar == '/' && !path.StartsWith("/")) path = "/" + path;
                if (!File.Exists(path)) path = path.Replace('\\', '/');
                html = File.ReadAllText(path);
            }
            else
                using (var wc = new WebClient()) html = wc.DownloadString(URL);
            Document = Microsoft.mshtml.HtmlParser.Parse(html);
            Invalidate();
            DocumentComplete?.Invoke(this, new DWebBrowserEvents2_DocumentCompleteEvent(this, URL));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Paints only the stripped text, where the real control renders the HTML.
            string text = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(html, @"<(script|style|head)\b.*?</\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline), "<[^>]*>", " "));
            text = Regex.Replace(text, @"[ \t]+", " ").Trim();
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }

    public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);

    public class DWebBrowserEvents2_DocumentCompleteEvent
    {
        public object pDisp;
        public object uRL;
        public DWebBrowserEvents2_DocumentCompleteEvent(object pDisp, object uRL) { this.pDisp = pDisp; this.uRL = uRL; }
    }
}
