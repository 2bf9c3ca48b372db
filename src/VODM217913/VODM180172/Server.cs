using System;
using System.Net;
using Hosting.Forms.WebServer;

namespace VODM217913.VODM180172
{
	/// <summary>
	/// The embedded server ServerController drives: serves a physical folder at a virtual path on
	/// http://ipAddress:port/, with folder listings unless disabled.
	/// </summary>
	public class Server
	{
		private readonly HttpCore core;
		private readonly bool requireAuthentication;

		public Server(int port, string virtualPath, string physicalPath, IPAddress ipAddress, string hostName, bool requireAuthentication, bool disableDirectoryListing)
		{
			core = new HttpCore(ipAddress, port, virtualPath, physicalPath, null, !disableDirectoryListing);
			IPAddress = ipAddress;
			HostName = hostName;
			this.requireAuthentication = requireAuthentication;
		}

		public IPAddress IPAddress { get; }

		public string HostName { get; }

		/// <summary>Binds the port; throws when it can't.</summary>
		public void Start()
		{
			// Windows sign-in (App.Security.UserTokenHandle) has no authenticate step in the code.
			if (requireAuthentication)
				throw new NotSupportedException("Windows authentication is not available.");
			core.Start();
		}

		/// <summary>Frees the port; safe when never started and when called again.</summary>
		public void Dispose()
		{
			core.Stop();
		}
	}
}
