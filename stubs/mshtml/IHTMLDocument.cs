// Stand-in for mshtml (the Internet Explorer document interfaces): the base document interface that
// 006_App's IHTMLDocument2 extends.
namespace mshtml
{
	using System.Runtime.InteropServices;

	[Guid("626FC520-A41E-11CF-A731-00A0C9082637"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IHTMLDocument
	{
	}
}
