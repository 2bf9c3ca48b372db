using System.Globalization;
using System.Resources;

namespace EVSARA.Properties {

    internal partial class Resources
    {
        /// <summary>The resource keys are hidden numbers; they stay hidden (no decoding).</summary>
        private static string DecodeKey(int key)
        {
            return string.Empty;
        }

        private static ResourceManager GetResourceManager()
        {
            return ResourceManager;
        }

        private static object LookupString(ResourceManager manager, string key, CultureInfo culture)
        {
            // Returns null when the key is found in neither the culture nor its fallbacks. A null
            // culture means the current UI culture.
            return manager.GetObject(key, culture);
        }

        private static string LsWOWvHL6etiW2BNa7hP(int key)
        {
            return DecodeKey(key);
        }

        private static ResourceManager xBCIIVHLFG5qePhJgxZC()
        {
            return GetResourceManager();
        }

        /// <summary>
        /// These forward their arguments unchanged, so their signatures must stay in step with the
        /// helpers they call.
        /// </summary>
        private static object qamKZIHLQ2P3OyheuBcx(ResourceManager manager, string key, CultureInfo culture)
        {
            return LookupString(manager, key, culture);
        }
    }
}
