using System.Configuration;

namespace VODM217913.VODM180172.Configuration
{
	/// <summary>One server profile of the configuration section, keyed by its port.</summary>
	public class VVordSvrProfileElement : ConfigurationElement
	{
		[ConfigurationProperty("port", IsKey = true, IsRequired = true)]
		public int Port
		{
			get => (int)base["port"];
			set => base["port"] = value;
		}
	}
}
