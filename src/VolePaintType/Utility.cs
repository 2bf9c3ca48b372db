// VolePaintType: static helpers, settings, resources and version info used by 007.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VolePaintType
{
    public static class Utility
    {
        public static Rectangle GetRegionBounds(PdnRegion region)
        {
            return region.GetBoundsInt();
        }

        public static long TicksToMs(long ticks)
        {
            // Results are whole milliseconds, truncated toward zero, so 15000 ticks give 1.
            return ticks / TimeSpan.TicksPerMillisecond;
        }

        public static float Clamp(float value, float min, float max)
        {
            // If min exceeds max, the result is max, and a NaN value comes back as NaN.
            return Math.Min(max, Math.Max(min, value));
        }

        public static Rectangle[] InflateRectangles(Rectangle[] rects, int amount)
        {
            // A new array is returned. Each rectangle grows by amount on every side, so 10×10 at
            // 0,0 with amount 2 becomes 14×14 at −2,−2; a negative amount shrinks it.
            var result = new Rectangle[rects.Length];
            for (int i = 0; i < rects.Length; ++i)
                result[i] = Rectangle.Inflate(rects[i], amount, amount);
            return result;
        }

        public static PdnRegion RectanglesToRegion(Rectangle[] rects)
        {
            var region = new Region();
            // A new Region covers everything, so it is emptied before the union. No rectangles
            // give an empty region, and the caller owns the result.
            region.MakeEmpty();
            foreach (Rectangle rect in rects)
                region.Union(rect);
            return new PdnRegion(region);
        }

        public static Rectangle RoundRectangle(RectangleF rect)
        {
            // X, Y, Width and Height are each rounded on their own, halves to even, so 2.5 gives
            // 2.
            return Rectangle.Round(rect);
        }

        public static PointF GetRectangleCenter(RectangleF rect)
        {
            return new PointF(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
        }

        public static void ErrorBox(IWin32Window parent, string message)
        {
            MessageBox.Show(parent, message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>True when the text typed in the box parses as a number.</summary>
        public static bool CheckNumericUpDown(NumericUpDown upDown)
        {
            decimal value;
            // This tests Text, not Value, so an entry typed but not yet taken into Value is
            // checked too; parsing uses the current culture.
            return decimal.TryParse(upDown.Text, out value);
        }
    }

    public static class UI
    {
        public static void SuspendControlPainting(Control control)
        {
            // Only layout is suspended, not painting. Calls nest, so each needs a matching
            // ResumeControlPainting.
            control.SuspendLayout();
        }

        public static void ResumeControlPainting(Control control)
        {
            control.ResumeLayout();
            control.Invalidate(true);
        }

        public static int ScaleHeight(int height)
        {
            return height;
        }
    }

    public static class Shell
    {
        public static void BrowseFolder(IWin32Window parent, string path)
        {
        }
    }

    public static class BoxedConstants
    {
        public static object GetInt32(int value)
        {
            return value;
        }
    }

    /// <summary>Settings kept in memory.</summary>
    public class Settings
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public string GetString(string key, string defaultValue)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public void SetString(string key, string value)
        {
            values[key] = value;
        }

        public bool GetBoolean(string key, bool defaultValue)
        {
            // This throws FormatException when a stored value is not "True" or "False", in any
            // letter case.
            return bool.Parse(GetString(key, defaultValue.ToString()));
        }

        public void SetBoolean(string key, bool value)
        {
            SetString(key, value.ToString());
        }

        public void Delete(string[] keys)
        {
            foreach (string key in keys)
                values.Remove(key);
        }
    }

    public static class PdnInfo
    {
        public static Version GetVersion()
        {
            // This is the version of the assembly holding PdnInfo, not necessarily of the running
            // program.
            return typeof(PdnInfo).Assembly.GetName().Version;
        }
    }

    /// <summary>The library's resources; none ship with 007 and their names are hidden.</summary>
    public static class PdnResources
    {
        public static string GetString(string name)
        {
            return string.Empty;
        }

        /// <summary>The resource streams are cursors; each gives a blank (fully transparent) 32×32 placeholder cursor.</summary>
        public static Stream GetResourceStream(string name)
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write((short)0); w.Write((short)2); w.Write((short)1);            // cursor file, one image
            w.Write((byte)32); w.Write((byte)32); w.Write((short)0);             // 32×32, hot spot 0,0 below
            // The image size is the 40-byte header, 8-byte palette and two 128-byte masks. The
            // image starts at 22, after the 6-byte file header and one 16-byte entry.
            w.Write((short)0); w.Write((short)0); w.Write(40 + 8 + 128 + 128); w.Write(22);
            w.Write(40); w.Write(32); w.Write(64); w.Write((short)1); w.Write((short)1); // 1-bit DIB, XOR+AND height
            w.Write(0); w.Write(0); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
            w.Write(0); w.Write(0xFFFFFF);                                       // palette: black, white
            // Each mask is 32 rows of 4 bytes, at one bit per pixel.
            w.Write(new byte[128]);                                              // colour mask
            for (int i = 0; i < 128; ++i)
                w.Write((byte)0xFF);                                             // AND mask: all transparent
            // The stream is rewound so the reader starts at the file header; each call gives a new
            // stream the caller owns.
            stream.Position = 0;
            return stream;
        }
    }

    public class ImageResource
    {
        /// <summary>The named images are not in the repository; each name gives an empty resource.</summary>
        public static ImageResource Get(string name)
        {
            return new ImageResource();
        }
    }

    public class FileType
    {
    }

    public class SaveConfigToken
    {
    }

    public class ProgressEventArgs : EventArgs
    {
        public double Percent { get; set; }
    }
}

namespace VolePaintType.Threading
{
    /// <summary>Runs work items on the framework pool and lets the caller wait for all of them.</summary>
    public class ThreadPool
    {
        private int pending;

        public void QueueUserWorkItem(System.Threading.WaitCallback callback, object state)
        {
            // The count rises before queueing, so Drain already waits for an item that has not
            // started.
            System.Threading.Interlocked.Increment(ref pending);
            System.Threading.ThreadPool.QueueUserWorkItem(s =>
            {
                try
                {
                    callback(s);
                }
                finally
                {
                    // Decrementing in finally means a callback that throws still counts down.
                    System.Threading.Interlocked.Decrement(ref pending);
                }
            }, state);
        }

        public void Drain()
        {
            // Polls every millisecond until nothing is pending, including items queued meanwhile,
            // and returns at once if none are.
            while (System.Threading.Volatile.Read(ref pending) > 0)
                System.Threading.Thread.Sleep(1);
        }
    }
}
