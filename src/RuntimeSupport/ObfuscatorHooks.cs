// Hooks the obfuscator placed in 007's code: init calls are no-ops, hidden strings stay hidden
// (string.Empty), and the token resolver gives the type a metadata token names in this module.
using System;

namespace AvOMOKYq839rFkvIWB
{
    internal static class MrZVL3sXT278akv2Bp
    {
        internal static void kLjw4iIsCLsZtxc4lksN0j()
        {
        }
    }
}

namespace BKJbY2QPsl6OVMobEA
{
    internal static class sBxTAm9ReBe9jFuilC
    {
        internal static void SRgamfMzdfoy4()
        {
        }
    }
}

namespace faodw3HOdOWGOUF6YI
{
    internal static class KwXtVHIfQmPFQ0CN0v
    {
        internal static string upJ6JFJUgma(int key)
        {
            return string.Empty;
        }
    }
}

namespace SHFXRm03342BMUDHEl
{
    internal static class dMlF4W2BsDR0Hpy1mH
    {
        internal static RuntimeTypeHandle EuCamflOK7ChO(int token)
        {
            return typeof(dMlF4W2BsDR0Hpy1mH).Module.ResolveType(token).TypeHandle;
        }
    }
}

namespace MMMMJi6Y52VOpekqNH
{
}
