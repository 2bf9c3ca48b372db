using VODM631713.VODM324719;
using VODM631713.VODM324719.VODM487552;

namespace VODM631713.VODM895526.VODM340252
{
    /// <summary>
    /// Connects to a service application and calls its service of contract <typeparamref name="T"/>;
    /// the service's calls back run on the client object.
    /// </summary>
    public class ScsServiceClient<T> : IScsServiceClient<T> where T : class
    {
        private readonly ScsEndPoint _endPoint;
        private readonly object _clientObject;
        private ScsMessenger _messenger;

        public T ServiceProxy { get; private set; }

        public int Timeout { get; set; }

        /// <param name="clientObject">Object that runs the calls back from the service (may be null).</param>
        public ScsServiceClient(ScsEndPoint endPoint, object clientObject)
        {
            _endPoint = endPoint;
            _clientObject = clientObject;
            Timeout = 60000;
        }

        public void Connect()
        {
            _messenger = ScsMessenger.Connect(_endPoint, call =>
                ScsMessenger.Invoke(_clientObject, _clientObject == null ? null : _clientObject.GetType().GetInterface(call.ServiceClassName), call));
            ServiceProxy = new RemoteInvokeProxy<T>(_messenger, () => Timeout).Proxy;
            _messenger.Start();
        }

        public void Disconnect()
        {
            if (_messenger != null)
                _messenger.Disconnect();
        }

        public void Dispose()
        {
            Disconnect();
        }
    }
}
