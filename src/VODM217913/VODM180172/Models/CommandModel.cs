namespace VODM217913.VODM180172.Models
{
	/// <summary>The embedded server's settings: address, port, host name, physical and virtual path.</summary>
	public class CommandModel
	{
		/// <param name="address">The address the server binds (the "bind interface").</param>
		public CommandModel(string address)
		{
			IPAddress = address;
		}

		/// <summary>IP address.</summary>
		public string IPAddress { get; set; }

		/// <summary>Port.</summary>
		public int Port { get; set; }

		/// <summary>Host name.</summary>
		public string HostName { get; set; }

		/// <summary>Physical path.</summary>
		public string PhysicalPath { get; set; }

		/// <summary>Virtual path.</summary>
		public string VirtualPath { get; set; }
	}
}
