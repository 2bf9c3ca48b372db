/*
 * Measures elapsed wall-clock time from construction: the constructor starts a Stopwatch, and
 * either stop method halts it and reports total seconds, as a double or as text.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace MISANO {
	public partial class ElapsedTimer {
		public Stopwatch Watch;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ElapsedTimer() {
			InitializeInstance();
			OXGJr1TdT2ArXboJHwc(this);
			Watch = new Stopwatch();
			Watch.Start();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double StopSeconds() {
			// Repeated stops return the same value.
			Watch.Stop();
			return Watch.Elapsed.TotalSeconds;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string StopText() {
			Watch.Stop();
			// Formatting uses the current culture, so the decimal separator may vary.
			return string.Format("{0}", Watch.Elapsed.TotalSeconds);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ElapsedTimer() {
			InitializeModule();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeInstance() {
			PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeModule() {
			fYFuNPiJFy6EoD1Js3p.F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j();
		}
	}
}
