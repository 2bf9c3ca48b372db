/*
 * Static helpers for Windows shell and file-system chores. RunProcess and EnsureFolder report
 * failure through return values, -2 or a returned Exception, while DeleteFolderTree lets its
 * exceptions escape. Display scaling is read through gdi32 device caps.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;
using System.Drawing;

namespace MISANO {
	public partial class ShellHelper {
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string RenameKeepingExtension(string path, string newName) {
			// Only newName's base name is used; e.g. path C:\a\old.txt with newName new.doc gives
			// C:\a\new.txt.
			return Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(newName) + Path.GetExtension(path));
		}

		public enum DeviceCap {
			VERTRES = 10,
			DESKTOPVERTRES = 117
		}

		[DllImport("gdi32.dll")]
		static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int RunProcess(string filename, string args, bool hidden = true, bool runAsAdmin = false) {
			var startInfo = new ProcessStartInfo();
			startInfo.Arguments = args;
			startInfo.FileName = filename;
			startInfo.CreateNoWindow = hidden;
			startInfo.WorkingDirectory = Environment.CurrentDirectory;
			if (hidden) {
				startInfo.WindowStyle = ProcessWindowStyle.Hidden;
			}
			// Visible runs go through the shell, where the Verb is honoured; hidden runs start
			// directly.
			startInfo.UseShellExecute = !hidden;
			startInfo.Verb = runAsAdmin ? "RunAs" : "";

			try {
				var process = Process.Start(startInfo);
				// Returns -2 when nothing started or starting threw; otherwise blocks until exit.
				if (process == null) {
					return -2;
				}
				process.WaitForExit();
				return process.ExitCode;
			} catch {
				return -2;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShowInExplorer(string filePath) {
			if (!File.Exists(filePath)) {
				return;
			}
			// Quoting keeps a path with spaces as one argument.
			string arguments = $"\"{filePath}\"";
			Process.Start("explorer.exe", arguments);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void DeleteFolderTree(string path) {
			// Subfolders are deleted depth-first before this folder; after an IOException or
			// access error the delete is tried once more, and a second failure propagates.
			string[] dirs = Directory.GetDirectories(path);
			for (int i = 0; i < dirs.Length; i++) {
				DeleteFolderTree(dirs[i]);
			}
			try {
				Directory.Delete(path, true);
			} catch (IOException) {
				Directory.Delete(path, true);
			} catch (UnauthorizedAccessException) {
				Directory.Delete(path, true);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Exception EnsureFolder(string path, bool clear) {
			try {
				if (clear && Directory.Exists(path)) {
					DeleteFolderTree(path);
				}
				if (!Directory.Exists(path)) {
					Directory.CreateDirectory(path);
				}
			} catch (Exception exception) {
				return exception;
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float GetScreenScale() {
			var graphics = Graphics.FromHwnd(IntPtr.Zero);
			var hdc = graphics.GetHdc();
			int LogicalScreenHeight = GetDeviceCaps(hdc, (int)DeviceCap.VERTRES);
			int PhysicalScreenHeight = GetDeviceCaps(hdc, (int)DeviceCap.DESKTOPVERTRES);

			// E.g. a 1080-row desktop reported as 720 logical rows gives 1.5; ratios below 1 are
			// clamped to 1.
			float scale = (float)PhysicalScreenHeight / (float)LogicalScreenHeight;
			if (scale < 1) {
				scale = 1f;
			}
			return scale;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ShellHelper() {
			InitializeInstance();
			asdfHmTHqCWN6DrUYi9(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ShellHelper() {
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
