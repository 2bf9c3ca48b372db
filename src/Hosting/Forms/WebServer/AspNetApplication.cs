using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using Hosting.Forms.WebServer.Utilities;

namespace Hosting.Forms.WebServer
{
	/// <summary>
	/// Runs the ASP.NET content of the hosted folder through System.Web's hosting, in an application domain of
	/// its own: WebForms handlers (.aspx, .ashx, .asmx, .axd) for both app types, and for MVC also every URL
	/// that no static file or default page answers (its routes).
	/// </summary>
	internal sealed class AspNetApplication
	{
		private static readonly string[] HandlerExtensions = { ".aspx", ".ashx", ".asmx", ".axd" };

		private readonly string rootPath;
		private readonly AppType appType;
		private readonly object sync = new object();
		private AppDomain domain;
		private AspNetHost host;

		internal AspNetApplication(string rootPath, AppType appType)
		{
			this.rootPath = Path.GetFullPath(rootPath);
			this.appType = appType;
		}

		/// <summary>Answers the request when it is ASP.NET's; returns false to leave it to the file server.</summary>
		internal bool Process(Request request, string physicalPath, Stream stream)
		{
			bool handler = HandlerExtensions.Contains(Path.GetExtension(physicalPath).ToLowerInvariant());
			bool isStatic = File.Exists(physicalPath) || (Directory.Exists(physicalPath) && HttpCore.DefaultPage(physicalPath) != null);
			if (!handler && (appType != AppType.MVC || isStatic))
				return false;

			string[] url = request.Url.Split(new[] { '?' }, 2);
			var headers = request.Headers.Select(h => new[] { h.Key, h.Value }).ToArray();
			var response = Host().Process(request.Verb, HttpUtility.UrlDecode(url[0]).TrimStart('/'), url.Length > 1 ? url[1] : string.Empty, headers, request.Body, request.Connection.RemoteIP);

			var extra = string.Concat(response.Headers
				.Where(h => !new[] { "Content-Type", "Content-Length", "Connection", "Transfer-Encoding", "Date" }.Contains(h[0], StringComparer.OrdinalIgnoreCase))
				.Select(h => h[0] + ": " + h[1] + "\r\n"));
			string contentType = response.Headers.Where(h => string.Equals(h[0], "Content-Type", StringComparison.OrdinalIgnoreCase)).Select(h => h[1]).FirstOrDefault() ?? "text/html";
			request.ResponseStatus = HttpCore.Send(request, stream, response.Status, extra, contentType, response.Body);
			return true;
		}

		/// <summary>Unloads the application domain, if one was made.</summary>
		internal void Unload()
		{
			AppDomain unloading;
			lock (sync)
			{
				unloading = domain;
				domain = null;
				host = null;
			}
			if (unloading != null)
			{
				try
				{
					AppDomain.Unload(unloading);
				}
				catch (CannotUnloadAppDomainException)
				{
				}
			}
		}

		/// <summary>The host in the application's domain, made on first use the way ApplicationHost makes one,
		/// except that this program's assembly is loaded from its own folder rather than from the site's bin.</summary>
		private AspNetHost Host()
		{
			lock (sync)
			{
				if (host == null)
				{
					string id = "aspnet-" + Guid.NewGuid().ToString("N");
					string appPath = rootPath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
					var setup = new AppDomainSetup
					{
						ApplicationBase = appPath,
						ApplicationName = id,
						DynamicBase = Path.Combine(Path.GetTempPath(), id),
						ConfigurationFile = Path.Combine(appPath, "web.config"),
						PrivateBinPath = "bin",
						DisallowCodeDownload = true
					};
					// ASP.NET compiles the site's App_Code and pages into this folder (the base plus a hash of the name).
					Directory.CreateDirectory(setup.DynamicBase);
					domain = AppDomain.CreateDomain(id, null, setup);
					domain.SetData(".appDomain", "*");
					domain.SetData(".appPath", appPath);
					domain.SetData(".appVPath", "/");
					domain.SetData(".appId", id);
					domain.SetData(".domainId", id);
					domain.SetData(".hostingVirtualPath", "/");
					domain.SetData(".hostingInstallDir", Path.GetDirectoryName(typeof(object).Assembly.Location));
					domain.SetData("DataDirectory", Path.Combine(appPath, "App_Data"));
					// Mono's System.Web finds its handlers only in a domain marked as hosted this way.
					domain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
					host = (AspNetHost)domain.CreateInstanceFromAndUnwrap(typeof(AspNetHost).Assembly.Location, typeof(AspNetHost).FullName);
				}
				return host;
			}
		}
	}

