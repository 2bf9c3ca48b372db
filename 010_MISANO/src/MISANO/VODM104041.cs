using Microsoft.Win32;

namespace MISANO
{
    /// <summary>Reads one value of a registry key: hive VODM059431 (local machine unless set), sub-key VODM913887.</summary>
    public class VODM104041
    {
        public RegistryKey VODM059431 = Registry.LocalMachine;
        public string VODM913887 = string.Empty;

        /// <summary>The value's text, or null when the key or the value is missing.</summary>
        public string VODM771412(string name)
        {
            using (RegistryKey key = VODM059431.OpenSubKey(VODM913887.TrimStart('\\')))
            {
                return key == null ? null : key.GetValue(name) as string;
            }
        }
    }
}
