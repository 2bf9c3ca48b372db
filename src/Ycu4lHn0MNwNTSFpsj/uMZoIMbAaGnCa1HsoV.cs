namespace Ycu4lHn0MNwNTSFpsj
{
    /// <summary>Stand-in for the obfuscator's start-up hook: it does nothing.</summary>
    internal static class uMZoIMbAaGnCa1HsoV
    {
        internal static void xPWFBxjzEs5gM()
        {
        }
    }
}
