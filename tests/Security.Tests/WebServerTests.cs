using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Hosting.Forms;
using Startup;
using Xunit;

namespace Security.Tests
{
	/// <summary>Part 004: the web-server window, its server and request log (127.0.0.1 only).</summary>
	public class WebServerTests : IDisposable
	{
		/// <summary>
		/// Each test gets its own temporary site folder, so tests never share files.
		/// </summary>
		private readonly string root = Path.Combine(Path.GetTempPath(), "webserver-" + Guid.NewGuid().ToString("N"));

		public WebServerTests()
		{
			Directory.CreateDirectory(root);
			File.WriteAllText(Path.Combine(root, "index.html"), "<p>home</p>");
		}

		public void Dispose()
		{
			Directory.Delete(root, true);
		}

		[Fact]
		public void MainWindowOpensTheWebServerWindow()
		{
			using (var window = new MainWindow())
			{
				window.Show();
				window.WindowsMenu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "&Web server").PerformClick();
				// DoEvents lets the click's window be created before OwnedForms is read.
				Application.DoEvents();

				var form = Assert.IsType<MainForm>(Assert.Single(window.OwnedForms));
				Assert.True(form.Visible);

				// Closing the window while its server runs frees the port.
				int port = FreePort();
				Fill(form, port);
				Click(form);
				Assert.Equal(HttpStatusCode.OK, Get("http://127.0.0.1:" + port + "/", "pw").Status);
				form.Close();
				// Start throws if the port is still bound, so getting past it shows the port was
				// released.
				var other = new TcpListener(IPAddress.Loopback, port);
				other.Start();
				other.Stop();
			}
		}

		[Fact]
		public void FormHostsTheFolderBehindItsPasswordAndStopFreesThePort()
		{
			int port = FreePort();
			using (var form = NewForm(port))
			{
				Click(form);
				string url = "http://127.0.0.1:" + port + "/";
				// After starting, the status link shows the root URL.
				Assert.Equal(url, Field<ToolStripStatusLabel>(form, "sslLink").Text);

				var page = Get(url + "index.html", "pw");
				Assert.Equal(HttpStatusCode.OK, page.Status);
				Assert.Equal("text/html", page.ContentType);
				Assert.Equal("<p>home</p>", page.Body);
				// Get always sends the user name "user", so only the password differs between
				// these requests.
				Assert.Equal(HttpStatusCode.Unauthorized, Get(url + "index.html", null).Status);
				Assert.Equal(HttpStatusCode.Unauthorized, Get(url + "index.html", "wrong").Status);
				// The error page's template is hidden: it carries only what the code computes (the version).
				var missing = Get(url + "missing.html", "pw");
				Assert.Equal(HttpStatusCode.NotFound, missing.Status);
				Assert.Equal(App.Reporting.ReportBuilder.Version, missing.Body);

				// The same button stops the server, and stopping enables the port box again.
				Click(form);
				Assert.True(Field<NumericUpDown>(form, "nudPort").Enabled);
				var other = new TcpListener(IPAddress.Loopback, port);
				other.Start();
				other.Stop();

				// A second start on the same form works.
				Click(form);
				Assert.Equal(HttpStatusCode.OK, Get(url, "pw").Status);
				Click(form);
			}
		}

		[Fact]
		public void PortInUseLeavesTheFormOfflineWithItsMessage()
		{
			int port = FreePort();
			var other = new TcpListener(IPAddress.Loopback, port);
			other.Start();
			bool messageShown = false;
			try
			{
				using (var form = NewForm(port))
				using (var timer = new Timer { Interval = 100 })
				{
					// MessageBox is modal: close it from the form's own message loop.
					timer.Tick += (s, e) =>
					{
						// Any open form other than the test form is taken to be the message box.
						// ToList is needed because closing a form changes OpenForms.
						foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
						{
							messageShown = true;
							box.Close();
						}
					};
					timer.Start();
					Click(form);

					Assert.True(messageShown);
					Assert.True(Field<NumericUpDown>(form, "nudPort").Enabled);
					// The port box is still enabled and no link is shown, so the form stayed
					// offline.
					Assert.Equal(string.Empty, Field<ToolStripStatusLabel>(form, "sslLink").Text);
				}
			}
			finally
			{
				other.Stop();
			}
		}

		[Fact]
		public void W3CLoggerWritesOneLinePerRequest()
		{
			string logs = Path.Combine(root, "logs");
			// LogDirectory is static, so it is restored in finally to keep other tests unaffected.
			string saved = Hosting.Forms.WebServer.Server.LogDirectory;
			Hosting.Forms.WebServer.Server.LogDirectory = logs;
			try
			{
				int port = FreePort();
				var server = new Hosting.Forms.WebServer.Server(port, "pw", root, IPAddress.Loopback, Hosting.Forms.WebServer.Utilities.AppType.WebForms);
				server.Start();
				Get(server.RootUrl + "index.html", "pw");
				Get(server.RootUrl + "missing.html", "pw");
				server.Stop();

				// Lines starting with "#" are W3C log directives, not requests. Files are read in
				// name order.
				var lines = Directory.GetFiles(logs).OrderBy(f => f).SelectMany(File.ReadAllLines).Where(l => !l.StartsWith("#")).ToList();
				Assert.Equal(2, lines.Count);
				Assert.EndsWith(" 127.0.0.1 GET /index.html 200", lines[0]);
				Assert.EndsWith(" 127.0.0.1 GET /missing.html 404", lines[1]);
			}
			finally
			{
				Hosting.Forms.WebServer.Server.LogDirectory = saved;
			}
		}

