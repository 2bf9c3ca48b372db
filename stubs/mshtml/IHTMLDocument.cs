// Stand-in for mshtml (the Internet Explorer document interfaces): the base document interface that
// 006_App's IHTMLDocument2 extends.
namespace mshtml
{
	public interface IHTMLDocument
	{
	}
}
