/*
 * Gives the deflater a pending-output buffer by subclassing PendingBuffer with a fixed 65536 size.
 * Instance and type construction each hand off to a static helper that makes one external call.
 */
using System.Runtime.CompilerServices;
using ICSharpCode.SharpZipLib.Zip.Compression;

namespace MISANO
{
	namespace SharpZipLib
	{
		namespace Zip
		{
			namespace Compression
			{
			public class DeflaterPending : PendingBuffer
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				public DeflaterPending() : base(65536)
				{
					InitializeInstance();
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				static DeflaterPending()
				{
					InitializeType();
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				internal static void InitializeInstance()
				{
					PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				internal static bool ReturnsTrue()
				{
					return true;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				internal static bool ReturnsFalse()
				{
					return false;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				internal static void InitializeType()
				{
					fYFuNPiJFy6EoD1Js3p.F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j();
				}
			}
			}
		}
	}
}
