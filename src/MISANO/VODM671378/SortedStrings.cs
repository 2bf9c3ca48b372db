/*
 * Keeps strings in sorted order and looks them up by recursive binary search: each Load overload
 * sorts and replaces the contents, and IndexOf returns -1 when nothing is loaded or nothing
 * matches.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace MISANO.VODM671378
{
    public class SortedStrings
    {
        private string[] items;

        public void Load(List<string> data)
        {
            data.Sort();
            items = data.ToArray();
        }

        /// <summary>
        /// Keeps the JIT from inlining this overload; the input is copied into a new list before
        /// sorting, so the caller's array stays unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Load(string[] data)
        {
            List<string> list;
            {
                list = data.ToList();
                list.Sort();
            }

            items = list.ToArray();
        }

        public SortedStrings()
        {
        }

        public int IndexOf(string srh)
        {
            if (items == null)
                return -1;

            return BinarySearch(srh, 0, items.Length - 1);
        }

        private int BinarySearch(string value, int low, int high)
        {
            int mid;

            mid = (low + high) / 2;

            if (low > high)
                return -1;

            // Equality is an exact ordinal match, so strings that differ only in case are not
            // found.
            if (items[mid] == value)
                return mid;

            if (items[mid].CompareTo(value) > 0)
            {
                return BinarySearch(value, low, mid - 1);
            }
            else
            {
                return BinarySearch(value, mid + 1, high);
            }
        }
    }
}
