/*
 * Counts events and reports IsElapsed once at least one event was counted and more than five
 * seconds have passed since Start; Reset clears only the count and keeps the start time.
 */
using System;
using System.Runtime.CompilerServices;

namespace MISANO
{
    public class CountTimer
    {
        private int count;

        private DateTime startTime;

        public bool IsElapsed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Before any Start call, startTime is DateTime.MinValue, so a single Increment
                // makes this true at once.
                return count > 0 && (DateTime.Now - startTime).TotalSeconds > 5.0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CountTimer()
        {
            startTime = DateTime.MinValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Start()
        {
            startTime = DateTime.Now;
            count = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Increment()
        {
            count++;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Reset()
        {
            count = 0;
        }
    }
}
