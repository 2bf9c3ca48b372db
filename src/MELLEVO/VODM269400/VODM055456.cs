using System;
using System.Drawing;

namespace MELLEVO.VODM269400
{
    /// <summary>
    /// The usage limits of a context below the full edition (the callers skip them at level 5), and
    /// when they last changed. The product's limit data is not in the repository, so every kind has
    /// the same fixed limit.
    /// </summary>
    public class VODM055456
    {
        /// <summary>Items of a kind open before the next one waits: the one document a workspace opens with.</summary>
        private const int ItemsWithoutWait = 1;

        /// <summary>Seconds of wait per item past the limit, the step the code's own export gates wait.</summary>
        private const int SecondsPerExtraItem = 10;

        /// <summary>When the limits were set: when the context was made, as they never change after.</summary>
        public DateTime VODM537449 { get; } = DateTime.Now;

        /// <summary>Logged at start with the level; no value is held here.</summary>
        public int VODM364562 { get; }

        /// <summary>X = how many items of the kind are open before the next one waits (-1: no limit), Y = seconds of wait per item past it.</summary>
        public Point VODM923003(VODM619245.VODM531971 kind)
        {
            return new Point(ItemsWithoutWait, SecondsPerExtraItem);
        }
    }
}
