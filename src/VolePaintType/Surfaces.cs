// VolePaintType: pixel surfaces, regions and colours used by 007's tools and colour form.
using System;
using System.Drawing;

namespace VolePaintType
{
    public struct ColorBgra
    {
        /// <summary>
        /// The fields run blue, green, red, alpha, the byte order of a 32-bit BGRA pixel.
        /// </summary>
        public byte B;
        public byte G;
        public byte R;
        public byte A;

        public static ColorBgra Black
        {
            get { return FromBgra(0, 0, 0, 255); }
        }

        public static ColorBgra White
        {
            get { return FromBgra(255, 255, 255, 255); }
        }

        /// <summary>
        /// Arguments come in field order, not the ARGB order Color.FromArgb takes.
        /// </summary>
        public static ColorBgra FromBgra(byte b, byte g, byte r, byte a)
        {
            return new ColorBgra { B = b, G = g, R = r, A = a };
        }

        public static ColorBgra FromColor(Color c)
        {
            return FromBgra(c.B, c.G, c.R, c.A);
        }

        public Color ToColor()
        {
            return Color.FromArgb(A, R, G, B);
        }
    }

    public struct HsvColor
    {
        public int Hue;
        public int Saturation;
        public int Value;

        public static bool operator ==(HsvColor a, HsvColor b)
        {
            return a.Hue == b.Hue && a.Saturation == b.Saturation && a.Value == b.Value;
        }

        public static bool operator !=(HsvColor a, HsvColor b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is HsvColor && this == (HsvColor)obj;
        }

        public override int GetHashCode()
        {
            // This uses the same three fields as ==, so equal colours hash alike. Hue 1,
            // Saturation 1, Value 1 gives 1 ^ 512 ^ 131072 = 131585.
            return Hue ^ (Saturation << 9) ^ (Value << 17);
        }
    }

    public struct ScaleFactor
    {
    }

    /// <summary>A region of pixels, held as a GDI+ region.</summary>
    public sealed class PdnRegion : IDisposable
    {
        private readonly Region region;

        public PdnRegion(Region region)
        {
            this.region = region;
        }

        public void Intersect(PdnRegion other)
        {
            region.Intersect(other.region);
        }

        public void Intersect(Rectangle rect)
        {
            region.Intersect(rect);
        }

        public void Xor(Rectangle rect)
        {
            region.Xor(rect);
        }

        public bool IsEmpty()
        {
            // GDI+ measures regions against a Graphics, so a 1×1 bitmap provides a scratch one.
            using (var image = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(image))
            {
                return region.IsEmpty(g);
            }
        }

        public Region GetRegionReadOnly()
        {
            // This returns the live region, not a copy. Disposing or changing it affects this
            // object.
            return region;
        }

        public Rectangle GetBoundsInt()
        {
            using (var image = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(image))
            {
                // Each value is rounded up, so bounds 0.5, 0.5, 2.2, 2.2 give 1, 1, 3, 3.
                return Rectangle.Ceiling(region.GetBounds(g));
            }
        }

        public void Dispose()
        {
            region.Dispose();
        }
    }

    public class Surface : IDisposable
    {
        public Surface(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; private set; }

        public int Height { get; private set; }

        public Rectangle Bounds
        {
            get { return new Rectangle(0, 0, Width, Height); }
        }

        public Surface CreateWindow(Rectangle bounds)
        {
            return new Surface(bounds.Width, bounds.Height);
        }

        public bool IsColumnVisible(int x)
        {
            return x >= 0 && x < Width;
        }

        public bool IsRowVisible(int y)
        {
            return y >= 0 && y < Height;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>A surface with the mask (a set of rectangles) of the pixels it holds.</summary>
    public class MaskedSurface
    {
        private readonly Rectangle[] mask;

        public MaskedSurface(params Rectangle[] mask)
        {
            // An array passed directly is kept as is, so later changes to it change the mask.
            this.mask = mask;
        }

        public PdnRegion CreateRegion()
        {
            return Utility.RectanglesToRegion(mask);
        }
    }

    public class IrregularSurface
    {
        public PdnRegion Region { get; set; }

        public void Draw(Surface surface)
        {
        }
    }

    public class RenderArgs
    {
        public Graphics Graphics { get; set; }

        public Surface Surface { get; set; }
    }

    public static class UserBlendOps
    {
        public static class NormalBlendOp
        {
            /// <summary>Source-over: <paramref name="rhs"/> painted over <paramref name="lhs"/>.</summary>
            public static ColorBgra ApplyStatic(ColorBgra lhs, ColorBgra rhs)
            {
                int a = rhs.A + lhs.A * (255 - rhs.A) / 255;
                // The result alpha is zero only when both inputs are fully transparent. That case
                // returns here, before mix divides by a.
                if (a == 0)
                    return default(ColorBgra);
                // Half-transparent white (A 128) over opaque black gives a = 128 + 255·127/255 =
                // 255, and each channel (255·128)/255 = 128.
                Func<int, int, int> mix = (l, r) => (r * rhs.A + l * lhs.A * (255 - rhs.A) / 255) / a;
                return ColorBgra.FromBgra((byte)mix(lhs.B, rhs.B), (byte)mix(lhs.G, rhs.G), (byte)mix(lhs.R, rhs.R), (byte)a);
            }
        }
    }
}
