/*
 * Pairs a masked surface with the integer bounds of its region, which are computed once in the
 * constructor.
 */
using System;
using VolePaintType;
using System.Drawing;

namespace EVSARA
{
    [Serializable]
    public class VODM429687
    {
        public MaskedSurface MaskedSurface;
        public Rectangle Bounds;

        public VODM429687(MaskedSurface maskedSurface)
        {
            // The region is disposed once its bounds are read, so Bounds does not follow later
            // changes to MaskedSurface.
            using (var region = maskedSurface.CreateRegion())
            {
                Bounds = region.GetBoundsInt();
            }
            
            MaskedSurface = maskedSurface;
        }
    }
}
