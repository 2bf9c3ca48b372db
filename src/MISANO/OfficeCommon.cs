/*
 * Collects facts about the machine and its installed programs, mostly by reading the Windows
 * registry. GetOsVersion turns Environment.OSVersion and a registry product name into a value of
 * the nested VODM168860 enum. GetInstalledFrameworks walks a registry tree recursively through
 * EnumerateSubKeys and picks one entry from the result. Other methods find program paths through
 * App Paths keys and read file major versions with FileVersionInfo, and a group of helpers writes,
 * checks and deletes a per-user registry value holding a program path. The methods are static and
 * share no state. Several of them swallow exceptions and return an empty string or zero.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices; // for release COM

//////////////////////////////////////////////////
// OfficeCommon : OfficeCommon.cs
// Desc : Office common API
//////////////////////////////////////////////////
// ──────────────────────────────── ■ → OfficeCommon
namespace MISANO
{
    //////////////////////////////////////////////////
    // OfficeCommon : class OfficeCommon
    // Desc :
    //   1. Verify OS & Program
    public class OfficeCommon
    {
        //////////////////////////////////////////////////
        // OfficeCommon : static int VODM667822
        public static int VODM667822;

        //////////////////////////////////////////////////
        // OfficeCommon : static int VODM293573
        public static int VODM293573;

        //////////////////////////////////////////////////
        // OfficeCommon : static int VODM106174
        public static int VODM106174;

        //////////////////////////////////////////////////
        // OfficeCommon : int OfficeCommon
        // Desc : Constructor 
        public OfficeCommon()
        {
        }

        //////////////////////////////////////////////////
        // OfficeCommon void : EnumerateSubKeys
        // Desc : subRegEnum
        private static void EnumerateSubKeys(RegistryKey parentKey, String keyPath, ref String result)
        {
            // Builds the path prefix passed down the recursion. The top call gets an empty path
            // and adds no separator, while each deeper level appends the separator after its
            // parent path, so each entry shows where in the tree it was found.
            if (keyPath != "")
                keyPath = keyPath + "<separator>";

            // A failure anywhere at this level ends this level quietly and keeps the text already
            // gathered in result. One such failure is a null parentKey when the caller could not
            // open the root key.
            try
            {
                string[] subKeyNames = parentKey.GetSubKeyNames();
                for (int i = 0; i < subKeyNames.Length; i++)
                {
                    string subKeyName = subKeyNames[i];
                    // Opened read-only. If OpenSubKey returns null, the GetValue call below throws
                    // and the catch abandons the remaining siblings at this level.
                    RegistryKey subKey = parentKey.OpenSubKey(subKeyName, false);
                    object firstValue = subKey.GetValue("<value name 1>");
                    object secondValue = subKey.GetValue("<value name 2>");
                    // Only subkeys that carry the second value can produce an entry, but every
                    // subkey is still descended into below.
                    if (secondValue != null)
                    {
                        int installed = 1;
                        // Equals on a boxed int checks both type and value, so this matches only
                        // when the third value is stored as a DWORD equal to 1. A string "1" or a
                        // missing value adds no entry.
                        if (installed.Equals(subKey.GetValue("<value name 3>")))
                            result = result + string.Format("<entry format>", keyPath.Trim(), subKeyName, secondValue, firstValue);
                    }
                    // Recursion runs after this subkey's own entry is added, so the result is
                    // depth-first and lists a parent before its descendants, in GetSubKeyNames
                    // order.
                    EnumerateSubKeys(subKey, keyPath + subKeyName, ref result);
                    // Closed only after its subtree is walked, because the recursive call still
                    // reads from it.
                    subKey.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        //////////////////////////////////////////////////
        // OfficeCommon String : ReadProductName
        private static string ReadProductName()
        {
            try
            {
                // Any exception in this chained open, including one from a missing intermediate
                // key, goes to the empty catch, and the method returns string.Empty.
                RegistryKey key = Registry.LocalMachine.OpenSubKey("<key 1>").OpenSubKey("<key 2>").OpenSubKey("<key 3>").OpenSubKey("<key 4>");
                if (key == null)
                {
                    // Falls back to the current-user hive with the same path when the machine-wide
                    // key is absent.
                    key = Registry.CurrentUser.OpenSubKey("<key 1>").OpenSubKey("<key 2>").OpenSubKey("<key 3>").OpenSubKey("<key 4>");
                    if (key == null)
                        return string.Empty;
                }
                // A value that is absent gives string.Empty here, like the other failure paths.
                return (string)key.GetValue("<value name>", string.Empty);
            }
            catch
            {
            }
            // Reached only after an exception was caught.
            return string.Empty;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : OfficeCommon SetCheckedQuietly
        // 
        public static void SetCheckedQuietly(CheckBox c, EventHandler subscribedEvent, bool b)
        {
            // Detaching the handler first keeps the Checked change from running the subscriber's
            // CheckedChanged logic. The handler is attached again right after, so it ends up
            // subscribed even if it was not before.
            c.CheckedChanged -= subscribedEvent;
            c.Checked = b;
            c.CheckedChanged += subscribedEvent;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : bool VODM951811
        public static bool VODM951811(int nOsver)
        {
            // True only for exactly 11, which is the numeric value of VODM168860.VODM560137.
            return nOsver == 11;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : bool VODM132312
        public static bool VODM132312(int nOsver)
        {
            // True only for exactly 13, which is the numeric value of VODM168860.VODM620114.
            return nOsver == 13;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : bool VODM337778
        // Desc : Check the register
        public static bool VODM337778(String strProductName, String strFullPathName)
        {
            // Stays false when the key or value is missing, when the path is not contained, and
            // after a reported exception.
            bool bRegistered = false;
            try
            {
                string strRegPath = "<registry path>";
                RegistryKey key = Registry.CurrentUser.OpenSubKey(strRegPath);
                if (key == null)
                    return false;
                // A value of this name that is not a string makes the cast throw
                // InvalidCastException. The catch shows that error, and false is returned.
                string strValue = (string)key.GetValue(strProductName);
                if (strValue == null)
                    return false;
                // This is a containment test rather than an equality test, so a stored value with
                // text around the path still matches, such as the suffix VODM013053 appends.
                // Letter case is ignored.
                bRegistered = strValue.IndexOf(strFullPathName, StringComparison.OrdinalIgnoreCase) != -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("<check error message>" + ex.Message);
            }
            return bRegistered;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : void VODM013053
        // Desc : Register program
        public static void VODM013053(String strProductName, String strFullPathName)
        {
            // No registration is written for a file that does not exist, and the method returns
            // without any message.
            if (File.Exists(strFullPathName) == false)
                return;
            try
            {
                string strRegPath = "<registry path>";
                // CreateSubKey opens the key for writing, creating it when absent. SetValue
                // replaces any earlier value of the same name.
                Registry.CurrentUser.CreateSubKey(strRegPath).SetValue(strProductName, strFullPathName + "<path suffix>");
            }
            catch (Exception ex)
            {
                MessageBox.Show("<register error message>" + ex.Message);
            }
        }

        //////////////////////////////////////////////////
        // OfficeCommon : void VODM665263
        // Desc : Delete registry
        public static void VODM665263(String strProductName)
        {
            try
            {
                string strRegPath = "<registry path>";
                // CreateSubKey makes sure the key exists. DeleteValue throws ArgumentException
                // when the value name is missing, and that error is reported through the message
                // box below.
                Registry.CurrentUser.CreateSubKey(strRegPath).DeleteValue(strProductName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("<delete error message>" + ex.Message);
            }
        }

        //////////////////////////////////////////////////
        // OfficeCommon : int GetOsVersion
        // Desc : get OS version
        public static int GetOsVersion(ref string strSystemProductName)
        {
            // Starts at VODM038760 (0), which is returned when neither the platform switch nor the
            // product-name prefixes match.
            OfficeCommon.VODM168860 enSystemProduct = OfficeCommon.VODM168860.VODM038760;
            OperatingSystem OSEnviron = Environment.OSVersion;
            PlatformID platform = OSEnviron.Platform;

            // For Win32Windows only the minor version is examined. The minors 0, 10 and 90 map to
            // members, and any other minor keeps 0.
            if (platform == PlatformID.Win32Windows)
            {
                switch (OSEnviron.Version.Minor)
                {
                    case 0:
                        enSystemProduct = OfficeCommon.VODM168860.VODM807190;
                        break;
                    case 10:
                        if (OSEnviron.Version.Revision.ToString() == "2222A")
                            enSystemProduct = OfficeCommon.VODM168860.VODM800848;
                        else
                            enSystemProduct = OfficeCommon.VODM168860.VODM242483;
                        break;
                    case 90:
                        enSystemProduct = OfficeCommon.VODM168860.VODM878142;
                        break;
                }
            }
            else if (platform == PlatformID.Win32NT)
            {
                // For Win32NT the major version picks the branch, and for majors 5 and 6 the minor
                // version refines it. For example, 6.1 gives VODM620114 (13), while 6.3 matches no
                // minor case and stays 0, and major 10 stays 0 as well.
                switch (OSEnviron.Version.Major)
                {
                    case 3:
                        enSystemProduct = OfficeCommon.VODM168860.VODM654420;
                        break;
                    case 4:
                        enSystemProduct = OfficeCommon.VODM168860.VODM407071;
                        break;
                    case 5:
                        switch (OSEnviron.Version.Minor)
                        {
                            case 0:
                                enSystemProduct = OfficeCommon.VODM168860.VODM287393;
                                break;
                            case 1:
                                enSystemProduct = OfficeCommon.VODM168860.VODM560137;
                                break;
                            case 2:
                                enSystemProduct = OfficeCommon.VODM168860.VODM816852;
                                break;
                        }
                        break;
                    case 6:
                        switch (OSEnviron.Version.Minor)
                        {
                            case 0:
                                enSystemProduct = OfficeCommon.VODM168860.VODM325775;
                                break;
                            case 1:
                                enSystemProduct = OfficeCommon.VODM168860.VODM620114;
                                break;
                            case 2:
                                enSystemProduct = OfficeCommon.VODM168860.VODM246607;
                                break;
                        }
                        break;
                }
            }

            // A product name that starts with one of the two prefixes (IndexOf == 0) overrides any
            // result from the version switch.
            string strProductName = ReadProductName();
            if (strProductName.IndexOf("<product prefix 1>") == 0)
                enSystemProduct = OfficeCommon.VODM168860.VODM426458;
            else if (strProductName.IndexOf("<product prefix 2>") == 0)
                enSystemProduct = OfficeCommon.VODM168860.VODM557439;

            // Members below 15 come from the version switch, so the OSVersion text is passed back
            // as the description. Members 15 and 16 come from the prefix match, so the registry
            // product name is passed back instead.
            if ((int)enSystemProduct < 15)
                strSystemProductName = OSEnviron.ToString();
            else
                strSystemProductName = strProductName;

            // Returned as a plain int; for example, NT version 6.2 without a matching prefix gives
            // 14.
            return (int)enSystemProduct;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : bool VODM503116
        public static bool VODM503116(int version)
        {
            // This threshold is inclusive: 9 gives true and 8 gives false.
            return version >= 9;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : bool VODM309669
        public static bool VODM309669(int version)
        {
            return version >= 4;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : bool VODM171151
        public static bool VODM171151(int version)
        {
            return version >= 5;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : bool VODM229250
        public static bool VODM229250(int version)
        {
            // This threshold is inclusive at 2018, so it suits year-style numbers rather than
            // small major versions.
            return version >= 2018;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : bool VODM163297
        public static bool VODM163297(int version)
        {
            // True for any positive value. Zero, which GetProgramMajorVersion and
            // GetPowerPointVersion return when the file is missing, gives false.
            return version > 0;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : bool VODM203689
        public static bool VODM203689(int version)
        {
            // This is the same test as VODM163297: any positive value.
            return version > 0;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetFrameworkPath
        // Desc : get Framework path
        public static String GetFrameworkPath()
        {
            // There is no exception handling here. A missing key makes the chained GetValue throw
            // to the caller, and a missing value gives null.
            return (string)Registry.LocalMachine.OpenSubKey("<framework key>", false).GetValue("<framework value>");
        }

        //////////////////////////////////////////////////
        // OfficeCommon : bool Is32BitProcess
        // Desc : is 32-bit process
        public static bool Is32BitProcess()
        {
            // IntPtr.Size reflects the running process, not the OS, so a 32-bit process on 64-bit
            // Windows still gives 4.
            return IntPtr.Size == 4;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : bool Is64BitProcess
        // Desc : is X64 process
        public static bool Is64BitProcess()
        {
            return IntPtr.Size == 8;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : bool VODM414465
        // Desc : compare Installed Framework
        public static bool VODM414465(String strFramework)
        {
            // The search is case-sensitive and culture-sensitive, and a null argument throws
            // NullReferenceException.
            return strFramework.IndexOf("Windows") != -1;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetInstalledFrameworks
        // Desc : Get Framework name 
        public static String GetInstalledFrameworks(ref String strVersion462String)
        {
            // Cleared first so the ref output is empty when no line matches.
            strVersion462String = string.Empty;
            string strKeyPath = "<framework setup key>";
            // The key may be null when it is absent. EnumerateSubKeys then catches the failure and
            // leaves strFrameworks empty, so both outputs come back empty.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(strKeyPath, false);
            string strFrameworks = string.Empty;
            EnumerateSubKeys(key, "", ref strFrameworks);
            if (key != null)
                key.Close();

            // Splits the accumulated entries on the line separator and drops empty pieces.
            string[] lines = strFrameworks.Split(new string[] { "<line separator>" }, StringSplitOptions.RemoveEmptyEntries);
            string strFound = string.Empty;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                // Lines without the filter text, compared ignoring case, are skipped before any
                // version test.
                if (line.IndexOf("<version filter>", 0, StringComparison.OrdinalIgnoreCase) == -1)
                    continue;

                // The seven tests are not exclusive and each later match overwrites strFound. As a
                // result, strFound ends as the last filtered line, in enumeration order, that
                // contains any of the version texts.
                if (line.IndexOf("<version 1>") != -1)
                    strFound = line;
                if (line.IndexOf("<version 2>") != -1)
                    strFound = line;
                if (line.IndexOf("<version 3>") != -1)
                    strFound = line;
                if (line.IndexOf("<version 4>") != -1)
                    strFound = line;
                if (line.IndexOf("<version 5>") != -1)
                    strFound = line;
                if (line.IndexOf("<version 6>") != -1)
                    strFound = line;
                if (line.IndexOf("<version 7>") != -1)
                    strFound = line;
            }
            strVersion462String = strFound;
            // The full unsplit text is returned, so callers see every entry and not only the
            // selected one.
            return strFrameworks;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetBitnessText
        // Desc : return 64 or 32 bit
        public static string GetBitnessText()
        {
            // Any pointer size other than 4 gives the 64-bit label, so this negates Is32BitProcess
            // rather than calling Is64BitProcess.
            return Is32BitProcess() == false ? "64비트" : "32비트";

        }


        //////////////////////////////////////////////////
        // OfficeCommon : static String GetWordVersionResource
        public static string GetWordVersionResource(int nWordVersion)
        {
            String strResource = String.Empty;

            // The versions 9, 10, 11, 14 and 15 each have their own resource name, and the default
            // branch groups the rest.
            switch (nWordVersion)
            {
                case 9:
                    strResource = "VODM105867";
                    break;
                case 10:
                    strResource = "VODM013660";
                    break;
                case 11:
                    strResource = "VODM237801";
                    break;
                case 14:
                    strResource = "VODM685230";
                    break;
                case 15:
                    strResource = "VODM516564";
                    break;
                default:
                    // In the default branch, anything above 15 (for example 16) shares one name,
                    // and 12 and 13 share another. Values below 12 other than 9 to 11, such as 8
                    // or 0, return String.Empty.
                    if (nWordVersion > 15)
                        strResource = "VODM827370";
                    else if (nWordVersion >= 12)
                        strResource = "VODM078134";
                    break;
            }
            return strResource;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetWordPath
        public static String GetWordPath()
        {
            string value = String.Empty;
            const string subkey = @"\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Word.exe";
            var key = new RegistryValueReader();

            try
            {
                key.SubKey = subkey;
                value = key.Read(""); // The "" subkey means "(Default)".
            }
            catch { }
            try
            {
                if (value == null)
                {
                    key.SubKey = subkey;
                    value = key.Read("");
                }
            }
            catch { }
            // If not present, try the HKEY_LOCAL_MACHINE 64-bit view.
            try
            {
                // Opening with RegistryView.Registry64 reads the 64-bit view even from a 32-bit
                // process, which would otherwise be redirected for SOFTWARE keys. The using blocks
                // dispose both keys.
                if (value == null)
                {
                    using (RegistryKey rkey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                    {
                        using (RegistryKey subkeyKey = rkey.OpenSubKey(subkey))
                        {
                            if (subkeyKey != null)
                                value = (string)subkeyKey.GetValue("");
                        }
                    }
                }
            }
            catch { }
            // Trim removes quote characters and backslashes from both ends of the stored value.
            if (value != null)
                value = value.Trim('"', '\\');
            // When every lookup leaves null, the method returns an empty string, so it never
            // returns null.
            if (value == null)
                return string.Empty;
            return value + "winword.exe";
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetAppPath
        public static string GetAppPath(String strPgmName)
        {
            string value = String.Empty;

            const string prefixSubKey = @"\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\";
            var key = new RegistryValueReader();

            try
            {
                // strPgmName is appended to the App Paths prefix; for example,
                // GetPowerPointAppPath passes "POWERPNT.EXE".
                key.SubKey = prefixSubKey + strPgmName;
                value = key.Read(""); // The "" subkey means "(Default)".
            }
            catch { }

            try
            {
                if (value == null)
                {
                    key.SubKey = prefixSubKey + strPgmName;
                    value = key.Read("");
                }
            }
            catch { }
            // Quotes and backslashes are trimmed from both ends. Unlike GetWordPath, no file name
            // is appended.
            if (value != null)
                value = value.Trim('"', '\\');
            if (value == null)
                return string.Empty;
            return value;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : int GetProgramMajorVersion
        public static int GetProgramMajorVersion(String strPgmName, bool bFullPath = false)
        {
            // When bFullPath is true, strPgmName is used as the file path directly. Otherwise it
            // is resolved through GetAppPath, whose empty result fails File.Exists and gives 0.
            String strFullFilename = bFullPath == false ? GetAppPath(strPgmName) : strPgmName;

            if (File.Exists(strFullFilename) == false)
                return 0;
            // FileMajorPart is the first number of the file version resource, for example 16 for a
            // file versioned 16.0.x.y.
            return FileVersionInfo.GetVersionInfo(strFullFilename).FileMajorPart;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetPowerPointAppPath
        public static String GetPowerPointAppPath()
        {
            return GetAppPath("POWERPNT.EXE");
        }

        //////////////////////////////////////////////////
        // OfficeCommon : int GetPowerPointVersion
        public static int GetPowerPointVersion()
        {
            // Same lookup as GetProgramMajorVersion("POWERPNT.EXE").
            String pptFilePathName = GetPowerPointAppPath();
            if (File.Exists(pptFilePathName) == false)
            {
                return 0;
            }

            return FileVersionInfo.GetVersionInfo(pptFilePathName).FileMajorPart;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : int GetExcelVersionNum
        // Code Desc : GetExcelVersionNum()
        public static int GetExcelVersionNum()
        {
            String strPathName = GetExcelPath();
            // The search is case-sensitive. For example, a path ending in \EXCEL.EXE contains no
            // "Excel", so TryParse fails on the whole path and the file's major version is used.
            int idx = strPathName.IndexOf("Excel");
            String strNum = strPathName;
            int nVersionNum = 0;

            // The number is taken from the text before "Excel"; when "Excel" is absent or at index
            // 0, the whole string is parsed. If parsing fails, the file's major version is used
            // when the file exists.
            if (idx > 0)
                strNum = strPathName.Substring(0, idx);
            if (!int.TryParse(strNum, out nVersionNum) && File.Exists(strPathName))
                nVersionNum = FileVersionInfo.GetVersionInfo(strPathName).FileMajorPart;

            return nVersionNum;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : int GetWordVersionNum
        public static int GetWordVersionNum()
        {
            // Parses the text from GetWordSolutionVersion. For example, "15" has no "16", so idx
            // is -1 and the whole text parses to 15.
            String strPathName = GetWordSolutionVersion();
            int idx = strPathName.IndexOf("16");
            String strNum = strPathName;
            int nVersionNum = 0;

            if (idx > 0)
                strNum = strPathName.Substring(0, idx);
            // TryParse leaves 0 on failure, for example for an empty string.
            int.TryParse(strNum, out nVersionNum);

            return nVersionNum;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetWordSolutionVersion
        public static string GetWordSolutionVersion()
        {
            // The machine-wide key is tried first. The current-user hive is read only when that
            // key or its Solution subkey is missing, or when Solution has no subkeys.
            RegistryKey RootLKey = Registry.LocalMachine.OpenSubKey("Software" + "\\" + "Microsoft" + "\\" + "Office" + "\\" + "Word");
            if (RootLKey != null)
            {
                RegistryKey solutionKey = RootLKey.OpenSubKey("Solution");
                if (solutionKey != null)
                {
                    string[] names = solutionKey.GetSubKeyNames();
                    if (names.Length > 0)
                    {
                        // Only the first name GetSubKeyNames returns is used, so with several
                        // version subkeys the choice depends on enumeration order.
                        string strVersion = names[0];
                        // A subkey named exactly "16" is replaced by a fixed text, and other names
                        // are returned as stored.
                        if (strVersion == "16")
                            return "<office version>";
                        return strVersion;
                    }
                }
            }

            RegistryKey rootKey = Registry.CurrentUser.OpenSubKey("Software" + "\\" + "Microsoft" + "\\" + "Office" + "\\" + "Word");
            if (rootKey == null)
                return String.Empty;

            RegistryKey userSolutionKey = rootKey.OpenSubKey("Solution");
            if (userSolutionKey == null)
                return String.Empty;

            string[] userNames = userSolutionKey.GetSubKeyNames();
            if (userNames.Length > 0)
            {
                string strVersion = userNames[0];
                if (strVersion == "16")
                    return "<office version>";
                return strVersion;
            }
            return String.Empty;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetExcelPath
        public static String GetExcelPath()
        {
            Object keyValue = String.Empty;

            try
            {
                // Opens this machine's HKLM through OpenRemoteBaseKey with the local machine name.
                // A missing subkey gives null, and any exception is caught.
                using (Microsoft.Win32.RegistryKey baseKeyLocal = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, Environment.MachineName)
                    .OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Excel.exe"))
                {
                    // The as cast yields null for a non-string value, and that null is stored in
                    // keyValue.
                    if (baseKeyLocal != null) keyValue = baseKeyLocal.GetValue("", String.Empty) as String;
                }
            }
            catch { }

            // Returns String.Empty when the key is missing or an exception occurred, and null when
            // the value exists but is not a string.
            return keyValue as String;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetOutlookName
        public static String GetOutlookName()
        {
            String strAns = String.Empty; // The value retrieved from the COM call.
            // comObject starts as a plain object so the finally block can test it whether or not
            // creation happened. Marshal.IsComObject is false for it, so nothing is released then.
            object comObject = new object();

            try
            {
                // Get a type representing the com object we want to use and then create
                // an instance of it.
                Type type = Type.GetTypeFromProgID("Outlook.Application");
                // GetTypeFromProgID returns null for an unregistered ProgID, and the method then
                // returns an empty string.
                if (type != null)
                {
                    // Exceptions from creating the instance or reading Name are not caught; they
                    // propagate after the finally block runs.
                    comObject = Activator.CreateInstance(type);

                    // Invoke a method on the instantiated com object and retrieve the result.
                    strAns = comObject.GetType().InvokeMember("Name", BindingFlags.GetProperty, null, comObject, null) as string;
                }
            }
            finally
            {
                // Release the com object because we're done with it.
                if (Marshal.IsComObject(comObject))
                    Marshal.ReleaseComObject(comObject);
            }

            return strAns;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetShowInstallPath
        // Desc : Installation Path of a show program
        public static String GetShowInstallPath(String strShowName, String strExeName)
        {
            // Reads the default value of the current-user key named after strShowName and appends
            // strExeName with no separator, so the stored path must end with a separator. A null
            // read concatenates as empty, which leaves just strExeName.
            return new RegistryValueReader() { Hive = Registry.CurrentUser, SubKey = @"SOFTWARE\" + strShowName }.Read("") + strExeName;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetCuShowPath
        // Desc : CU_SHOW's Installation Path
        public static String GetCuShowPath()
        {
            // This is a fixed-name variant of GetShowInstallPath, with the same concatenation
            // rule.
            return new RegistryValueReader() { Hive = Registry.CurrentUser, SubKey = @"SOFTWARE\Brisavio\CU_SHOW" }.Read("") + "CU_SHOW.exe";
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetMpShowPath
        // Desc : MP_SHOW's Installation Path
        public static String GetMpShowPath()
        {
            // This is a fixed-name variant of GetShowInstallPath, with the same concatenation
            // rule.
            return new RegistryValueReader() { Hive = Registry.CurrentUser, SubKey = @"SOFTWARE\Brisavio\MP_SHOW" }.Read("") + "MP_SHOW.exe";
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetOfShowPath
        // Desc : OF_SHOW's Installation Path
        public static String GetOfShowPath()
        {
            // This is a fixed-name variant of GetShowInstallPath, with the same concatenation
            // rule.
            return new RegistryValueReader() { Hive = Registry.CurrentUser, SubKey = @"SOFTWARE\Brisavio\OF_SHOW" }.Read("") + "OF_SHOW.exe";
        }

        //////////////////////////////////////////////////
        // OfficeCommon : String GetPowerPointPath
        // Desc : PowerPoint's Installation Path
        public static String GetPowerPointPath()
        {
            // Unlike the App Paths lookups above, this reads the current-user hive. The ??
            // operator turns a null read into an empty string, and no trimming is applied.
            return new RegistryValueReader() { Hive = Registry.CurrentUser, SubKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\POWERPNT.EXE" }.Read("") ?? string.Empty;
        }

        //////////////////////////////////////////////////
        // OfficeCommon : enum VODM168860
        public enum VODM168860
        {
            /// <summary>
            /// The values are explicit because GetOsVersion returns them as ints and compares
            /// against 15. Zero is its default when nothing matches.
            /// </summary>
            VODM038760 = 0,
            VODM807190 = 1,
            VODM242483 = 2,
            VODM800848 = 3,
            VODM878142 = 4,
            VODM654420 = 5,
            VODM407071 = 6,
            VODM287393 = 7,
            VODM816852 = 8,
            VODM657772 = 9,
            VODM475154 = 10,
            VODM560137 = 11,
            VODM325775 = 12,
            VODM620114 = 13,
            VODM246607 = 14,
            /// <summary>
            /// 15 and 16 are the values GetOsVersion assigns from the product-name prefixes, so its
            /// threshold test sends the registry name back for them.
            /// </summary>
            VODM426458 = 15,
            VODM557439 = 16,
            VODM320542 = 17
        };
    }
}
