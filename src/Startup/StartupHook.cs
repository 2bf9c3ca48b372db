/*
 * The static constructor calls Initialize, so RuntimeSupport.TypeSetup.Run runs before StartupHook
 * is first used.
 */
using System.Runtime.CompilerServices;

namespace Startup
{
	internal static class StartupHook
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static StartupHook()
		{
			Initialize();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
			RuntimeSupport.TypeSetup.Run();
		}
	}
}
