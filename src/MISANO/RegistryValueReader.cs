using Microsoft.Win32;

namespace MISANO
{
    /// <summary>Reads one value of a registry key: hive Hive (local machine unless set), sub-key SubKey.</summary>
    public class RegistryValueReader
    {
        public RegistryKey Hive = Registry.LocalMachine;
        public string SubKey = string.Empty;

        /// <summary>The value's text, or null when the key or the value is missing.</summary>
        public string Read(string name)
        {
            using (RegistryKey key = Hive.OpenSubKey(SubKey.TrimStart('\\')))
            {
                return key == null ? null : key.GetValue(name) as string;
            }
        }
    }
}
