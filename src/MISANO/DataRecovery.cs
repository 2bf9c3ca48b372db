/*
 * Lets code record that a required value came back null and act on it later. CheckForNull or
 * MarkMissingValue set a shared static flag. BackupAndRestartIfMissing, called afterwards, moves
 * the data file at VODM133380.VODM273694 aside under a time-stamped extension, reports the move
 * and relaunches the program. RestoreData works the other way: it moves fallback files from the
 * data folder into the two expected paths when those are absent. Every member except the
 * constructor is static, and nothing here clears the flag, so once set it stays set for the rest
 * of the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace MISANO
{
    public class DataRecovery
    {
        /// <summary>
        /// Starts false, so BackupAndRestartIfMissing does nothing until some caller has reported a
        /// null.
        /// </summary>
        private static bool hasMissingValue;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForNull(params object[] values)
        {
            // Stops at the first null, since one is enough to set the flag. An empty argument list
            // leaves the flag as it was.
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] == null)
                {
                    DataRecovery.MarkMissingValue();
                    return;
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void MarkMissingValue()
        {
            // Setting the flag alone does nothing. The backup and restart happen only when
            // BackupAndRestartIfMissing runs later.
            DataRecovery.hasMissingValue = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BackupAndRestartIfMissing()
        {
            if (!DataRecovery.hasMissingValue)
            {
                return;
            }
            // With no data file there is nothing to back up, so the flag stays set but no restart
            // happens.
            if (!File.Exists(VODM133380.VODM273694))
            {
                return;
            }
            // The extension combines a format string with the current local time, so backups made
            // at different moments get different names. Path.ChangeExtension replaces only the
            // part after the file's last dot and keeps the folder and base name.
            string extension = string.Format(DataRecovery.GetString(830112), DateTime.Now.ToString(DataRecovery.GetString(824814)));
            string backupPath = Path.ChangeExtension(VODM133380.VODM273694, extension);
            // The move happens before the relaunch, so the new instance will not find the file at
            // its original path.
            VODM133380.MoveFile(VODM133380.VODM273694, backupPath);
            MessageReporter.ShowError(DataRecovery.GetString(830132), string.Format(DataRecovery.GetString(830154), TextTable.Translate(DataRecovery.GetString(830174), TextTable.VODM188014.None), Path.GetFileName(backupPath)), 0f, false);
            try
            {
                // If Process.Start throws, the empty catch also skips Environment.Exit, so this
                // process keeps running after the file has already been moved.
                Process.Start(Application.ExecutablePath);
                Environment.Exit(0);
            }
            catch
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RestoreDataFiles()
        {
            // Each target is filled only when it is missing. An existing file is never
            // overwritten, and in that case the fallback is left where it is.
            if (!File.Exists(VODM133380.VODM273694))
            {
                string text = VODM133380.DataFolder + DataRecovery.GetString(124) + Application.ProductName + DataRecovery.GetString(830264);
                if (File.Exists(text))
                {
                    try
                    {
                        // A failed move is swallowed, which leaves the target absent and the
                        // fallback in place. The second file below is still tried either way.
                        VODM133380.MoveFile(text, VODM133380.VODM273694);
                    }
                    catch
                    {
                    }
                }
            }
            if (!File.Exists(VODM133380.VODM507848))
            {
                string b = VODM133380.DataFolder + DataRecovery.GetString(124) + Application.ProductName + DataRecovery.GetString(830276);
                if (File.Exists(b))
                {
                    try
                    {
                        VODM133380.MoveFile(b, VODM133380.VODM507848);
                    }
                    catch
                    {
                    }
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RestoreData()
        {
            DataRecovery.RestoreDataFiles();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataRecovery()
        {
            PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DataRecovery()
        {
            fYFuNPiJFy6EoD1Js3p.F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetString(int id)
        {
            // The object returned for the id is cast to string, so a non-string result throws
            // InvalidCastException, while null comes back as null.
            return (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(id);
        }
    }
}
