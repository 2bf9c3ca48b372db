// Stand-in for CefSharp (the Chromium browser engine binding): the types and members the project's browser
// handlers (006_App) and scheme handler (008_VODM494228) name. No browser engine runs behind them.
using System;
using System.IO;
using CefSharp.Callback;

namespace CefSharp
{
	public interface IWebBrowser { }

	public interface IBrowser { }

	public interface IFrame { }

	public interface IDomNode { }

	public class JavascriptException { }

	public class FrameLoadEndEventArgs : EventArgs { }

	public class Cookie { }

	public class DownloadItem { }

	public interface IBeforeDownloadCallback { }

	public interface IDownloadItemCallback { }

	public interface IDownloadHandler
	{
		void OnBeforeDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback);
		void OnDownloadUpdated(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback);
	}

	public interface IRenderProcessMessageHandler
	{
		void OnContextCreated(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame);
		void OnContextReleased(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame);
		void OnFocusedNodeChanged(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IDomNode node);
		void OnUncaughtException(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, JavascriptException exception);
	}

	public interface IRequest
	{
		string Url { get; }
	}

	public interface IResponse
	{
		string MimeType { get; set; }
		int StatusCode { get; set; }
	}

	public interface ICallback : IDisposable
	{
		void Continue();
	}

	public interface IResourceHandler : IDisposable
	{
		bool Open(IRequest request, out bool handleRequest, ICallback callback);
		void GetResponseHeaders(IResponse response, out long responseLength, out string redirectUrl);
		bool Read(Stream dataOut, out int bytesRead, IResourceReadCallback callback);
		bool Skip(long bytesToSkip, out long bytesSkipped, IResourceSkipCallback callback);
		void Cancel();
	}

	public interface ISchemeHandlerFactory
	{
		IResourceHandler Create(IBrowser browser, IFrame frame, string schemeName, IRequest request);
	}
}

namespace CefSharp.Callback
{
	public interface IResourceReadCallback : IDisposable { }

	public interface IResourceSkipCallback : IDisposable { }
}

namespace CefSharp.WinForms
{
	/// <summary>The browser control: an empty control here, as no engine renders pages.</summary>
	public class ChromiumWebBrowser : System.Windows.Forms.Control, IWebBrowser { }
}
