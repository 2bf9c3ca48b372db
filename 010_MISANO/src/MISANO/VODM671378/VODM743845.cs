using System.Collections.Generic;

namespace MISANO.VODM671378
{
    public class VODM743845
    {
        private VODM396865 hosts;

        public VODM743845()
        {
            hosts = new VODM396865();
        }

        /// <summary>
        /// Keeps only lines that start with "#", end with "]" and contain no tab. Each replaces the
        /// whole list, so earlier loads are dropped.
        /// </summary>
        public void VODM148047(string[] lines)
        {
            List<string> list = new List<string>();

            foreach (string item in lines)
            {
                if (!item.StartsWith(@"#"))
                {
                    continue;
                }
                if (!item.EndsWith(@"]") || item.IndexOf("\t") != -1)
                {
                    continue;
                }
                // Drops the first two characters and the closing "]": "# a.com]" (length 8) gives
                // Substring(2, 5) = "a.com".
                list.Add(item.Substring(2, item.Length - 3));
            }

            hosts.VODM910536(list);
        }

        public bool VODM279347(string host)
        {
            // Needs the exact, case-sensitive entry text.
            return hosts.VODM165219(host) != -1;
        }
    }
}