	/// <summary>What ASP.NET answered: status, header name/value pairs and body.</summary>
	[Serializable]
	internal sealed class AspNetResponse
	{
		internal int Status = 200;
		internal List<string[]> Headers = new List<string[]>();
		internal byte[] Body;
	}

	/// <summary>Lives in the application's domain and runs requests through HttpRuntime.</summary>
	internal sealed class AspNetHost : MarshalByRefObject
	{
		public AspNetResponse Process(string verb, string page, string query, string[][] headers, byte[] body, string remoteAddress)
		{
			var worker = new WorkerRequest(verb, page, query, headers, body, remoteAddress);
			HttpRuntime.ProcessRequest(worker);
			worker.Ended.WaitOne();
			worker.Response.Body = worker.Output.ToArray();
			return worker.Response;
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}
	}

	/// <summary>A SimpleWorkerRequest that carries the verb, headers and body, and keeps status and headers.</summary>
	internal sealed class WorkerRequest : SimpleWorkerRequest
	{
		private readonly string verb;
		private readonly string[][] headers;
		private readonly byte[] body;
		private readonly string remoteAddress;

		internal WorkerRequest(string verb, string page, string query, string[][] headers, byte[] body, string remoteAddress)
			: base(page, query, TextWriter.Null)
		{
			this.verb = verb;
			this.headers = headers;
			this.body = body;
			this.remoteAddress = remoteAddress;
		}

		internal readonly ManualResetEvent Ended = new ManualResetEvent(false);
		internal readonly MemoryStream Output = new MemoryStream();
		internal readonly AspNetResponse Response = new AspNetResponse();

		public override string GetHttpVerbName() => verb;

		public override string GetRemoteAddress() => remoteAddress;

		public override string GetKnownRequestHeader(int index) => GetUnknownRequestHeader(GetKnownRequestHeaderName(index));

		public override string GetUnknownRequestHeader(string name) => headers.Where(h => string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)).Select(h => h[1]).FirstOrDefault();

		public override string[][] GetUnknownRequestHeaders() => headers.Where(h => GetKnownRequestHeaderIndex(h[0]) < 0).ToArray();

		public override byte[] GetPreloadedEntityBody() => body;

		public override bool IsEntireEntityBodyIsPreloaded() => true;

		public override int GetTotalEntityBodyLength() => body.Length;

		public override void SendStatus(int statusCode, string statusDescription) => Response.Status = statusCode;

		public override void SendKnownResponseHeader(int index, string value) => Response.Headers.Add(new[] { GetKnownResponseHeaderName(index), value });

		public override void SendUnknownResponseHeader(string name, string value) => Response.Headers.Add(new[] { name, value });

		public override void SendResponseFromMemory(byte[] data, int length) => Output.Write(data, 0, length);

		public override void SendResponseFromFile(string filename, long offset, long length)
		{
			using (var file = File.OpenRead(filename))
			{
				var buffer = new byte[length < 0 ? file.Length - offset : length];
				file.Position = offset;
				Output.Write(buffer, 0, file.Read(buffer, 0, buffer.Length));
			}
		}

		public override void EndOfRequest() => Ended.Set();
	}
}
