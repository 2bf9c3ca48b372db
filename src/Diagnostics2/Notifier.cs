using System.Diagnostics;

namespace Diagnostics2
{
	/// <summary>Notices for the user of the embedded server, written to the trace listeners.</summary>
	internal static class Notifier
	{
		internal static void Notify(string message)
		{
			Trace.TraceInformation(message);
		}
	}
}
