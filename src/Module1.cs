/*
 * Forwards Initialize to RuntimeSupport.ModuleSetup.Run, kept out of line.
 */
using System.Runtime.CompilerServices;

internal class Module1
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void Initialize()
	{
		RuntimeSupport.ModuleSetup.Run();
	}
}
