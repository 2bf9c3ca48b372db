namespace VDy86YijGpjYW82vVjL
{
    /// <summary>
    /// The shape style Rendering.PaletteBuilder's draw calls take (and do not use).
    /// </summary>
    public enum ShapeStyle
    {
    }
}
