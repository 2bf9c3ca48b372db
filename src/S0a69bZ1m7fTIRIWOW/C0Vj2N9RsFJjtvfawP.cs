// Stands in for the list view's native-call class (window messages to the list control), in
// managed code so it runs under Mono/Linux: managed equivalents where the shape is clear,
// otherwise nothing is done and 0/false is given.
namespace S0a69bZ1m7fTIRIWOW;

internal static class C0Vj2N9RsFJjtvfawP
{
    internal struct amH9NmjYswJh75kIijB
    {
    }

    internal static void qv7wakAVZi(object list, int value)
    {
    }

    internal static void nZxwBABa84(object list, object value)
    {
    }

    internal static int SYUcV14kYm(object list) => 0;

    internal static int q8VwU4gGqu(object list, amH9NmjYswJh75kIijB value) => 0;

    /// <summary>The number of items in the list.</summary>
    internal static int nfewcwO3Ad(object list) =>
        ((System.Windows.Forms.ListView)list).Items.Count;

    internal static void N6IcZFP0yh(object list, int x, int y)
    {
    }

    internal static void gt4wLKjdvq(object list)
    {
    }

    internal static bool brswNULucJ(object list, int x, int y) => false;

    internal static int nxZwYNQiSx(object list, bool value) => 0;

    /// <summary>The position of the item at the index.</summary>
    internal static System.Drawing.Point CtIwdrMClv(object list, int index) =>
        ((System.Windows.Forms.ListView)list).Items[index].Position;
}
