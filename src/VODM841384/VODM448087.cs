using System;

namespace VODM841384
{
    /// <summary>The shared host: the context every office window falls back to, and when the settings last changed.</summary>
    public class VODM448087
    {
        public static VODM448087 VODM979217;

        public static DateTime VODM579145 = DateTime.MinValue;

        public VODM721560 VODM844921 { get; set; }
    }
}
