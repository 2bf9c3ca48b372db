using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Collections.Generic;
using VolePaintType;

namespace EVSARA
{
    /// <summary>Which of the two user colours is being edited.</summary>
    public enum WhichUserColor
    {
    }

    public delegate void UserColorChangedHandler(object sender, EventArgs e);

    /// <summary>Pen settings.</summary>
    public class PenInfo
    {
        public float Width { get; set; }

        public DashStyle DashStyle { get; set; }

        /// <summary>
        /// Two nulls or the same instance are equal. Otherwise Width and DashStyle must match
        /// exactly, and float equality means 1.0f and 1.0000001f differ.
        /// </summary>
        public static bool operator ==(PenInfo a, PenInfo b)
        {
            if (ReferenceEquals(a, b))
                return true;
            // The casts to object keep these null tests from calling this operator again.
            if ((object)a == null || (object)b == null)
                return false;
            return a.Width == b.Width && a.DashStyle == b.DashStyle;
        }

        public static bool operator !=(PenInfo a, PenInfo b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            // A non-PenInfo argument becomes null through "as", so the comparison with this
            // instance returns false.
            return this == obj as PenInfo;
        }

        public override int GetHashCode()
        {
            // Built from the same two fields as ==, so equal pens hash alike. Changing either
            // field while the pen is a dictionary key makes the entry unreachable.
            return Width.GetHashCode() ^ DashStyle.GetHashCode();
        }
    }

    /// <summary>Brush settings.</summary>
    public class BrushInfo
    {
    }

    /// <summary>Font settings.</summary>
    public class FontInfo
    {
        public FontFamily FontFamily { get; set; }

        public float Size { get; set; }

        public FontStyle FontStyle { get; set; }

        public bool CanCreateFont()
        {
            // False when no family is set or the family lacks the chosen style, such as Bold on a
            // family that has only Regular.
            return FontFamily != null && FontFamily.IsStyleAvailable(FontStyle);
        }
    }

    /// <summary>Gradient settings.</summary>
    public class GradientInfo
    {
    }

    public class VODM567410
    {
        public float Tolerance { get; set; }
    }

    /// <summary>Event data carrying a colour.</summary>
    public class ColorEventArgs : EventArgs
    {
        public ColorBgra Color { get; set; }
    }

    /// <summary>A box placed on the canvas.</summary>
    public class VODM398776
    {
        public PointF Location { get; set; }

        public SizeF Size { get; set; }
    }

    /// <summary>A colour item that can be hit-tested.</summary>
    public class VODM845211
    {
        public int Alpha { get; set; }

        public Rectangle Bounds { get; set; }

        public bool IsPointTouching(Point pt, bool pad)
        {
            // Padding grows the box by one pixel on every side, so a 10x10 box at (0,0) accepts
            // points from (-1,-1) through (10,10).
            Rectangle bounds = pad ? Rectangle.Inflate(Bounds, 1, 1) : Bounds;
            return bounds.Contains(pt);
        }
    }

    /// <summary>The user's palettes, held in memory; their folder is under the application data folder.</summary>
    public class PaletteCollection
    {
        private readonly Dictionary<string, ColorBgra[]> palettes = new Dictionary<string, ColorBgra[]>();

        public static string PalettesPath
        {
            // The path is rebuilt on every read, and nothing here creates the folder.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Palettes"); }
        }

        public static void EnsurePalettesPathExists()
        {
            // CreateDirectory does nothing when the folder already exists, so it may be called
            // repeatedly.
            Directory.CreateDirectory(PalettesPath);
        }

        public string[] PaletteNames
        {
            // The keys are copied into a new array, so callers cannot change the collection
            // through it. Order follows the dictionary and is not sorted.
            get { return new List<string>(palettes.Keys).ToArray(); }
        }

        public void Load()
        {
        }

        public void Save()
        {
        }

        public ColorBgra[] Get(string name)
        {
            ColorBgra[] colors;
            // An unknown name gives null, while a null name throws ArgumentNullException from the
            // dictionary.
            return palettes.TryGetValue(name, out colors) ? colors : null;
        }

        public void AddOrUpdate(string name, ColorBgra[] colors)
        {
            // Replaces any palette with the same name. The array is stored as given, so later
            // changes by the caller show through.
            palettes[name] = colors;
        }
    }
}
