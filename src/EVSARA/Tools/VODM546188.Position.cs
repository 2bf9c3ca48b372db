/*
 * Supplies thin static forwarders on the partial class that take loosely typed object arguments,
 * cast them to their real types and pass them on to WinForms, System.Math or the paint library,
 * plus a private Position pair of integers. Each forwarder adds only the cast, so an argument of
 * the wrong type fails with InvalidCastException at the call. Position's constructor runs a
 * runtime setup call before it stores its fields, and its static constructor runs a separate setup
 * call once for the type.
 */
using System;
using MMMMJi6Y52VOpekqNH;
using System.Drawing;
using System.Windows.Forms;
using VolePaintType;
using Rectangle = System.Drawing.Rectangle;

namespace EVSARA.Tools
{
    public partial class VODM546188 : VODM802866
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static System.Windows.Forms.MouseButtons GetMouseButtons (object args) { return ((System.Windows.Forms.MouseEventArgs)args).Button; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static System.Drawing.Rectangle GetPdnRegionBounds (object region) { return VolePaintType.Utility.GetRegionBounds((VolePaintType.PdnRegion)region); }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static long ConvertTicksToMs (long ticks) { return VolePaintType.Utility.TicksToMs(ticks); }
/// <summary>
/// The angle is in radians, as System.Math.Sin expects, so ComputeSine(Math.PI / 2) gives 1.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static double ComputeSine (double angle) { return System.Math.Sin(angle); }
/// <summary>
/// If either value is NaN the result is NaN.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static double ComputeMin (double first, double second) { return System.Math.Min(first, second); }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetColorAlpha (object color, int value) { ((VODM845211)color).Alpha = value; }
/// <summary>
/// The format is cast to string, so it names a clipboard or drag-and-drop format, and autoConvert
/// lets the data object also report formats it can convert its data to.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool IsDataPresent (object dataObject, object format, bool autoConvert) { return ((System.Windows.Forms.IDataObject)dataObject).GetDataPresent((string)format, autoConvert); }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDataObjectData (object dataObject, object format, bool autoConvert) { return ((System.Windows.Forms.IDataObject)dataObject).GetData((string)format, autoConvert); }
/// <summary>
/// Returns a new string and leaves the input unchanged; the index must be from 0 to the text
/// length, so InsertText("ab", 1, "X") gives "aXb" and an index of 3 throws
/// ArgumentOutOfRangeException.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object InsertText (object text, int index, object insertion) { return ((string)text).Insert(index, (string)insertion); }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void InitializeRuntime () { BKJbY2QPsl6OVMobEA.sBxTAm9ReBe9jFuilC.SRgamfMzdfoy4(); }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object LoadImageResource (object name) { return VolePaintType.ImageResource.Get((string)name); }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void InitializeStaticRuntime () { AvOMOKYq839rFkvIWB.MrZVL3sXT278akv2Bp.kLjw4iIsCLsZtxc4lksN0j(); }

        private sealed partial class Position
        {
            /// <summary>
            /// Holds the first value; the property keeps it at zero or above, but the constructor
            /// writes it unchecked.
            /// </summary>
            private int first;
            private int second;
    
            public int First
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return first;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    // Negative input is clamped to zero, so First = -5 stores 0 and First = 7
                    // stores 7.
                    if (value < 0)
                        first = 0;
                    else
                        first = value;
                }
            }

            public int Second
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return second;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    // Uses the same clamping as First, so Second = -1 stores 0.
                    if (value < 0)
                        second = 0;
                    else
                        second = value;
                }
            }
    
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Position(int first, int second)
            {
                // Inside Position this name resolves to the nested InitializeRuntime at the end of
                // the class, which shadows the outer method with the same body.
                InitializeRuntime();
                v1XENpUt9hggi5LRDAgd(this);
                // The fields are assigned directly, so the setters' clamping does not apply, and
                // new Position(-2, 3) keeps First at -2.
                this.first = first;
                this.second = second;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static Position()
            {
                // Runs once, before the first Position is created or any static member of the type
                // is used.
                InitializeStaticRuntime();
            }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void InitializeRuntime () { BKJbY2QPsl6OVMobEA.sBxTAm9ReBe9jFuilC.SRgamfMzdfoy4(); }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void InitializeStaticRuntime () { AvOMOKYq839rFkvIWB.MrZVL3sXT278akv2Bp.kLjw4iIsCLsZtxc4lksN0j(); }
        }
    }
}
