using System.Collections.Generic;
using System.Linq;

namespace TelsaRel
{
    /// <summary>
    /// A sorted list whose every access takes a lock; a missing key reads as the default value.
    /// </summary>
    public class ThreadSafeSortedList<TK, TV>
    {
        private readonly SortedList<TK, TV> _items = new SortedList<TK, TV>();

        public TV this[TK key]
        {
            get
            {
                lock (_items)
                {
                    TV value;
                    // A missing key reads as default(TV), null for reference types, so a caller
                    // cannot tell a missing key from a stored default.
                    return _items.TryGetValue(key, out value) ? value : default(TV);
                }
            }
            set
            {
                lock (_items)
                {
                    // Adds or replaces; a key that is already there never throws.
                    _items[key] = value;
                }
            }
        }

        public bool Contains(TK key)
        {
            lock (_items)
            {
                return _items.ContainsKey(key);
            }
        }

        public bool Remove(TK key)
        {
            lock (_items)
            {
                return _items.Remove(key);
            }
        }

        public List<TV> GetAllItems()
        {
            lock (_items)
            {
                // A copy made under the lock, in ascending key order, so callers can enumerate it
                // while others change the list.
                return _items.Values.ToList();
            }
        }
    }
}
