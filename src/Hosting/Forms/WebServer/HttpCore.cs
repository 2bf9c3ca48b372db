using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using App.Reporting;
using Hosting.Forms.WebServer.Processors;

namespace Hosting.Forms.WebServer
{
	/// <summary>
	/// The HTTP server behind both server APIs: serves the files under a folder at a virtual path, lists folders
	/// without a default page, answers errors with ReportBuilder's pages, checks an optional Basic password and
	/// calls the processors around each request. One connection carries one request.
	/// </summary>
	internal sealed class HttpCore
	{
		/// <summary>
		/// Tried in this order; the first existing file is served for a folder request.
		/// </summary>
		private static readonly string[] DefaultPages = { "index.html", "index.htm", "default.html", "default.htm" };

		private readonly IPAddress address;
		private readonly int port;
		private readonly string virtualPath;
		private readonly string rootPath;
		private readonly string password;
		private readonly bool listDirectories;
		private TcpListener listener;

		/// <param name="password">The password every request must carry (HTTP Basic, any user name); null for none.</param>
		internal HttpCore(IPAddress address, int port, string virtualPath, string rootPath, string password, bool listDirectories)
		{
			this.address = address;
			this.port = port;
			// Always one leading slash and no trailing one: "app/", "/app/" and "/app" all become
			// "/app", and null or empty becomes "/".
			this.virtualPath = "/" + (virtualPath ?? string.Empty).Trim('/');
			// Made absolute here so the prefix test in Respond compares two resolved paths.
			this.rootPath = Path.GetFullPath(rootPath);
			this.password = password;
			this.listDirectories = listDirectories;
		}

		/// <summary>Called before and after each request, in order.</summary>
		internal List<AbstractProcessor> Processors { get; } = new List<AbstractProcessor>();

		/// <summary>Answers requests for ASP.NET content, or returns false to leave them to the file server.</summary>
		internal Func<Request, string, Stream, bool> Application { get; set; }

		internal bool IsRunning
		{
			get { return listener != null; }
		}

		internal string RootUrl
		{
			get
			{
				// An address bound to every interface has no single host to show, so the URL uses
				// localhost.
				string host = address.Equals(IPAddress.Any) ? "localhost" : address.ToString();
				return "http://" + host + ":" + port + virtualPath.TrimEnd('/') + "/";
			}
		}

		/// <summary>Binds the port now (throws when it can't) and accepts connections on a background thread.</summary>
		internal void Start()
		{
			// Binding on the caller's thread lets a busy port throw out of Start. The listener
			// field stays null then, so IsRunning stays false.
			var socket = new TcpListener(address, port);
			try
			{
				socket.Start();
			}
			catch
			{
				// The failed listener is stopped before the error is rethrown, so its socket is
				// not left open.
				socket.Stop();
				throw;
			}

			listener = socket;
			// A background thread does not keep the process alive after the last foreground thread
			// ends.
			new Thread(() => Accept(socket)) { IsBackground = true, Name = "HTTP " + port }.Start();
		}

		/// <summary>Closes the listening socket; does nothing when not running.</summary>
		internal void Stop()
		{
			var socket = listener;
			// Cleared before closing, so IsRunning is already false when the accept loop sees the
			// socket close.
			listener = null;
			if (socket != null)
				socket.Stop();
		}

