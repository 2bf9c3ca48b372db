/*
 * Static helpers for the VODM546188 tool class, each taking loosely typed object arguments,
 * casting them to a concrete type and forwarding to one member of that type. The first group
 * unsubscribes AppEnvironment change handlers and disposes renderers, cursors and list entries.
 * The second group wraps string, ArrayList, region, surface, font, key, mouse and view calls.
 * Every method carries MethodImplOptions.NoInlining, so the JIT keeps each one as a separate call
 * frame. An argument of the wrong runtime type makes its cast throw InvalidCastException. A null
 * argument passes a reference cast and then fails on the member access.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using VolePaintType;
using VolePaintType.SystemLayer;
using EVSARA.HistoryMementos;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace EVSARA.Tools
{
    public partial class VODM546188 : VODM802866
    {
        #region Event And Resource Wrappers

        /// <summary>
        /// Detaches a BrushInfoChanged handler. The handler must be an EventHandler instance or
        /// null, because any other delegate type fails the cast before removal is attempted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveBrushInfoChanged(object environment, object handler)
        {
            ((AppEnvironment)environment).BrushInfoChanged -= (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveFontInfoChanged(object environment, object handler)
        {
            ((AppEnvironment)environment).FontInfoChanged -= (EventHandler)handler;
        }

        /// <summary>
        /// Same removal pattern as the brush and font handlers, for the font smoothing change
        /// event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveFontSmoothingChanged(object environment, object handler)
        {
            ((AppEnvironment)environment).FontSmoothingChanged -= (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveTextAlignmentChanged(object environment, object handler)
        {
            ((AppEnvironment)environment).TextAlignmentChanged -= (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveAntiAliasingChanged(object environment, object handler)
        {
            ((AppEnvironment)environment).AntiAliasingChanged -= (EventHandler)handler;
        }

        /// <summary>
        /// Detaches a PrimaryColorChanged handler; GetPrimaryColor below reads the value that this
        /// event reports changes to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemovePrimaryColorChanged(object environment, object handler)
        {
            ((AppEnvironment)environment).PrimaryColorChanged -= (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveSecondaryColorChanged(object environment, object handler)
        {
            ((AppEnvironment)environment).SecondaryColorChanged -= (EventHandler)handler;
        }

        /// <summary>
        /// Detaches an AlphaBlendingChanged handler; GetAlphaBlending reads the flag itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveAlphaBlendingChanged(object environment, object handler)
        {
            ((AppEnvironment)environment).AlphaBlendingChanged -= (EventHandler)handler;
        }

        /// <summary>
        /// Removes the renderer from the list without disposing it; DisposeRenderer releases it as
        /// a separate step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveRenderer(object list, object renderer)
        {
            ((SurfaceBoxRendererList)list).Remove((SurfaceBoxRenderer)renderer);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeRenderer(object renderer)
        {
            ((SurfaceBoxRenderer)renderer).Dispose();
        }

        /// <summary>
        /// Casting both sides makes the compiler bind != for Cursor operands rather than object
        /// operands, so any inequality operator Cursor defines is the one used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CursorsDiffer(object left, object right)
        {
            return (Cursor)left != (Cursor)right;
        }

        /// <summary>
        /// Releases the cursor's resources; it should not be used as a cursor afterward.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeCursor(object cursor)
        {
            ((Cursor)cursor).Dispose();
        }

        /// <summary>
        /// ArrayList.Add returns the index where the item landed, which equals the old Count.
        /// Adding to a list of 3 items returns 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToList(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }
        #endregion Event And Resource Wrappers

        #region Call Wrappers

        /// <summary>
        /// DateTime.Now gives local time. Subtract and IsShorterThan below are the helpers that
        /// compare two such readings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Looks up a resource string by name; name must be a string or null to pass the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceString(object name)
        {
            return PdnResources.GetString((string)name);
        }

        /// <summary>
        /// Reads by position; an index below 0 or at or above Count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListItem(object list, int index)
        {
            return ((ArrayList)list)[index];
        }

        /// <summary>
        /// Length in UTF-16 code units, so a character outside the Basic Multilingual Plane counts
        /// as 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        /// <summary>
        /// Insert accepts index from 0 up to Count inclusive and shifts later items up by one.
        /// Inserting at Count appends.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InsertIntoList(object list, int index, object item)
        {
            ((ArrayList)list).Insert(index, item);
        }

        /// <summary>
        /// Substring("hello", 1, 3) yields "ell"; start plus length beyond Length throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubstringRange(object text, int start, int length)
        {
            return ((string)text).Substring(start, length);
        }

        /// <summary>
        /// Overwrites an existing slot and leaves Count unchanged; it cannot extend the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListItem(object list, int index, object item)
        {
            ((ArrayList)list)[index] = item;
        }

        /// <summary>
        /// String.Concat treats a null operand as empty, so Concat(null, "a") gives "a" rather than
        /// throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object left, object right)
        {
            return String.Concat((string)left, (string)right);
        }

        /// <summary>
        /// RemoveAt shifts every later item down by one, so indices held past this point move by
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveFromList(object list, int index)
        {
            ((ArrayList)list).RemoveAt(index);
        }

        /// <summary>
        /// Substring(start) with start equal to Length returns an empty string; a larger start
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubstringFrom(object text, int start)
        {
            return ((string)text).Substring(start);
        }

        /// <summary>
        /// The string indexer throws IndexOutOfRangeException for an index outside 0 to Length - 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static char GetCharAt(object text, int index)
        {
            return ((string)text)[index];
        }

        /// <summary>
        /// True for letters and decimal digits only; '_' and '-' give false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsLetterOrDigit(char c)
        {
            return char.IsLetterOrDigit(c);
        }

        /// <summary>
        /// Includes tab, newline and non-breaking space, not just the ASCII space.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsWhiteSpace(char c)
        {
            return char.IsWhiteSpace(c);
        }

        /// <summary>
        /// Unicode punctuation categories only: '.' and ',' are true, while '+' and '$' are symbols
        /// and give false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsPunctuation(char c)
        {
            return char.IsPunctuation(c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object list)
        {
            return ((ArrayList)list).Count;
        }

        /// <summary>
        /// String == compares contents ordinally, so two distinct string objects holding "a"
        /// compare equal, and null equals only null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Remove("hello", 1, 3) yields "ho". The source string is unchanged, and the shortened
        /// copy is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveRange(object text, int start, int count)
        {
            return ((string)text).Remove(start, count);
        }

        /// <summary>
        /// Reads the first value of a Position, while GetSecondPositionValue reads the second.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetFirstPositionValue(object position)
        {
            return ((EVSARA.Tools.VODM546188.Position)position).GetFirst();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSecondPositionValue(object position)
        {
            return ((EVSARA.Tools.VODM546188.Position)position).GetSecond();
        }

        /// <summary>
        /// Asks the surface for a window over the given bounds and returns whatever CreateWindow
        /// produces, typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateSurfaceWindow(object surface, Rectangle bounds)
        {
            return ((Surface)surface).CreateWindow(bounds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRenderGraphics(object renderArgs)
        {
            return ((RenderArgs)renderArgs).Graphics;
        }

        /// <summary>
        /// The flag read here fits the antiAliasing parameter of MeasureString and DrawText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetAntiAliasing(object environment)
        {
            return ((AppEnvironment)environment).AntiAliasing;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static FontSmoothing GetFontSmoothing(object environment)
        {
            return ((AppEnvironment)environment).FontSmoothing;
        }

        /// <summary>
        /// Forwards to Fonts.MeasureString with the rendering flags. Measured size can differ when
        /// antiAliasing or fontSmoothing differ between measuring and drawing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Size MeasureString(object graphics, object font, object text, bool antiAliasing, FontSmoothing fontSmoothing)
        {
            return Fonts.MeasureString((Graphics)graphics, (Font)font, (string)text, antiAliasing, fontSmoothing);
        }

        /// <summary>
        /// Works for any IDisposable; an object that is not one throws InvalidCastException at the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Builds a region from the selection's current shape; the returned object is something to
        /// pass to DisposeRegion when done.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateSelectionRegion(object selection)
        {
            return ((Selection)selection).CreateRegion();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIrregularSurfaceRegion(object irregularSurface)
        {
            return ((IrregularSurface)irregularSurface).Region;
        }

        /// <summary>
        /// Intersects in place: the first region is modified and the second is left as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void IntersectRegions(object region, object other)
        {
            ((PdnRegion)region).Intersect((PdnRegion)other);
        }

        /// <summary>
        /// Lets callers skip work when an intersection such as the one above leaves nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsRegionEmpty(object region)
        {
            return ((PdnRegion)region).IsEmpty();
        }

        /// <summary>
        /// Pushes onto a HistoryStack, while PushNewAction targets a VODM649080 instead. The two
        /// are not interchangeable, since each casts to its own type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PushNewMemento(object history, object memento)
        {
            ((HistoryStack)history).PushNewMemento((HistoryMemento)memento);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PushNewAction(object history, object action)
        {
            ((VODM649080)history).PushNewAction((HistoryMemento)action);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeRegion(object region)
        {
            ((PdnRegion)region).Dispose();
        }

        /// <summary>
        /// Rectangle covering the surface's bounds, suitable as one input to IntersectRectangles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Rectangle GetSurfaceBounds(object surface)
        {
            return ((Surface)surface).Bounds;
        }

        /// <summary>
        /// Rectangle.Intersect of (0,0,10,10) and (5,5,10,10) gives (5,5,5,5); rectangles that do
        /// not overlap give Rectangle.Empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Rectangle IntersectRectangles(Rectangle first, Rectangle second)
        {
            return Rectangle.Intersect(first, second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSurfaceWidth(object surface)
        {
            return ((Surface)surface).Width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSurfaceHeight(object surface)
        {
            return ((Surface)surface).Height;
        }

        /// <summary>
        /// Coordinate form of FillRectangle, for callers holding separate x, y, width and height
        /// values rather than a Rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FillRectangleCoordinates(object graphics, object brush, int x, int y, int width, int height)
        {
            ((Graphics)graphics).FillRectangle((Brush)brush, x, y, width, height);
        }

        /// <summary>
        /// Font.Height is an integer, whereas GetFontLineHeight returns a float from GetHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetFontHeight(object font)
        {
            return ((Font)font).Height;
        }

        /// <summary>
        /// Returns the white brush from System.Drawing.Brushes instead of creating a new brush.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWhiteBrush()
        {
            return System.Drawing.Brushes.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRenderSurface(object renderArgs)
        {
            return ((RenderArgs)renderArgs).Surface;
        }

        /// <summary>
        /// Draws with the same antiAliasing and fontSmoothing parameters MeasureString takes, so
        /// measuring and drawing can use matching settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DrawText(object graphics, object font, object text, Point location, bool antiAliasing, FontSmoothing fontSmoothing)
        {
            Fonts.DrawText((Graphics)graphics, (Font)font, (string)text, location, antiAliasing, fontSmoothing);
        }

        /// <summary>
        /// Xor keeps area in exactly one of the two shapes. A region covering (0,0,10,10) xored
        /// with (5,0,10,10) leaves the strips from x 0 to 5 and x 10 to 15.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void XorRegion(object region, Rectangle rect)
        {
            ((PdnRegion)region).Xor(rect);
        }

        /// <summary>
        /// Intersects in place with a rectangle, trimming the region to those bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void IntersectRegionWithRectangle(object region, Rectangle rect)
        {
            ((PdnRegion)region).Intersect(rect);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRegionReadOnly(object region)
        {
            return ((PdnRegion)region).GetRegionReadOnly();
        }

        /// <summary>
        /// The region argument must be a System.Drawing.Region at runtime, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FillRegion(object graphics, object brush, object region)
        {
            ((Graphics)graphics).FillRegion((Brush)brush, (Region)region);
        }

        /// <summary>
        /// Math.Min for ints; MinFloat and MaxFloat are the float versions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int MinInt(int first, int second)
        {
            return Math.Min(first, second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetAlphaBlending(object environment)
        {
            return ((AppEnvironment)environment).AlphaBlending;
        }

        /// <summary>
        /// Forwards the column check to the surface for the given x.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsColumnVisible(object surface, int x)
        {
            return ((Surface)surface).IsColumnVisible(x);
        }

        /// <summary>
        /// Forwards the row check to the surface for the given y.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsRowVisible(object surface, int y)
        {
            return ((Surface)surface).IsRowVisible(y);
        }

        /// <summary>
        /// Argument order is passed through unchanged, so swapping lhs and rhs changes the blend
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ColorBgra NormalBlend(ColorBgra lhs, ColorBgra rhs)
        {
            return UserBlendOps.NormalBlendOp.ApplyStatic(lhs, rhs);
        }

        /// <summary>
        /// Draws the irregular surface onto the target surface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DrawIrregularSurface(object irregularSurface, object surface)
        {
            ((IrregularSurface)irregularSurface).Draw((Surface)surface);
        }

        /// <summary>
        /// Marks the given region of the layer as needing an update.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvalidateLayer(object layer, object region)
        {
            ((Layer)layer).Invalidate((PdnRegion)region);
        }

        /// <summary>
        /// Returns the boxed value that BoxedConstants.GetInt32 produces for this int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBoxedInt32(int value)
        {
            return BoxedConstants.GetInt32(value);
        }

        /// <summary>
        /// The callback must be a WaitCallback; state goes through uncast and reaches the callback
        /// as its argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void QueueWorkItem(object threadPool, object callback, object state)
        {
            ((VolePaintType.Threading.ThreadPool)threadPool).QueueUserWorkItem((WaitCallback)callback, state);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DrainThreadPool(object threadPool)
        {
            ((VolePaintType.Threading.ThreadPool)threadPool).Drain();
        }

        /// <summary>
        /// GetHeight() returns the line spacing as a float, unlike the integer from GetFontHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float GetFontLineHeight(object font)
        {
            return ((Font)font).GetHeight();
        }

        /// <summary>
        /// Rounds toward positive infinity: 2.1 gives 3 and -1.5 gives -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double Ceiling(double value)
        {
            return Math.Ceiling(value);
        }

        /// <summary>
        /// Passes the array and amount to Utility.InflateRectangles; the argument must be a
        /// Rectangle[] to pass the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InflateRectangles(object rectangles, int amount)
        {
            return Utility.InflateRectangles((Rectangle[])rectangles, amount);
        }

        /// <summary>
        /// Builds a region from a Rectangle[]; an array of another element type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RectanglesToRegion(object rectangles)
        {
            return Utility.RectanglesToRegion((Rectangle[])rectangles);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ColorBgra GetPrimaryColor(object environment)
        {
            return ((AppEnvironment)environment).PrimaryColor;
        }

        /// <summary>
        /// Keeps the color's red, green and blue and replaces alpha. Color.FromArgb throws
        /// ArgumentException when alpha is outside 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorWithAlpha(int alpha, Color color)
        {
            return Color.FromArgb(alpha, color);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPenBrush(object pen)
        {
            return ((Pen)pen).Brush;
        }

        /// <summary>
        /// Rectangle form of the fill, paired with FillRectangleCoordinates above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FillRectangle(object graphics, object brush, Rectangle rect)
        {
            ((Graphics)graphics).FillRectangle((Brush)brush, rect);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DrawLine(object graphics, object pen, Point start, Point end)
        {
            ((Graphics)graphics).DrawLine((Pen)pen, start, end);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MeasurementUnit GetUnits(object source)
        {
            return ((AppWorkspace)source).Units;
        }

        /// <summary>
        /// The args argument must be an object[]. Format "{0}-{1}" with {"a", 2} gives "a-2", and a
        /// placeholder index beyond the array throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatString(object format, object args)
        {
            return String.Format((string)format, (object[])args);
        }

        /// <summary>
        /// Forwards the swapColors flag unchanged to the environment's CreateBrush.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateBrush(object environment, bool swapColors)
        {
            return ((AppEnvironment)environment).CreateBrush(swapColors);
        }

        /// <summary>
        /// Reads the view's current ScaleFactor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ScaleFactor GetScaleFactor(object documentView)
        {
            return ((DocumentView)documentView).ScaleFactor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SizeF GetBoxSize(object box)
        {
            return ((VODM398776)box).Size;
        }

        /// <summary>
        /// With a NaN operand, Math.Min returns NaN rather than the other value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float MinFloat(float first, float second)
        {
            return Math.Min(first, second);
        }

        /// <summary>
        /// Math.Round defaults to rounding half to even: 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double Round(double value)
        {
            return Math.Round(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float MaxFloat(float first, float second)
        {
            return Math.Max(first, second);
        }

        /// <summary>
        /// The int-to-float conversion is exact for pixel-sized coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PointF ToPointF(Point point)
        {
            return (PointF)point;
        }

        /// <summary>
        /// Sets the box's Location; GetBoxSize reads its Size through the same VODM398776 cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBoxLocation(object box, PointF value)
        {
            ((VODM398776)box).Location = value;
        }

        /// <summary>
        /// KeyCode is the key without modifier flags; GetModifiers returns Shift, Control and Alt
        /// separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyCode(object e)
        {
            return ((KeyEventArgs)e).KeyCode;
        }

        /// <summary>
        /// Marks the key event handled as the flag says; passing false leaves it open to other
        /// handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyHandled(object e, bool handled)
        {
            ((KeyEventArgs)e).Handled = handled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.Keys GetModifiers(object e)
        {
            return ((KeyEventArgs)e).Modifiers;
        }

        /// <summary>
        /// Point.Truncate drops fractions toward zero, so (2.7, -1.7) becomes (2, -1), unlike Floor
        /// for negative values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point TruncatePoint(PointF point)
        {
            return Point.Truncate(point);
        }

        /// <summary>
        /// Float rectangle of the document area currently shown in the view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RectangleF GetVisibleDocumentRectangle(object documentView)
        {
            return ((DocumentView)documentView).VisibleDocumentRectangleF;
        }

        /// <summary>
        /// Converts a float rectangle to integer coordinates through Utility.RoundRectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Rectangle RoundRectangle(RectangleF rect)
        {
            return Utility.RoundRectangle(rect);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RectangleF ToRectangleF(Rectangle rect)
        {
            return (RectangleF)rect;
        }

        /// <summary>
        /// Center of the rectangle, suitable for SetDocumentCenterPoint to recenter the view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PointF GetRectangleCenter(RectangleF rect)
        {
            return Utility.GetRectangleCenter(rect);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocumentCenterPoint(object documentView, PointF center)
        {
            ((DocumentView)documentView).DocumentCenterPointF = center;
        }

        /// <summary>
        /// Negative when the arguments are reversed, which makes IsShorterThan true for any
        /// non-negative limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TimeSpan Subtract(DateTime later, DateTime earlier)
        {
            return later - earlier;
        }

        /// <summary>
        /// Strict comparison, so a span exactly equal to the limit gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsShorterThan(TimeSpan span, TimeSpan limit)
        {
            return span < limit;
        }

        /// <summary>
        /// Character produced by the key press, which may be a control character such as backspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static char GetKeyChar(object e)
        {
            return ((KeyPressEventArgs)e).KeyChar;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyPressHandled(object e, bool handled)
        {
            ((KeyPressEventArgs)e).Handled = handled;
        }

        /// <summary>
        /// Reads back the handled flag so later steps can see whether an earlier one consumed the
        /// key press.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsKeyPressHandled(object e)
        {
            return ((KeyPressEventArgs)e).Handled;
        }

        /// <summary>
        /// True for characters such as '\b', '\r' and '\t', which helps tell editing keys from
        /// printable text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControl(char c)
        {
            return char.IsControl(c);
        }

        /// <summary>
        /// Rounds toward negative infinity: -1.5 gives -2, whereas Ceiling gives -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double Floor(double value)
        {
            return Math.Floor(value);
        }

        /// <summary>
        /// Writes the value through SetSecond, the slot that GetSecondPositionValue reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPositionValue(object position, int value)
        {
            ((EVSARA.Tools.VODM546188.Position)position).SetSecond(value);
        }

        /// <summary>
        /// Mouse x coordinate in the event's client space, before any document scaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseX(object e)
        {
            return ((MouseEventArgs)e).X;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseY(object e)
        {
            return ((MouseEventArgs)e).Y;
        }

        /// <summary>
        /// Forwards the point and pad flag to the target's own hit test.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsPointTouching(object target, Point pt, bool pad)
        {
            return ((VODM845211)target).IsPointTouching(pt, pad);
        }

        /// <summary>
        /// Reads the renderer's Visible flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsRendererVisible(object renderer)
        {
            return ((SurfaceBoxRenderer)renderer).Visible;
        }

        /// <summary>
        /// Calls OnMouseMove through the base type VODM802866; if that method is virtual, the
        /// override of the tool's runtime type runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallOnMouseMove(object tool, object e)
        {
            ((VODM802866)tool).OnMouseMove((MouseEventArgs)e);
        }
        #endregion Call Wrappers
    }
}
