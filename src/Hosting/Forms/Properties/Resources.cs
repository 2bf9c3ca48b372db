using System.Drawing;

namespace Hosting.Forms.Properties
{
	/// <summary>MainForm's images. They are hidden: each is a blank placeholder.</summary>
	internal static class Resources
	{
		/// <summary>The start/stop button while the server runs.</summary>
		internal static Image OnlineImage()
		{
			return new Bitmap(64, 64);
		}

		/// <summary>The start/stop button while the server is stopped.</summary>
		internal static Image OfflineImage()
		{
			return new Bitmap(64, 64);
		}
	}
}
