namespace MISANO
{
    /// <summary>Kind of the editor context 003 creates.</summary>
    public enum VODM371440
    {
        VODM354900,
        VODM372409
    }
}
