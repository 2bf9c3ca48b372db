using System.Collections.Generic;

namespace Hosting.Forms.WebServer
{
	/// <summary>The client end of a request's connection.</summary>
	public class Connection
	{
		internal Connection(string remoteIP)
		{
			RemoteIP = remoteIP;
		}

		public string RemoteIP { get; }
	}

	/// <summary>One HTTP request as the server read it, and the status it was answered with.</summary>
	public class Request
	{
		internal Request(Connection connection, string verb, string url, Dictionary<string, string> headers, byte[] body)
		{
			Connection = connection;
			Verb = verb;
			Url = url;
			Headers = headers;
			Body = body;
		}

		public Connection Connection { get; }

		public string Verb { get; }

		/// <summary>The URL as sent: path and query.</summary>
		public string Url { get; }

		public int ResponseStatus { get; internal set; }

		/// <summary>Header values by name, names compared without case.</summary>
		internal Dictionary<string, string> Headers { get; }

		internal byte[] Body { get; }
	}
}
