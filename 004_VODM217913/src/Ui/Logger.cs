namespace Ui
{
	/// <summary>The program's log as part 004 calls it: MISANO's logger.</summary>
	internal static class Logger
	{
		internal static void VODM075914(string message)
		{
			MISANO.VODM049981.VODM075914(message);
		}
	}
}
