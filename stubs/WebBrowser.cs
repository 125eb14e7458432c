// Stand-in for IE's browser control. Mono's WebBrowser has no engine (its Document is null and
// DomDocument always throws), so this type, compiled into the program, takes the place of
// System.Windows.Forms.WebBrowser (warning CS0436) and keeps the body's HTML as text.
using System.Text.RegularExpressions;
using mshtml;

namespace System.Windows.Forms
{
    public class WebBrowser : Control
    {
        private readonly BrowserDocument document = new BrowserDocument();

        public BrowserDocument Document { get { return document; } }

        public string DocumentText
        {
            get { return document.innerHTML; }
            set { document.innerHTML = value; }
        }
    }

    /// <summary>The document and its body, held as the body's inner HTML.</summary>
    public class BrowserDocument : IHTMLDocument2, IHTMLElement
    {
        public object DomDocument { get { return this; } }

        public IHTMLElement body { get { return this; } }

        private string html;

        /// <summary>Like a browser's parser, drops the body tags of markup set here.</summary>
        public string innerHTML
        {
            get { return html; }
            set { html = value == null ? null : Regex.Replace(value, "</?body[^>]*>", "", RegexOptions.IgnoreCase); }
        }

        public string outerHTML { get { return "<body>" + innerHTML + "</body>"; } }

        /// <summary>Editing commands need an engine; with none they change nothing.</summary>
        public void ExecCommand(string command, bool showUI, object value)
        {
        }
    }
}
