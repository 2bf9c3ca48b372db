/*
 * Stores an integer point; a C# struct without StructLayout still defaults to sequential layout.
 */
namespace Interop.Points
{
    internal struct IntPoint
    {
        public int X;

        public int Y;
    }
}
