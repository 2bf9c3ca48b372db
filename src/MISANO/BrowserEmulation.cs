/*
 * Reads the version of the WinForms WebBrowser control and of an installed component recorded in
 * the machine registry. It also reads, writes and deletes per-executable DWORD values under two
 * key paths, in both the current-user and local-machine hives. The static constructor resolves
 * both paths once, and every registry method depends on them. SetEmulationValues computes major
 * version times 1000 and passes it to SetFeatureValue for each name; SetFeatureValue writes all
 * four hive and path combinations and checks each by reading it back. RemoveEmulationValues
 * deletes a fixed set of names through RemoveFeatureValue. Registry failures are swallowed and
 * surface only as default return values, with 7000 as the fallback from the read methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MISANO
{
    public class BrowserEmulation
    {
        /// <summary>
        /// Key path used under both HKEY_LOCAL_MACHINE and HKEY_CURRENT_USER. It is assigned once
        /// in the static constructor and only read afterwards.
        /// </summary>
        private static string primaryKeyPath;
        /// <summary>
        /// Second key path, handled the same way as primaryKeyPath. Each read, write or delete
        /// touches it in both hives after or alongside the primary path.
        /// </summary>
        private static string secondaryKeyPath;

        /// <summary>
        /// Runs once, before any static member of the class is used. Both key paths are therefore
        /// set before any registry method reads them. The two external calls run first, in this
        /// order, ahead of the path lookups.
        /// </summary>
        static BrowserEmulation()
        {
            fYFuNPiJFy6EoD1Js3p.F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j();
            PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
            primaryKeyPath = GetText(4972);
            secondaryKeyPath = GetText(5140);
        }

        public BrowserEmulation()
        {
            PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
        }

        /// <summary>
        /// Maps a numeric id to text through an external lookup and casts the result to string. A
        /// non-string result would throw InvalidCastException here. The same id can serve several
        /// roles: 2588 is the version separator in both version parsers, and 2594 is the key path
        /// in GetInstalledMajorVersion.
        /// </summary>
        private static string GetText(int id)
        {
            return (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(id);
        }

        /// <summary>
        /// Turns a denied open of a machine-hive key into null instead of an exception, so callers
        /// can skip that key and continue. OpenSubKey also yields null when the key does not exist,
        /// so null covers both cases. Any other exception type still propagates to the caller.
        /// </summary>
        private static RegistryKey OpenMachineKeyForWrite(string path)
        {
            try
            {
                return Registry.LocalMachine.OpenSubKey(path, true);
            }
            catch (System.Security.SecurityException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }

        /// <summary>
        /// Keeps the text before the first occurrence of the separator and parses it as an integer.
        /// For a version whose text before the separator is "11", the result is 11. If the
        /// separator is absent or the prefix does not parse, the result is 0.
        /// </summary>
        public static int GetWebBrowserMajorVersion()
        {
            int majorVersion = 0;
            string version = GetWebBrowserVersion();
            int separatorIndex = version.IndexOf(GetText(2588));
            if (separatorIndex != -1)
            {
                int.TryParse(version.Substring(0, separatorIndex), out majorVersion);
            }
            return majorVersion;
        }

        /// <summary>
        /// Creates a new WebBrowser control on each call and formats its System.Version property as
        /// text.
        /// </summary>
        public static string GetWebBrowserVersion()
        {
            return new WebBrowser().Version.ToString();
        }

        /// <summary>
        /// Reads two values from the same machine key, opened read-only, and parses the major
        /// number the same way as GetWebBrowserMajorVersion. If both reads fail, version stays
        /// empty and the method returns 0.
        /// </summary>
        public static int GetInstalledMajorVersion()
        {
            int majorVersion = 0;
            string version = string.Empty;

            try
            {
                // The key is opened read-only, so no write rights to the machine hive are needed.
                // A missing key or value throws and is caught.
                version = Registry.LocalMachine.OpenSubKey(GetText(2594), false).GetValue(GetText(2176)).ToString();
            }
            catch (Exception ex)
            {
                string.Concat(ex.Message, GetText(2670), ex.StackTrace);
            }

            try
            {
                // When this second read succeeds it overwrites the first one's result. The value
                // read here therefore takes precedence, and the first value is only a fallback.
                version = Registry.LocalMachine.OpenSubKey(GetText(2594), false).GetValue(GetText(2678)).ToString();
            }
            catch (Exception ex)
            {
                string.Concat(ex.Message, GetText(2670), ex.StackTrace);
            }

            // Same prefix parsing as GetWebBrowserMajorVersion. A version text without the
            // separator, or a non-numeric prefix, gives 0.
            int separatorIndex = version.IndexOf(GetText(2588));
            if (separatorIndex != -1)
            {
                int.TryParse(version.Substring(0, separatorIndex), out majorVersion);
            }
            return majorVersion;
        }

        /// <summary>
        /// Looks up a value named after the running executable's file name in the machine hive's
        /// primary key. It returns 7000 when the key or value is missing, or when any exception
        /// occurs.
        /// </summary>
        public static int GetEmulationValue()
        {
            int result = 7000;

            try
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(primaryKeyPath, true);
                if (key != null)
                {
                    // Path.GetFileName drops the directory, so a process started from any folder
                    // uses the same value name, for example "app.exe".
                    string exeName = Path.GetFileName(Application.ExecutablePath);
                    object value = key.GetValue(exeName);
                    if (value != null)
                    {
                        // The unboxing cast needs a DWORD value. Any other stored type throws, the
                        // empty catch swallows it, and result stays 7000.
                        result = (int)value;
                    }
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Gathers the value named strProcessName from four locations into fixed slots. The order
        /// is machine primary, machine secondary, user primary, then user secondary. It returns the
        /// smallest positive value found, raised to at least 7000. An exception stops further
        /// reads, but values already stored in their slots are still used.
        /// </summary>
        public static int GetLowestEmulationValue(string strProcessName)
        {
            int result = 0;
            // One slot per location. Slots that are never filled keep 0 and are ignored by the
            // minimum search below.
            int[] values = new int[4];
            int slot = 0;

            try
            {
                object value;

                RegistryKey key = Registry.LocalMachine.OpenSubKey(primaryKeyPath, false);
                if (key != null)
                {
                    value = key.GetValue(strProcessName);
                    if (value != null)
                    {
                        values[slot] = (int)value;
                    }
                }
                // Incremented whether or not the key or value existed, so each location always
                // maps to the same slot index.
                slot++;

                key = Registry.LocalMachine.OpenSubKey(secondaryKeyPath, false);
                if (key != null)
                {
                    value = key.GetValue(strProcessName);
                    if (value != null)
                    {
                        values[slot] = (int)value;
                    }
                }
                slot++;

                // Unlike the machine reads, the user keys are opened with write access. A missing
                // key still yields null and is skipped.
                key = Registry.CurrentUser.OpenSubKey(primaryKeyPath, true);
                if (key != null)
                {
                    value = key.GetValue(strProcessName);
                    if (value != null)
                    {
                        values[slot] = (int)value;
                    }
                }
                slot++;

                key = Registry.CurrentUser.OpenSubKey(secondaryKeyPath, true);
                if (key != null)
                {
                    value = key.GetValue(strProcessName);
                    if (value != null)
                    {
                        values[slot] = (int)value;
                    }
                }
            }
            catch (Exception)
            {
            }

            // Finds the minimum over positive entries, treating 0 and negatives as absent. For
            // slots {0, 11000, 9000, 0} the loop skips both zeros and ends with 9000.
            for (int i = 0; i < 4; i++)
            {
                if (values[i] <= 0)
                {
                    continue;
                }
                if (result == 0 || result > values[i])
                {
                    result = values[i];
                }
            }

            // Applies the floor. All-empty slots leave result at 0 and return 7000, and a lowest
            // value of 5000 also returns 7000.
            if (result < 7000)
            {
                return 7000;
            }
            return result;
        }

        /// <summary>
        /// Visits four locations in turn: user primary, user secondary, machine primary, machine
        /// secondary. Each key is opened, or created if missing. It then either writes value as a
        /// DWORD and reads it back, or deletes valueName and checks that it is gone. Each confirmed
        /// location adds one to successCount. An exception outside the inner create blocks jumps to
        /// the outer catch and skips all remaining locations.
        /// </summary>
        private static bool SetFeatureValue(int value, string valueName, bool setValue = true)
        {
            int successCount = 0;

            new WebBrowser().Version.ToString();

            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(primaryKeyPath, true);
                try
                {
                    // A failed CreateSubKey is swallowed and key stays null, so this location is
                    // skipped and counts nothing.
                    if (key == null)
                    {
                        key = Registry.CurrentUser.CreateSubKey(primaryKeyPath);
                    }
                }
                catch
                {
                }

                if (key != null)
                {
                    if (setValue)
                    {
                        key.SetValue(valueName, value, RegistryValueKind.DWord);
                        // The read-back confirms the write. A DWORD comes back as a boxed int, so
                        // the cast and comparison succeed.
                        if ((int)key.GetValue(valueName) == value)
                        {
                            successCount++;
                        }
                    }
                    else
                    {
                        // DeleteValue throws when the value does not exist. That exception reaches
                        // the outer catch and the remaining locations are not processed.
                        key.DeleteValue(valueName);
                        if (key.GetValue(valueName) == null)
                        {
                            successCount++;
                        }
                    }
                }

                key = Registry.CurrentUser.OpenSubKey(secondaryKeyPath, true);
                try
                {
                    if (key == null)
                    {
                        key = Registry.CurrentUser.CreateSubKey(secondaryKeyPath);
                    }
                }
                catch
                {
                }

                if (key != null)
                {
                    if (setValue)
                    {
                        key.SetValue(valueName, value, RegistryValueKind.DWord);
                        if ((int)key.GetValue(valueName) == value)
                        {
                            successCount++;
                        }
                    }
                    else
                    {
                        key.DeleteValue(valueName);
                        if (key.GetValue(valueName) == null)
                        {
                            successCount++;
                        }
                    }
                }

                // The machine-hive open runs outside the inner try. If write access is denied, the
                // exception goes to the outer catch, so both machine locations are skipped. If
                // both user locations were confirmed, successCount is 2 and the method returns
                // false.
                key = Registry.LocalMachine.OpenSubKey(primaryKeyPath, true);
                try
                {
                    if (key == null)
                    {
                        key = Registry.LocalMachine.CreateSubKey(primaryKeyPath);
                    }
                }
                catch
                {
                }

                if (key != null)
                {
                    if (setValue)
                    {
                        key.SetValue(valueName, value, RegistryValueKind.DWord);
                        if ((int)key.GetValue(valueName) == value)
                        {
                            successCount++;
                        }
                    }
                    else
                    {
                        key.DeleteValue(valueName);
                        if (key.GetValue(valueName) == null)
                        {
                            successCount++;
                        }
                    }
                }

                key = Registry.LocalMachine.OpenSubKey(secondaryKeyPath, true);
                try
                {
                    if (key == null)
                    {
                        key = Registry.LocalMachine.CreateSubKey(secondaryKeyPath);
                    }
                }
                catch { }

                if (key != null)
                {
                    if (setValue)
                    {
                        key.SetValue(valueName, value, RegistryValueKind.DWord);
                        if ((int)key.GetValue(valueName) == value)
                        {
                            successCount++;
                        }
                    }
                    else
                    {
                        key.DeleteValue(valueName);
                        if (key.GetValue(valueName) == null)
                        {
                            successCount++;
                        }
                    }
                }
            }
            catch
            {
            }

            // At least three of the four locations must confirm. Success in both user keys alone
            // is not enough.
            return successCount >= 3;
        }

        /// <summary>
        /// Deletes valueName from all four locations, machine keys first. It deletes only where the
        /// value exists, so a missing value never throws. The result is true when any of the four
        /// keys could be opened, even if no value was actually deleted.
        /// </summary>
        private static bool RemoveFeatureValue(string valueName)
        {
            bool handled = false;

            new WebBrowser().Version.ToString();

            try
            {
                // Machine keys are tried first. If the machine hive denies write access, those keys
                // are skipped and the user keys are still processed.
                RegistryKey key = OpenMachineKeyForWrite(primaryKeyPath);
                if (key != null)
                {
                    if (key.GetValue(valueName) != null)
                    {
                        key.DeleteValue(valueName);
                    }
                    handled = true;
                }

                key = OpenMachineKeyForWrite(secondaryKeyPath);
                if (key != null)
                {
                    if (key.GetValue(valueName) != null)
                    {
                        key.DeleteValue(valueName);
                    }
                    handled = true;
                }

                // User keys are opened directly. A missing key yields null and is skipped, and
                // other exceptions end the method through the catch below.
                key = Registry.CurrentUser.OpenSubKey(primaryKeyPath, true);
                if (key != null)
                {
                    if (key.GetValue(valueName) != null)
                    {
                        key.DeleteValue(valueName);
                    }
                    handled = true;
                }

                key = Registry.CurrentUser.OpenSubKey(secondaryKeyPath, true);
                if (key != null)
                {
                    if (key.GetValue(valueName) != null)
                    {
                        key.DeleteValue(valueName);
                    }
                    handled = true;
                }
            }
            catch { }

            return handled;
        }

        /// <summary>
        /// Requires an installed major version above 7; for 7 or less it returns 7000 and writes
        /// nothing. Otherwise it writes major times 1000 for each name. With a null list it uses a
        /// fixed set of names from the text lookup; with a list it uses each given entry.
        /// SetFeatureValue's results are ignored.
        /// </summary>
        public static int SetEmulationValues(System.Collections.Generic.List<string> processNames = null)
        {
            int result = 7000;
            int majorVersion = GetInstalledMajorVersion();
            if (majorVersion <= 7) {
                return result;
            }

            try
            {
                // For example, an installed major version of 11 gives 11000.
                int emulationValue = majorVersion * 1000;

                // A null list selects the built-in names. An empty, non-null list writes nothing
                // but still returns the computed value.
                if (processNames == null)
                {
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(2702), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(2718), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(2774), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(2842), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(2896), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(2962), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3004), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3058), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3096), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3146), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3180), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3228), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3266), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3316), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3360), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3416), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3458), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3512), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3548), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3596), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3636), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3688), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3726), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3776), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3804), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3844), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3878), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3924), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(3958), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4004), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4030), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4068), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4098), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4140), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4162), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4186), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4222), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4248), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4274), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4312), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4336), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4362), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4400), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4422), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4456), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4484), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4524), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4556), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4600), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4644), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4700), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4740), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4792), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4830), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4880), true);
                    SetFeatureValue(emulationValue, (string) SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(4920), true);
                }
                else
                {
                    foreach (string processName in processNames)
                    {
                        SetFeatureValue(emulationValue, processName, true);
                    }
                }

                // Reached unless an exception escapes first, so the computed value is returned
                // even when individual writes failed.
                result = emulationValue;

            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Removes a fixed set of names through RemoveFeatureValue and ignores each result. The set
        /// is a subset of the built-in names written by SetEmulationValues. Names written there but
        /// not listed here stay in the registry after this call.
        /// </summary>
        public static void RemoveEmulationValues()
        {
            try
            {
                RemoveFeatureValue(GetText(2718));
                RemoveFeatureValue(GetText(2774));
                RemoveFeatureValue(GetText(2842));
                RemoveFeatureValue(GetText(2896));
                RemoveFeatureValue(GetText(2962));
                RemoveFeatureValue(GetText(3004));
                RemoveFeatureValue(GetText(3058));
                RemoveFeatureValue(GetText(3096));
                RemoveFeatureValue(GetText(3146));
                RemoveFeatureValue(GetText(3180));
                RemoveFeatureValue(GetText(3228));
                RemoveFeatureValue(GetText(3266));
                RemoveFeatureValue(GetText(3316));
                RemoveFeatureValue(GetText(3360));
                RemoveFeatureValue(GetText(3416));
                RemoveFeatureValue(GetText(3458));
                RemoveFeatureValue(GetText(3512));
                RemoveFeatureValue(GetText(3548));
                RemoveFeatureValue(GetText(3776));
                RemoveFeatureValue(GetText(3804));
                RemoveFeatureValue(GetText(3844));
                RemoveFeatureValue(GetText(3878));
                RemoveFeatureValue(GetText(3924));
                RemoveFeatureValue(GetText(3958));
                RemoveFeatureValue(GetText(4004));
                RemoveFeatureValue(GetText(4030));
                RemoveFeatureValue(GetText(4068));
                RemoveFeatureValue(GetText(4098));
                RemoveFeatureValue(GetText(4792));
                RemoveFeatureValue(GetText(4830));
            }
            catch
            {
            }
        }
    }
}
