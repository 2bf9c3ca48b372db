namespace VODM819862.VODM120239
{
    /// <summary>
    /// An enter or exit effect of a slide item.
    /// </summary>
    public class Animation
    {
    }
}
