namespace VODM217913.VODM180172.Models
{
	/// <summary>The embedded server's settings: address, port, host name, physical and virtual path.</summary>
	public class CommandModel
	{
		/// <param name="address">The address the server binds (the "bind interface").</param>
		public CommandModel(string address)
		{
			VODM463731 = address;
		}

		/// <summary>IP address.</summary>
		public string VODM463731 { get; set; }

		/// <summary>Port.</summary>
		public int VODM062100 { get; set; }

		/// <summary>Host name.</summary>
		public string VODM030841 { get; set; }

		/// <summary>Physical path.</summary>
		public string VODM276757 { get; set; }

		/// <summary>Virtual path.</summary>
		public string VODM211545 { get; set; }
	}
}
