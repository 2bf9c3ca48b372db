namespace VODM631713.VODM324719.VODM487552
{
    /// <summary>
    /// Where a service application listens, or a client connects.
    /// </summary>
    public abstract class ScsEndPoint
    {
    }

    /// <summary>
    /// A TCP end point: an IP address and a port.
    /// </summary>
    public class ScsTcpEndPoint : ScsEndPoint
    {
        public string IpAddress { get; private set; }

        public int TcpPort { get; private set; }

        public ScsTcpEndPoint(string ipAddress, int tcpPort)
        {
            IpAddress = ipAddress;
            TcpPort = tcpPort;
        }
    }
}
