namespace MELLEVO
{
    public class VODM048826
    {
        public static class VODM315243
        {
            /// <summary>
            /// Post-processing of exported HTML. Its rules are not in the repository, so the HTML is
            /// passed on as the exporter wrote it.
            /// </summary>
            public static string VODM063360(string html)
            {
                return html;
            }
        }
    }
}
