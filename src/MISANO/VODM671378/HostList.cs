/*
 * Collects host names from lines shaped like "#[name]" and answers exact membership checks against
 * them through a sorted, binary-searched store; Contains finds nothing until Load has run.
 */
using System.Collections.Generic;

namespace MISANO.VODM671378
{
    public class HostList
    {
        private SortedStrings hosts;

        public HostList()
        {
            hosts = new SortedStrings();
        }

        public void Load(string[] lines)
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
                // Drops the first two characters and the last one, so "#[abc]" (length 6) gives
                // Substring(2, 3) = "abc".
                list.Add(item.Substring(2, item.Length - 3));
            }

            hosts.Load(list);
        }

        public bool Contains(string host)
        {
            return hosts.IndexOf(host) != -1;
        }
    }
}
