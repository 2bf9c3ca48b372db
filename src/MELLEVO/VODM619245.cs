namespace MELLEVO
{
    public class VODM619245
    {
        /// <summary>The edition levels, from none (0) to full (5).</summary>
        public enum VODM176742
        {
            VODM823254 = 0,
            VODM177312 = 1,
            VODM448109 = 2,
            VODM055146 = 3,
            VODM658139 = 4,
            VODM546355 = 5
        }

        /// <summary>Kinds of limited items.</summary>
        public enum VODM531971
        {
            /// <summary>Open document tabs.</summary>
            VODM073770 = 22
        }
    }
}
