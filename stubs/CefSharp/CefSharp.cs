// Stand-in for CefSharp (the Chromium browser engine binding): the types and members the project's browser
// handlers (006_App) and scheme handler (008_VODM494228) name. No browser engine runs behind them.
using System;

namespace CefSharp
{
	public interface IWebBrowser { }

	public interface IBrowser { }

	public interface IFrame { }

	public interface IDomNode { }

	public class JavascriptException { }

	public class FrameLoadEndEventArgs : EventArgs { }

	public class Cookie { }

	public class DownloadItem
	{
		public string SuggestedFileName { get; set; }
	}

	public interface IBeforeDownloadCallback : IDisposable
	{
		bool IsDisposed { get; }
		void Continue(string downloadPath, bool showDialog);
	}

	public interface IDownloadItemCallback { }

	public interface IDownloadHandler { }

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

	public interface IResourceHandler { }

	public interface ISchemeHandlerFactory { }
}

namespace CefSharp.Callback
{
	public interface IResourceReadCallback { }

	public interface IResourceSkipCallback { }
}

namespace CefSharp.WinForms
{
	/// <summary>The browser control: an empty control here, as no engine renders pages.</summary>
	public class ChromiumWebBrowser : System.Windows.Forms.Control { }
}
