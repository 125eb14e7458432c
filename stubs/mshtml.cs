// Stand-in for the mshtml interop assembly (IE's HTML document interfaces), which no registry here
// serves: only the members the window calls.
namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLElement body { get; }
    }

    public interface IHTMLElement
    {
        string innerHTML { get; set; }
        string outerHTML { get; }
    }
}
