using System;
using System.Drawing;

namespace MELLEVO.VODM269400
{
    /// <summary>
    /// The usage limits of a context: how many items of a kind its edition level allows before each
    /// further one costs a wait, and when the limits last changed.
    /// </summary>
    public class VODM055456
    {
        /// <summary>Seconds of wait for each item past the limit.</summary>
        private const int SecondsPerExtraItem = 10;

        private readonly VODM841384.VODM721560 context;

        public VODM055456(VODM841384.VODM721560 context)
        {
            this.context = context;
            VODM537449 = DateTime.MinValue;
        }

        /// <summary>When the limits last changed.</summary>
        public DateTime VODM537449 { get; set; }

        /// <summary>The edition level the limits were computed for (logged).</summary>
        public int VODM364562
        {
            get { return TORVINIX.VODM965596.VODM090447(context); }
        }

        /// <summary>
        /// X = how many items of the kind the level allows (-1: no limit), Y = seconds of wait per
        /// item past it. Each level below the full one allows one item more than the level below.
        /// </summary>
        public Point VODM923003(VODM619245.VODM531971 kind)
        {
            int level = VODM364562;
            if (level >= 5)
            {
                return new Point(-1, 0);
            }
            return new Point(Math.Max(level, 0) + 1, SecondsPerExtraItem);
        }
    }
}
