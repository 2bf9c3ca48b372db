/*
 * Runs an action on a WinForms control's UI thread, queuing it with BeginInvoke from other threads
 * and skipping it when the control is disposing, disposed or has no handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MISANO {
	public static class ControlExtensions {
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InvokeSafely(this Control control, Action action) {
			if (control.Disposing || control.IsDisposed || !control.IsHandleCreated) {
				return;
			}
			if (control.InvokeRequired) {
				control.BeginInvoke(new Action(() => {
					// Checked again, since the control can be disposed after queuing.
					if (!control.Disposing && !control.IsDisposed && control.IsHandleCreated) {
						action();
					}
				}));
			} else {
				action();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ControlExtensions() {
			InitializeModule();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeModule() {
			fYFuNPiJFy6EoD1Js3p.F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j();
		}
	}
}
