using System;
using System.IO;
using CefSharp;
using VODM494228;
using Xunit;

namespace Security.Tests
{
	public class SchemeHandlerTests : IDisposable
	{
		private class Request : IRequest
		{
			public string Url { get; set; }
		}

		private class Response : IResponse
		{
			public string MimeType { get; set; }
			public int StatusCode { get; set; }
		}

		private class Callback : ICallback
		{
			public void Continue() { }
			public void Dispose() { }
		}

		// The handler serves pages from the Html folder beside the program's assembly.
		private static readonly string program = Path.GetDirectoryName(typeof(SchemeHandlerMIVOTRA).Assembly.Location);
		private readonly string html = Path.Combine(program, "Html");

		public SchemeHandlerTests()
		{
			Directory.CreateDirectory(Path.Combine(html, "pages"));
			File.WriteAllText(Path.Combine(html, "app_chrome_cef_sch_page.html"), "<p>main</p>");
			File.WriteAllText(Path.Combine(html, "pages", "help.html"), new string('x', 40000));
			File.WriteAllText(Path.Combine(program, "secret.txt"), "secret");
		}

		public void Dispose()
		{
			Directory.Delete(html, true);
			File.Delete(Path.Combine(program, "secret.txt"));
		}

		private static string Serve(string url)
		{
			var handler = (SchemeHandlerMIVOTRA)new SchemeHandlerFactory().Create(null, null, "scheme", new Request { Url = url });
			Assert.True(handler.Open(new Request { Url = url }, out bool handled, null));
			Assert.True(handled);
			var response = new Response();
			handler.GetResponseHeaders(response, out long length, out string redirect);
			Assert.Equal("text/html", response.MimeType);
			Assert.Equal(200, response.StatusCode);
			// As CEF does: a fixed buffer of 32768 bytes a call, until the handler reports the end
			// (a call that gives nothing now ends the read here too).
			var body = new MemoryStream();
			var buffer = new byte[32768];
			while (handler.ReadResponse(new MemoryStream(buffer), out int read, new Callback()) && read > 0)
				body.Write(buffer, 0, read);
			handler.Dispose();
			Assert.Equal(length, body.Length);
			return System.Text.Encoding.UTF8.GetString(body.ToArray());
		}

		[Fact]
		public void ServesTheMainPageAndFilesUnderTheHtmlFolder()
		{
			Assert.Equal("<p>main</p>", Serve("scheme://local/"));
			Assert.Equal("<p>main</p>", Serve("scheme://local/app"));
			Assert.Equal(new string('x', 40000), Serve("scheme://local/pages/help.html"));
		}

		[Fact]
		public void RefusesPathsLeavingTheHtmlFolderAndOtherSchemes()
		{
			var handler = new SchemeHandlerMIVOTRA();
			// The dots stop at the Html folder (the URL's path cannot climb above its root), so the
			// file beside the folder is never opened: Html/secret.txt is looked for instead.
			Assert.Throws<FileNotFoundException>(() => handler.Open(new Request { Url = "scheme://local/../secret.txt" }, out bool handled, null));
			Assert.False(handler.Open(new Request { Url = "http://local/app" }, out bool other, null));
		}
	}
}
