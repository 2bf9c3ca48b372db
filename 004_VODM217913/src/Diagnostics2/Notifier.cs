using System.Diagnostics;

namespace Diagnostics2
{
	/// <summary>Notices for the user of the embedded server, written to the trace listeners.</summary>
	internal static class Notifier
	{
		internal static void VODM920293(string message)
		{
			Trace.TraceInformation(message);
		}
	}
}
