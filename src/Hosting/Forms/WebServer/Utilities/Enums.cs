namespace Hosting.Forms.WebServer.Utilities
{
	/// <summary>Whether the server is running.</summary>
	public enum Status
	{
		Offline = 0,
		Online
	}

	/// <summary>How ASP.NET content under the root is run.</summary>
	public enum AppType
	{
		WebForms,
		MVC
	}

	/// <summary>Addresses the server accepts connections on.</summary>
	public enum ListenOn
	{
		Loopback,
		Any
	}
}
