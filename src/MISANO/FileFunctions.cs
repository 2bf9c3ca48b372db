/*
 * Static helpers for file work: writing an index and a path list for every file under a folder,
 * reading a whole file into a byte array, testing whether a file can be opened exclusively, and
 * finding a file by extension. WriteFolderIndex walks the folder recursively and turns each
 * relative path into an escaped, forward-slash path under root. It then writes both output files
 * into the scanned folder itself. The helpers share no state, and each call stands alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace MISANO
{
    public class FileFunctions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteFolderIndex(string folder, string root)
        {
            // csList gathers the lines of the "index" file, and gameList gathers one combined path
            // per file for the "list" file.
            List<string> csList = new List<string>();
            List<string> gameList = new List<string>();

            csList.Add("");
            csList.Add("");

            // The search is recursive, so files in subfolders count too, and the "index" and
            // "list" files written below are picked up by a later call on the same folder.
            string[] files = Directory.GetFiles(folder, "*.*", SearchOption.AllDirectories);
            foreach (string f in files)
            {
                // Assumes every path starts with folder; a leading separator left on the remainder
                // is trimmed.
                string name = f.Substring(folder.Length).TrimStart('\\', '/');
                name = name.Replace('\\', '/');

                // Each segment is escaped on its own so the slashes between them stay literal; for
                // example "My Dir\x.cs" becomes "My%20Dir/x.v".
                string[] names = name.Split('/');
                for (int n = 0; n < names.Length; n++)
                {
                    names[n] = Uri.EscapeUriString(names[n]);
                    // The replace matches ".cs" anywhere in a segment, so "a.cs.bak" becomes
                    // "a.v.bak".
                    names[n] = names[n].Replace(".cs", ".v");
                }

                name = string.Join("/", names);

                string file = Path.Combine(root, name);

                csList.Add("");
                csList.Add(String.Format("", file));
                csList.Add(String.Format("", DateTime.Now.ToString("")));
                csList.Add("");
                gameList.Add(file);
                
            }
            csList.Add("");
            // Both files are UTF-8 text with entries joined by "\n", and an existing file of the
            // same name is overwritten.
            File.WriteAllText(Path.Combine(folder, "index"), string.Join("\n", csList), Encoding.UTF8);
            File.WriteAllText(Path.Combine(folder, "list"), String.Join("\n", gameList), Encoding.UTF8);


            MessageBox.Show(String.Format("Ok", files.Length));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] ReadFileBytes(string path)
        {
            // The empty array is what callers get back when opening or reading fails.
            byte[] data = new byte[0];
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    data = new byte[stream.Length];
                    stream.Read(data, 0, (int)stream.Length);
                }
            }
            catch (Exception ex)
            {
                // A failure is reported and shown to the user instead of being rethrown.
                VODM049981.VODM075914("3992", ex, 0);
                MessageBox.Show("err" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return data;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFileLocked(string filePath)
        {
            // A path that does not exist is reported as not locked.
            if(File.Exists(filePath))
                return IsFileLocked(new FileInfo(filePath));
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFileLocked(FileInfo file)
        {
            try
            {
                // FileShare.None makes the open throw IOException while any other handle is open
                // on the file, and that exception is read as locked; other exception types
                // propagate to the caller.
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FindFileByExtension(string path, string ext, bool includeSubfolders = false)
        {
            // An empty string means either the directory is missing or nothing matched.
            if (Directory.Exists(path))
            {
                var files = Directory.GetFiles(path, "*." + ext, includeSubfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                if (files.Length == 0)
                    return "";
                // The first entry is whatever Directory.GetFiles returns first, because this
                // method does no sorting.
                return files[0];
            }
            return "";
        }
    }
}
