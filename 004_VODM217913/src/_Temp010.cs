// TEMPORARY until part 010 is merged: the obfuscator runtime's no-op start hook (part 010 writes the real stand-in).
namespace RuntimeSupport
{
	internal static class Bootstrap
	{
		internal static void RXypwv3zyoqSt()
		{
		}
	}
}
