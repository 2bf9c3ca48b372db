/*
 * Provides a non-generic IComparer that sorts in reverse order, for APIs such as Array.Sort or
 * SortedList that accept an IComparer.
 */
namespace MISANO
{
    public class DescendingComparer : System.Collections.IComparer
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        int System.Collections.IComparer.Compare(object x, object y)
        {
            // Swapping the arguments flips the sign of the case-insensitive result, so "b" sorts
            // before "A".
            return new System.Collections.CaseInsensitiveComparer().Compare(y, x);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DescendingComparer()
            : base()
        {

        }
    }
}
