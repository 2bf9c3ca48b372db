/*
 * Holds integers in ascending order and finds them by recursive binary search; each Load overload
 * replaces the whole set, and IndexOf returns -1 until one has run.
 */
using System.Collections.Generic;
using System.Linq;

namespace MISANO.VODM671378
{
    public class SortedInts
    {
        private int[] values;

        public void Load(List<int> data)
        {
            // Sorts the caller's list in place, so the passed list is reordered as a side effect.
            data.Sort();
            values = data.ToArray();
        }

        public void Load(int[] data)
        {
            List<int> list;

            {
                list = data.ToList();
                list.Sort();
            }

            values = list.ToArray();
        }

        public SortedInts()
        {
        }

        public int IndexOf(int srh)
        {
            if (values == null)
                return -1;

            return BinarySearch(srh, 0, values.Length - 1);
        }

        /// <summary>
        /// Halves [low, high] on each call: for {1, 3, 5, 7} seeking 5, mid = 1 holds 3, so the
        /// range becomes [2, 3], then mid = 2 matches and 2 is returned.
        /// </summary>
        private int BinarySearch(int value, int low, int high)
        {
            int mid;

            mid = (low + high) / 2;

            if (low > high)
                return -1;

            if (values[mid] == value)
                return mid;

            if (values[mid] > value)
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
