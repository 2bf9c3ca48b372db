namespace VODM819862.VODM956534
{
    /// <summary>
    /// A frame image a slide item points at.
    /// </summary>
    public class Frame
    {
    }
}
