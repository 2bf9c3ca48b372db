using System;
using System.Collections;
using System.Drawing;

namespace EVSARA.Tools
{
    /// <summary>The text tool's editing state: its lines, the caret and the measured line sizes.</summary>
    public partial class VODM546188
    {
        private enum EditingState
        {
            Editing,
            VODM623562
        }

        /// <summary>The lines of text, as strings.</summary>
        private ArrayList dQfFiDthxN = new ArrayList { string.Empty };

        /// <summary>Caret line.</summary>
        private int sZiFbhIwqu;

        /// <summary>Caret column.</summary>
        private int C5xFhTkXEb;

        /// <summary>Size of each line as drawn; null after an edit until measured again.</summary>
        private Size[] lineSizes;

        private EditingState G1jFxGrUK2;

        private Font font = new Font(FontFamily.GenericSansSerif, 12);

        /// <summary>Joins the caret line onto the end of the previous one, the caret at the join.</summary>
        private void JoinWithPreviousLine()
        {
            string previous = (string)dQfFiDthxN[sZiFbhIwqu - 1];
            dQfFiDthxN[sZiFbhIwqu - 1] = previous + (string)dQfFiDthxN[sZiFbhIwqu];
            dQfFiDthxN.RemoveAt(sZiFbhIwqu);
            --sZiFbhIwqu;
            C5xFhTkXEb = previous.Length;
            if (dQfFiDthxN.Count == 1 && (string)dQfFiDthxN[0] == "")
                G1jFxGrUK2 = EditingState.VODM623562;
            lineSizes = null;
        }

        private float MeasureWidth(string text)
        {
            using (var image = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(image))
                return MeasureString(g, font, text, true, VolePaintType.SystemLayer.FontSmoothing.Smooth).Width;
        }

        private void EnsureLinesMeasured()
        {
            if (lineSizes != null)
                return;
            int height = (int)Ceiling(GetFontLineHeight(font));
            lineSizes = new Size[dQfFiDthxN.Count];
            for (int i = 0; i < lineSizes.Length; ++i)
                lineSizes[i] = new Size((int)MeasureWidth((string)dQfFiDthxN[i]), height);
        }

        /// <summary>Where a text position (line, column) is drawn.</summary>
        private PointF PositionToPoint(Position position)
        {
            EnsureLinesMeasured();
            float y = 0;
            for (int i = 0; i < position.First; ++i)
                y += lineSizes[i].Height;
            string line = (string)dQfFiDthxN[position.First];
            return new PointF(MeasureWidth(line.Substring(0, position.Second)), y);
        }

        /// <summary>The text position nearest a point: the line under it, the column whose left edge is closest.</summary>
        private Position PointToPosition(PointF point)
        {
            EnsureLinesMeasured();
            int line = 0;
            float y = lineSizes[0].Height;
            while (line < dQfFiDthxN.Count - 1 && point.Y >= y)
                y += lineSizes[++line].Height;
            string text = (string)dQfFiDthxN[line];
            int column = 0;
            float best = float.MaxValue;
            for (int i = 0; i <= text.Length; ++i)
            {
                float distance = Math.Abs(MeasureWidth(text.Substring(0, i)) - point.X);
                if (distance < best)
                {
                    best = distance;
                    column = i;
                }
            }
            return new Position(line, column);
        }

        private sealed partial class Position
        {
            internal int GetFirst()
            {
                return First;
            }

            internal int GetSecond()
            {
                return Second;
            }

            internal void SetSecond(int value)
            {
                Second = value;
            }

            /// <summary>The obfuscator's constructor hook: nothing to do.</summary>
            private static void v1XENpUt9hggi5LRDAgd(object instance)
            {
            }
        }
    }
}
