namespace VODM631713.VODM324719
{
    /// <summary>
    /// State of a connection.
    /// </summary>
    public enum CommunicationStates
    {
        Connected,
        Disconnected
    }
}