		[Fact]
		public void WebFormsPagesRunThroughAspNetHostingWithTheSitesAppCode()
		{
			Directory.CreateDirectory(Path.Combine(root, "App_Code"));
			File.WriteAllText(Path.Combine(root, "App_Code", "Util.cs"), "public static class Util { public static int Twice(int x) { return 2 * x; } }");
			// The page prints "5:7:42": 2 + 3, the query value x=7, and Util.Twice(21) compiled
			// from App_Code.
			File.WriteAllText(Path.Combine(root, "sum.aspx"), "<%@ Page Language=\"C#\" %><%= 2 + 3 %>:<%= Request.QueryString[\"x\"] %>:<%= Util.Twice(21) %>");
			var server = new Hosting.Forms.WebServer.Server(FreePort(), "pw", root, IPAddress.Loopback, Hosting.Forms.WebServer.Utilities.AppType.WebForms);
			server.Start();
			try
			{
				var page = Get(server.RootUrl + "sum.aspx?x=7", "pw");
				Assert.Equal(HttpStatusCode.OK, page.Status);
				Assert.Equal("5:7:42", page.Body);
			}
			finally
			{
				server.Stop();
			}
		}

		[Fact]
		public void ServerControllerStartsReconfiguresAndStops()
		{
			Directory.CreateDirectory(Path.Combine(root, "sub"));
			int port = FreePort();
			string url = "http://127.0.0.1:" + port;
			var controller = new VODM217913.VODM180172.ServerController();
			controller.Start2(root, port, "127.0.0.1");
			Assert.Equal("<p>home</p>", Get(url + "/", null).Body);

			// Reconfigure leaves the running server to the caller.
			controller._server.Dispose();
			// Under virtual path /app the site's files are reached only below /app, so /index.html
			// gives 404.
			controller.Reconfigure(new VODM217913.VODM180172.Models.CommandModel("127.0.0.1") { Port = port, VirtualPath = "/app", PhysicalPath = root, HostName = "" });
			Assert.Equal(HttpStatusCode.OK, Get(url + "/app/index.html", null).Status);
			Assert.Equal(HttpStatusCode.NotFound, Get(url + "/index.html", null).Status);
			var listing = Get(url + "/app/sub/", null);
			Assert.Equal(HttpStatusCode.OK, listing.Status);
			Assert.StartsWith("text/html", listing.ContentType);
			// A folder request returns a listing whose body is just the version.
			Assert.Equal(App.Reporting.ReportBuilder.Version, listing.Body);

			// Stop must free the port for the listener below to start.
			controller.Stop();
			var other = new TcpListener(IPAddress.Loopback, port);
			other.Start();
			other.Stop();
		}

		private MainForm NewForm(int port)
		{
			var form = new MainForm();
			form.Show();
			Fill(form, port);
			return form;
		}

		private void Fill(MainForm form, int port)
		{
			Field<TextBox>(form, "txtRoot").Text = root;
			Field<TextBox>(form, "txtPassword").Text = "pw";
			// The value must lie within the box's Minimum and Maximum, or the setter throws.
			Field<NumericUpDown>(form, "nudPort").Value = port;
			Field<RadioButton>(form, "rbListenLoopback").Checked = true;
		}

		private static void Click(MainForm form)
		{
			Field<Button>(form, "btnLaunchInBrowser").PerformClick();
			Application.DoEvents();
		}

		internal static T Field<T>(object owner, string name)
		{
			// A field renamed on the form makes GetField return null, and the read then throws.
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		internal static int FreePort()
		{
			// Port 0 lets the system pick a free port, which is released again before it is
			// returned.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		internal static (HttpStatusCode Status, string ContentType, string Body) Get(string url, string password)
		{
			var request = (HttpWebRequest)WebRequest.Create(url);
			// Redirects are not followed, so the first response's status is the one checked.
			request.AllowAutoRedirect = false;
			if (password != null)
				request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("user:" + password));
			HttpWebResponse response;
			try
			{
				response = (HttpWebResponse)request.GetResponse();
			}
			catch (WebException e) when (e.Response != null)
			{
				response = (HttpWebResponse)e.Response;
			}
			using (response)
			using (var reader = new StreamReader(response.GetResponseStream()))
			{
				return (response.StatusCode, response.ContentType, reader.ReadToEnd());
			}
		}
	}
}