		private void Accept(TcpListener socket)
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = socket.AcceptTcpClient();
				}
				catch (SocketException)
				{
					// Stop closing the listener surfaces here as one of these two exceptions, and
					// either one ends the loop and the thread.
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				// Each connection runs on a pool thread, so a slow client never holds up accepting
				// the next one.
				ThreadPool.QueueUserWorkItem(_ => Serve(client));
			}
		}

		private void Serve(TcpClient client)
		{
			try
			{
				using (client)
				using (var stream = client.GetStream())
				{
					var request = Read(stream, ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString());
					// Null when the client closed before sending a request line. Nothing is
					// answered and no processor runs.
					if (request == null)
						return;

					foreach (var processor in Processors)
						processor.Pre(request);
					// A handler fault becomes a 500 page. I/O and socket errors mean the client is
					// gone, so they skip the page and the Post calls and end in the outer catch.
					try
					{
						request.ResponseStatus = Respond(request, stream);
					}
					catch (Exception e) when (!(e is IOException || e is SocketException))
					{
						request.ResponseStatus = SendError(request, stream, 500, null);
					}
					foreach (var processor in Processors)
						processor.Post(request);
				}
			}
			catch (Exception)
			{
				// The client went away; a pool thread must not end the program over it.
			}
		}

		private static Request Read(Stream stream, string remoteIP)
		{
			var requestLine = ReadLine(stream);
			if (string.IsNullOrEmpty(requestLine))
				return null;
			// For "GET /a HTTP/1.1" the verb is "GET" and the URL is "/a". A line with no space
			// gets the URL "/".
			var parts = requestLine.Split(' ');
			// Names compare case-insensitively, and a repeated header keeps its last value.
			var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			string line;
			while (!string.IsNullOrEmpty(line = ReadLine(stream)))
			{
				int colon = line.IndexOf(':');
				if (colon > 0)
					headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
			}

			byte[] body = new byte[0];
			string lengthText;
			int length;
			// Only a positive, parseable Content-Length brings a body; anything else leaves it
			// empty.
			if (headers.TryGetValue("Content-Length", out lengthText) && int.TryParse(lengthText, out length) && length > 0)
			{
				body = new byte[length];
				int read = 0, count;
				// Read may return fewer bytes than asked, so it loops. If the stream ends early,
				// the rest of the array stays zero.
				while (read < length && (count = stream.Read(body, read, length - read)) > 0)
					read += count;
			}

			return new Request(new Connection(remoteIP), parts[0], parts.Length > 1 ? parts[1] : "/", headers, body);
		}

		private static string ReadLine(Stream stream)
		{
			var line = new StringBuilder();
			int b;
			// Each byte becomes one char, so a byte above 127 turns into the char with the same
			// code.
			while ((b = stream.ReadByte()) != -1 && b != '\n')
			{
				if (b != '\r')
					line.Append((char)b);
			}
			// Null only at end of stream with nothing read. A bare CRLF gives "", which ends the
			// header loop.
			return b == -1 && line.Length == 0 ? null : line.ToString();
		}

		/// <summary>Answers the request and returns the status sent.</summary>
		private int Respond(Request request, Stream stream)
		{
			// Checked before the path, so every answer, even a 404, needs the password.
			if (password != null && !IsAuthorized(request))
			{
				return SendError(request, stream, 401, "WWW-Authenticate: Basic realm=\"" + Version.Product + "\"\r\n");
			}

			// The query is cut off before decoding, so an encoded "%3F" stays part of the path.
			// UrlDecode also turns "+" into a space.
			string path = HttpUtility.UrlDecode(request.Url.Split('?')[0]);

			// The path must be the virtual path itself or continue with "/". Under "/app", "/apps"
			// gets 404 while "/app" and "/app/x" pass. The match ignores case.
			if (!path.StartsWith(virtualPath, StringComparison.OrdinalIgnoreCase) || (path.Length > virtualPath.Length && virtualPath != "/" && path[virtualPath.Length] != '/'))
				return SendError(request, stream, 404, null);
			string relative = path.Substring(virtualPath.Length).TrimStart('/');
			// GetFullPath resolves ".." segments, so the check below sees where the request really
			// lands.
			string physical = Path.GetFullPath(Path.Combine(rootPath, relative.Replace('/', Path.DirectorySeparatorChar)));
			// A path outside the root answers 403. The separator is appended so that a root of
			// "C:\site" does not admit "C:\site2".
			if (physical != rootPath && !physical.StartsWith(rootPath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.Ordinal))
				return SendError(request, stream, 403, null);

			// Runs before the verb check, so it may take any verb. When it returns true it must
			// have sent the response and set ResponseStatus.
			if (Application != null && Application(request, physical, stream))
				return request.ResponseStatus;

			if (request.Verb != "GET" && request.Verb != "HEAD")
				return SendError(request, stream, 405, "Allow: GET, HEAD\r\n");

			if (Directory.Exists(physical))
			{
				// The redirect keeps the URL as sent, minus any query, so relative links in the
				// folder's page resolve inside it.
				if (!path.EndsWith("/"))
					return Send(request, stream, 301, "Location: " + request.Url.Split('?')[0] + "/\r\n", "text/html", new byte[0]);

				var page = DefaultPage(physical);
				if (page != null)
					return SendFile(request, stream, page);
				if (!listDirectories)
					return SendError(request, stream, 403, null);

				var folder = new DirectoryInfo(physical);
				object[] entries = folder.GetDirectories().Cast<FileSystemInfo>().Concat(folder.GetFiles()).ToArray();
				// There is no parent link at the virtual root. Otherwise the parent is the path up
				// to its last slash: "/app/a/b/" gives "/app/a/".
				string parent = path.TrimEnd('/') == virtualPath.TrimEnd('/') ? null : path.Substring(0, path.TrimEnd('/').LastIndexOf('/') + 1);
				return Send(request, stream, 200, null, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(ReportBuilder.BuildListing(path, parent, entries)));
			}

			if (File.Exists(physical))
				return SendFile(request, stream, physical);
			return SendError(request, stream, 404, null);
		}

		/// <summary>The folder's default page, or null.</summary>
		internal static string DefaultPage(string folder)
		{
			return DefaultPages.Select(name => Path.Combine(folder, name)).FirstOrDefault(File.Exists);
		}

		private bool IsAuthorized(Request request)
		{
			string value;
			// The scheme name matches in any case, and the six characters "Basic " are then
			// skipped.
			if (!request.Headers.TryGetValue("Authorization", out value) || !value.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
				return false;
			try
			{
				string credentials = Encoding.UTF8.GetString(Convert.FromBase64String(value.Substring(6).Trim()));
				int colon = credentials.IndexOf(':');
				// The user name is ignored; only the text after the first colon must equal the
				// password exactly. No colon means no access.
				return colon >= 0 && credentials.Substring(colon + 1) == password;
			}
			catch (FormatException)
			{
				// Malformed Base64 answers 401, not 500.
				return false;
			}
		}

		private static int SendFile(Request request, Stream stream, string file)
		{
			// The whole file is read into memory, and the content type comes from its extension.
			return Send(request, stream, 200, null, MimeMapping.GetMimeMapping(file), File.ReadAllBytes(file));
		}

		private static int SendError(Request request, Stream stream, int status, string headers)
		{
			string page = ReportBuilder.FormatStatusMessage(status, HttpUtility.HtmlEncode(request.Url));
			return Send(request, stream, status, headers, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(page));
		}

		/// <param name="headers">Extra header lines, each ending in CRLF, or null.</param>
		internal static int Send(Request request, Stream stream, int status, string headers, string contentType, byte[] body)
		{
			var head = new StringBuilder();
			head.Append("HTTP/1.1 ").Append(status).Append(' ').Append(HttpWorkerRequest.GetStatusDescription(status)).Append("\r\n");
			// The "R" format gives the fixed GMT form used in HTTP dates.
			head.Append("Date: ").Append(DateTime.UtcNow.ToString("R")).Append("\r\n");
			head.Append("Content-Type: ").Append(contentType).Append("\r\n");
			// Set to the full body length even for HEAD, where the body itself is not written.
			head.Append("Content-Length: ").Append(body.Length).Append("\r\n");
			head.Append("Connection: close\r\n");
			// A null adds nothing. Extra lines must end in CRLF, or the blank line below would
			// join the last of them.
			head.Append(headers);
			head.Append("\r\n");
			// Characters outside ASCII in extra headers are sent as "?".
			var bytes = Encoding.ASCII.GetBytes(head.ToString());
			stream.Write(bytes, 0, bytes.Length);
			if (request.Verb != "HEAD")
				stream.Write(body, 0, body.Length);
			stream.Flush();
			return status;
		}
	}
}
