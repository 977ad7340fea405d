// Stand-in for mshtml's IHTMLDocument, the base of the HTML document interfaces; the suite calls none of its members.
namespace mshtml
{
    public interface IHTMLDocument
    {
    }
}
