using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace MISANO {
	public partial class VODM523786 {
		public Stopwatch VODM947798;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VODM523786() {
			InitializeInstance();
			OXGJr1TdT2ArXboJHwc(this);
			// Timing starts at construction, so the elapsed time covers everything since the
			// object was created.
			VODM947798 = new Stopwatch();
			VODM947798.Start();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double VODM221261() {
			// Stops the clock, so later calls report the same elapsed time.
			VODM947798.Stop();
			return VODM947798.Elapsed.TotalSeconds;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string VODM632573() {
			VODM947798.Stop();
			// Seconds are written with the current culture's number format.
			return string.Format("{0}", VODM947798.Elapsed.TotalSeconds);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static VODM523786() {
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
