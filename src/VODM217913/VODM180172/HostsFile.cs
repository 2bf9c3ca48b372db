using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace VODM217913.VODM180172
{
	public static class HostsFile
	{
		/// <summary>
		/// Returns 0 when the hosts file is changed directly. On any failure it runs this
		/// executable again with the verb set in ExecuteProcess and returns that process's exit
		/// code, or -2 if the process could not start.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int AddHostEntry(string ipAddress, string hostname)
		{
			try
			{
				ModifyHostsFile(true, ipAddress, hostname);
				return 0;
			}
			catch
			{
				// Double quotes are removed so a value cannot end a quoted argument early. The
				// hostname goes before the address in these arguments.
				return RunCommand(GetAssemblyLocation(GetExecutingAssembly()), FormatString(GetResourceString(26786), hostname?.Replace("\"", string.Empty), ipAddress?.Replace("\"", string.Empty)));
			}
		}

		/// <summary>
		/// Works like AddHostEntry but removes the line. Both return codes come from the same two
		/// paths.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int RemoveHostEntry(string ipAddress, string hostname)
		{
			try
			{
				ModifyHostsFile(false, ipAddress, hostname);
				return 0;
			}
			catch
			{
				return RunCommand(GetAssemblyLocation(GetExecutingAssembly()), FormatString(GetResourceString(26846), hostname?.Replace("\"", string.Empty), ipAddress?.Replace("\"", string.Empty)));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void UpdateHostsFile(bool add, object ipAddress, object hostname)
		{
			// Values are checked before the file is read, because a line break would let a single
			// value write extra lines into the hosts file. The exception that follows also sends
			// the public callers into the relaunch path.
			RequireSingleLine(ipAddress, "ipAddress");
			RequireSingleLine(hostname, "hostname");

			// A default directory is used when the environment variable is not set.
			object path = CombinePath(GetEnvironmentVariable(GetResourceString(26906)) ?? GetResourceString(26930), GetResourceString(26954));
			string content = (string)ReadAllText(path);
			// Existing lines for the hostname are removed on both add and remove, so adding twice
			// leaves one line and a new address replaces an old one. Regex.Escape makes dots in
			// the hostname match only literal dots.
			content = (string)RegexReplace(content, FormatText(GetResourceString(27010), hostname == null ? null : Regex.Escape(hostname.ToString())), "", RegexOptions.Multiline);

			// The new line is appended only after the old lines are removed, so it cannot be
			// removed again in the same call.
			if (add) content = (string)ConcatText(content, FormatString(GetResourceString(27104), ipAddress, hostname));

			WriteAllText(path, content);
		}

		private static void RequireSingleLine(object value, string name)
		{
			if (value != null && value.ToString().IndexOfAny(new[] { '\r', '\n' }) >= 0)
				throw new ArgumentException("Value must not contain line breaks.", name);
		}

		/// <summary>
		/// Blocks until the started process exits. Returns its exit code, or -2 when no process was
		/// started or Start threw; for example, an elevation prompt the user declines makes Start
		/// throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int ExecuteProcess(object fileName, object arguments)
		{
			var startInfo = new ProcessStartInfo();

			// Verb takes effect only when shell execute is on. With it off, the verb is ignored.
			SetUseShellExecute(startInfo, true);
			SetWorkingDirectory(startInfo, GetCurrentDirectory());
			SetFileName(startInfo, fileName);
			SetArguments(startInfo, arguments);
			SetVerb(startInfo, GetResourceString(27160));

			try
			{
				var process = (Process)StartProcess(startInfo);
				// Process.Start can return null when the shell handles the request without a new
				// process. That case is also reported as -2.
				if (process != null)
				{
					WaitForProcessExit(process);
					return GetExitCode(process);
				}

				return -2;
			}
			catch
			{
				return -2;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ModifyHostsFile(bool add, object ipAddress, object hostname)
		{
			UpdateHostsFile(add, ipAddress, hostname);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExecutingAssembly()
		{
			return Assembly.GetExecutingAssembly();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAssemblyLocation(object assembly)
		{
			return ((Assembly)assembly).Location;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceString(int id)
		{
			return ResourceStrings.zkPKcLtbo4(id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatString(object format, object first, object second)
		{
			return string.Format((string)format, first, second);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int RunCommand(object fileName, object arguments)
		{
			return ExecuteProcess(fileName, arguments);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnvironmentVariable(object name)
		{
			return Environment.GetEnvironmentVariable((string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CombinePath(object first, object second)
		{
			return Path.Combine((string)first, (string)second);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadAllText(object path)
		{
			return File.ReadAllText((string)path);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatText(object format, object argument)
		{
			return string.Format((string)format, argument);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object RegexReplace(object input, object pattern, object replacement, RegexOptions options)
		{
			return Regex.Replace((string)input, (string)pattern, (string)replacement, options);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatText(object first, object second)
		{
			return string.Concat((string)first, (string)second);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteAllText(object path, object content)
		{
			File.WriteAllText((string)path, (string)content);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseShellExecute(object startInfo, bool value)
		{
			((ProcessStartInfo)startInfo).UseShellExecute = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentDirectory()
		{
			return Environment.CurrentDirectory;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWorkingDirectory(object startInfo, object directory)
		{
			((ProcessStartInfo)startInfo).WorkingDirectory = (string)directory;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFileName(object startInfo, object fileName)
		{
			((ProcessStartInfo)startInfo).FileName = (string)fileName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetArguments(object startInfo, object arguments)
		{
			((ProcessStartInfo)startInfo).Arguments = (string)arguments;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVerb(object startInfo, object verb)
		{
			((ProcessStartInfo)startInfo).Verb = (string)verb;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object StartProcess(object startInfo)
		{
			return Process.Start((ProcessStartInfo)startInfo);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WaitForProcessExit(object process)
		{
			((Process)process).WaitForExit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetExitCode(object process)
		{
			return ((Process)process).ExitCode;
		}
	}
}
