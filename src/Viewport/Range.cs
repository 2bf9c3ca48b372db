/*
 * Holds an offset and a limit as two 64-bit fields, read and written through explicit get and set
 * methods instead of properties.
 */
using System;
using System.Runtime.CompilerServices;

namespace Viewport
{
    internal class Range
    {
        private long _offset;
        private long _limit;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public long get_Offset()
        {
            return _offset;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void set_Offset(long offset)
        {
            _offset = offset;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public long get_Limit()
        {
            return _limit;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void set_Limit(long limit)
        {
            _limit = limit;
        }

    }
}
