/*
 * Wraps Ionic.Zip to rename an entry in an existing archive and to build archives from a folder. A
 * folder can be archived whole or from its top level minus named files and subfolders. Each
 * ZipFile is read or created in a using block, and archive calls go through object-typed wrappers
 * that cast their arguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Ionic.Zip;

namespace Utilities
{
	public partial class ZipFunctions
	{
		/// <summary>
		/// Renames the first non-directory entry whose name matches entryName in a case-sensitive
		/// ordinal comparison, then saves in place. The loop walks a ToList snapshot of the
		/// entries. Save runs again after the loop, so the file is rewritten even when nothing
		/// matched. Any exception, such as a missing archive, is caught and ignored, so the caller
		/// gets no sign of failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RenameEntry(string zipPath, string entryName, string newEntryName)
		{
			try
			{
				using (ZipFile zipFile = (ZipFile)ReadZip(zipPath))
				{
					foreach (ZipEntry entry in zipFile.ToList<ZipEntry>())
					{
						if (IsDirectoryEntry(entry))
						{
							continue;
						}
						if (!NamesEqual(GetEntryName(entry), entryName))
						{
							continue;
						}
						SetEntryName(entry, newEntryName);
						SaveZip(zipFile);
						break;
					}
					SaveZip(zipFile);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Adds the folder recursively, with its top-level entries at the archive root, and writes
		/// the archive to zipPath.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ZipFolder(string folderPath, string zipPath)
		{
			using (ZipFile zipFile = new ZipFile())
			{
				AddFolder(zipFile, folderPath);
				SaveZipAs(zipFile, zipPath);
			}
		}

		/// <summary>
		/// Top-level files go to the archive root, and each kept subfolder is added recursively
		/// under its own name. Exclusion names are relative to folderPath and compared
		/// case-insensitively, so they can only drop top-level items.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ZipFolder(string folderPath, List<string> excludedFiles, List<string> excludedFolders, string zipPath)
		{
			// The trailing backslash makes the prefix length below include the separator. An empty
			// folderPath throws here.
			if (folderPath[folderPath.Length - 1] != '\\')
			{
				folderPath += "\\";
			}
			// This is the prefix stripped from subfolder paths. For example, C:\data\ has length
			// 8, so C:\data\logs becomes the entry folder logs.
			int length = folderPath.Length;
			List<string> list = Directory.GetFiles(folderPath, "*.*", SearchOption.TopDirectoryOnly).ToList<string>();
			List<string> list2 = Directory.GetDirectories(folderPath, "*.*", SearchOption.TopDirectoryOnly).ToList<string>();
			foreach (string current in excludedFiles)
			{
				string item = Path.Combine(folderPath, current);
				if (list.Contains(item, StringComparer.OrdinalIgnoreCase))
				{
					// Removes every case variant of the path.
					list.RemoveAll(x => string.Equals(x, item, StringComparison.OrdinalIgnoreCase));
				}
			}
			foreach (string current2 in excludedFolders)
			{
				string item2 = Path.Combine(folderPath, current2);
				if (list2.Contains(item2, StringComparer.OrdinalIgnoreCase))
				{
					list2.RemoveAll(x => string.Equals(x, item2, StringComparison.OrdinalIgnoreCase));
				}
			}
			using (ZipFile zipFile = new ZipFile())
			{
				foreach (string current3 in list)
				{
					zipFile.AddFile(current3, "");
				}
				foreach (string current4 in list2)
				{
					string directoryName = current4.Substring(length);
					zipFile.AddDirectory(current4, directoryName);
				}
				zipFile.Save(zipPath);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ZipFunctions()
		{
			PrepareInstance();
			InitializeInstance(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ZipFunctions()
		{
			PrepareType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadZip(object a)
		{
			return ZipFile.Read((string)a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDirectoryEntry(object a)
		{
			return ((ZipEntry)a).IsDirectory;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEntryName(object a)
		{
			return ((ZipEntry)a).FileName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool NamesEqual(object a, object b)
		{
			return (string)a == (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEntryName(object a, object b)
		{
			((ZipEntry)a).FileName = (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SaveZip(object a)
		{
			((ZipFile)a).Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddFolder(object a, object b)
		{
			return ((ZipFile)a).AddDirectory((string)b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SaveZipAs(object a, object b)
		{
			((ZipFile)a).Save((string)b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PrepareInstance()
		{
			RuntimeSupport.InstanceSetup.Run();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PrepareType()
		{
			RuntimeSupport.TypeSetup.Run();
		}
	}
}
