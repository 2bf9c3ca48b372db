using System;
using System.IO;
using System.Net;
using Hosting.Forms.WebServer.Utilities;
using VODM217913.VODM853079.Processors;

namespace Hosting.Forms.WebServer
{
	/// <summary>
	/// The server MainForm runs: hosts a folder at the root of http://address:port/, asks every request for the
	/// form's password (HTTP Basic, any user name) and logs each request with a W3CLogger.
	/// </summary>
	internal class Server
	{
		/// <summary>Folder of the request log: "logs" beside the program.</summary>
		internal static string LogDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs");

		private readonly HttpCore core;
		private readonly AspNetApplication application;

		public Server(int port, string password, string rootPath, IPAddress address, AppType appType)
		{
			core = new HttpCore(address, port, "/", rootPath, password ?? string.Empty, true);
			core.Processors.Add(new W3CLogger { LogDirectory = LogDirectory, Enabled = true });
			application = new AspNetApplication(rootPath, appType);
			core.Application = application.Process;
		}

		public event EventHandler Started;

		public event EventHandler Stopped;

		/// <summary>The address of the hosted folder, set when the server starts.</summary>
		public string RootUrl { get; private set; }

		/// <summary>Binds the port (throws when it can't) and raises Started.</summary>
		public void Start()
		{
			Directory.CreateDirectory(LogDirectory);
			core.Start();
			RootUrl = core.RootUrl;
			Started?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Frees the port and raises Stopped; does nothing when not running.</summary>
		public void Stop()
		{
			if (!core.IsRunning)
				return;
			core.Stop();
			application.Unload();
			Stopped?.Invoke(this, EventArgs.Empty);
		}
	}
}
