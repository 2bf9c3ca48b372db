namespace MISANO
{
    /// <summary>Holder kept in VODM133380.VODM609136; no member of it is used.</summary>
    public class VODM944352
    {
    }
}
