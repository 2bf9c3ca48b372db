/*
 * Caret movement and deletion over a text held in dQfFiDthxN as a list of line strings, with the
 * caret stored as a line index (sZiFbhIwqu) and a column (C5xFhTkXEb). Word operations look at the
 * character beside the caret, class it as whitespace, punctuation or letter/digit, and consume the
 * whole run of that class, or just one character if it fits none of them. Deleting at the end of a
 * line merges the next line into the current one, and every edit sets lineSizes to null. Vertical
 * moves convert the caret to a point with PositionToPoint, shift it by lineSizes[0].Height, and
 * map it back with PointToPosition.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVSARA.Tools
{
    public partial class VODM546188 : VODM802866
    {
        private void DeletePreviousWord()
        {
            // At column 0 of a line after the first, deleting the previous word is delegated to
            // JoinWithPreviousLine instead of scanning a run.
            if (C5xFhTkXEb == 0 && sZiFbhIwqu > 0)
            {
                JoinWithPreviousLine();
                return;
            }

            // At column 0 of the first line there is nothing to delete, and this guard also keeps
            // text[start - 1] below from reading index -1.
            if (C5xFhTkXEb <= 0)
                return;

            string text = (string)dQfFiDthxN[sZiFbhIwqu];
            int start = C5xFhTkXEb;

            // Example: in "foo  bar" with the caret at 5, the whitespace branch walks start back
            // to 3, so the line becomes "foobar" with the caret at 3.
            if (char.IsWhiteSpace(text[start - 1]))
            {
                while (start > 0 && char.IsWhiteSpace(text[start - 1]))
                    --start;
            }
            else if (char.IsPunctuation(text[start - 1]))
            {
                while (start > 0 && char.IsPunctuation(text[start - 1]))
                    --start;
            }
            else if (char.IsLetterOrDigit(text[start - 1]))
            {
                while (start > 0 && char.IsLetterOrDigit(text[start - 1]))
                    --start;
            }
            else
                --start;

            // Cuts out the range [start, caret) and leaves the caret where that range began.
            dQfFiDthxN[sZiFbhIwqu] = text.Substring(0, start) + text.Substring(C5xFhTkXEb);
            C5xFhTkXEb = start;
            lineSizes = null;
        }

        private void DeleteNextChar()
        {
            // At the very end of the last line there is neither a next character nor a next line,
            // so nothing happens.
            if (sZiFbhIwqu == dQfFiDthxN.Count - 1
                && C5xFhTkXEb == ((string)dQfFiDthxN[dQfFiDthxN.Count - 1]).Length)
                return;

            string text = (string)dQfFiDthxN[sZiFbhIwqu];

            // At the end of a line that is not the last, the next line is appended and then
            // removed, joining the two; the guard above ensures that sZiFbhIwqu + 1 exists.
            if (C5xFhTkXEb == text.Length)
            {
                dQfFiDthxN[sZiFbhIwqu] = text + (string)dQfFiDthxN[sZiFbhIwqu + 1];
                dQfFiDthxN.RemoveAt(sZiFbhIwqu + 1);
            }
            else
                dQfFiDthxN[sZiFbhIwqu] = text.Substring(0, C5xFhTkXEb) + text.Substring(C5xFhTkXEb + 1);

            // Once the whole text is a single empty line, G1jFxGrUK2 is set to
            // EditingState.VODM623562.
            if (dQfFiDthxN.Count == 1 && (string)dQfFiDthxN[0] == "")
                G1jFxGrUK2 = EditingState.VODM623562;

            // lineSizes is cleared after every edit; MoveUp and MoveDown read
            // lineSizes[0].Height.
            lineSizes = null;
        }

        private void DeleteNextWord()
        {
            if (sZiFbhIwqu == dQfFiDthxN.Count - 1
                && C5xFhTkXEb == ((string)dQfFiDthxN[dQfFiDthxN.Count - 1]).Length)
                return;

            if (C5xFhTkXEb == ((string)dQfFiDthxN[sZiFbhIwqu]).Length)
            {
                dQfFiDthxN[sZiFbhIwqu] = (string)dQfFiDthxN[sZiFbhIwqu] + (string)dQfFiDthxN[sZiFbhIwqu + 1];
                dQfFiDthxN.RemoveAt(sZiFbhIwqu + 1);
            }
            else
            {
                int index = C5xFhTkXEb;
                string text = (string)dQfFiDthxN[sZiFbhIwqu];

                // Characters are removed at a fixed index rather than stepped over, so the caret
                // column stays put while the run after it disappears; for example, "ab, cd" with
                // the caret at 2 loses only the ',' and becomes "ab cd".
                if (char.IsWhiteSpace(text[index]))
                {
                    while (index < text.Length && char.IsWhiteSpace(text[index]))
                        text = text.Remove(index, 1);
                }
                else if (char.IsPunctuation(text[index]))
                {
                    while (index < text.Length && char.IsPunctuation(text[index]))
                        text = text.Remove(index, 1);
                }
                else if (char.IsLetterOrDigit(text[index]))
                {
                    while (index < text.Length && char.IsLetterOrDigit(text[index]))
                        text = text.Remove(index, 1);
                }
                else
                    text = text.Remove(index, 1);

                dQfFiDthxN[sZiFbhIwqu] = text;
            }

            if (dQfFiDthxN.Count == 1 && (string)dQfFiDthxN[0] == "")
                G1jFxGrUK2 = EditingState.VODM623562;

            lineSizes = null;
        }

        private void MoveLeft()
        {
            if (C5xFhTkXEb > 0)
            {
                C5xFhTkXEb--;
            }
            else if (C5xFhTkXEb == 0 && sZiFbhIwqu > 0)
            {
                sZiFbhIwqu--;
                C5xFhTkXEb = ((string)dQfFiDthxN[sZiFbhIwqu]).Length;
            }
        }

        private void MovePreviousWord()
        {
            // At column 0 this only hops to the end of the previous line and skips no word there.
            if (C5xFhTkXEb <= 0)
            {
                if (C5xFhTkXEb == 0 && sZiFbhIwqu > 0)
                {
                    sZiFbhIwqu--;
                    C5xFhTkXEb = ((string)dQfFiDthxN[sZiFbhIwqu]).Length;
                }
                return;
            }

            int index = C5xFhTkXEb;
            string text = (string)dQfFiDthxN[sZiFbhIwqu];

            if (char.IsWhiteSpace(text[index - 1]))
            {
                while (index > 0 && char.IsWhiteSpace(text[index - 1]))
                    --index;
            }
            else if (char.IsPunctuation(text[index - 1]))
            {
                while (index > 0 && char.IsPunctuation(text[index - 1]))
                    --index;
            }
            else if (index > 0 && char.IsLetterOrDigit(text[index - 1]))
            {
                while (index > 0 && char.IsLetterOrDigit(text[index - 1]))
                    --index;
            }
            else
                --index;

            C5xFhTkXEb = index;
        }

        /// <summary>
        /// At the end of a line this wraps to column 0 of the next line; at the end of the last
        /// line the caret does not move.
        /// </summary>
        private void MoveRight()
        {
            if (C5xFhTkXEb < ((string)dQfFiDthxN[sZiFbhIwqu]).Length)
                C5xFhTkXEb++;
            else if (C5xFhTkXEb == ((string)dQfFiDthxN[sZiFbhIwqu]).Length
                && sZiFbhIwqu < dQfFiDthxN.Count - 1)
            {
                sZiFbhIwqu++;
                C5xFhTkXEb = 0;
            }
        }

        private void MoveNextWord()
        {
            if (C5xFhTkXEb >= ((string)dQfFiDthxN[sZiFbhIwqu]).Length)
            {
                if (C5xFhTkXEb == ((string)dQfFiDthxN[sZiFbhIwqu]).Length
                    && sZiFbhIwqu < dQfFiDthxN.Count - 1)
                {
                    sZiFbhIwqu++;
                    C5xFhTkXEb = 0;
                }
                return;
            }

            int index = C5xFhTkXEb;
            string text = (string)dQfFiDthxN[sZiFbhIwqu];

            // Example: "foo.bar" with the caret at 0 stops at 3, just before the '.', which the
            // next call then skips as a punctuation run.
            if (char.IsWhiteSpace(text[index]))
            {
                while (index < text.Length && char.IsWhiteSpace(text[index]))
                    ++index;
            }
            else if (char.IsPunctuation(text[index]))
            {
                while (index < text.Length && char.IsPunctuation(text[index]))
                    ++index;
            }
            else if (char.IsLetterOrDigit(text[index]))
            {
                while (index < text.Length && char.IsLetterOrDigit(text[index]))
                    ++index;
            }
            else
                ++index;

            C5xFhTkXEb = index;
        }

        /// <summary>
        /// lineSizes must be non-null when this runs, and the height of its first entry is used as
        /// the step for one line; PointToPosition decides which line and column the shifted point
        /// falls on.
        /// </summary>
        private void MoveUp()
        {
            PointF point = PositionToPoint(new Position(sZiFbhIwqu, C5xFhTkXEb));
            point.Y -= lineSizes[0].Height;
            Position position = PointToPosition(point);
            sZiFbhIwqu = GetFirstPositionValue(position);
            C5xFhTkXEb = GetSecondPositionValue(position);
        }

        private void MoveDown()
        {
            // On the last line there is no line below, so the caret stays where it is.
            if (sZiFbhIwqu == dQfFiDthxN.Count - 1)
                return;

            PointF point = PositionToPoint(new Position(sZiFbhIwqu, C5xFhTkXEb));
            point.Y += lineSizes[0].Height;
            Position position = PointToPosition(point);
            sZiFbhIwqu = GetFirstPositionValue(position);
            C5xFhTkXEb = GetSecondPositionValue(position);
        }
    }
}
