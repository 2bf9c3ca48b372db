namespace Controls2.VODM269400
{
    /// <summary>
    /// The session App.SessionFactory hands out (none is created here).
    /// </summary>
    public class SessionInfo
    {
    }
}
