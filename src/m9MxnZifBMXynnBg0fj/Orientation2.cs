namespace m9MxnZifBMXynnBg0fj
{
    /// <summary>
    /// The orientation Rendering.PaletteBuilder's draw calls take (and do not use).
    /// </summary>
    public enum Orientation2
    {
    }
}
