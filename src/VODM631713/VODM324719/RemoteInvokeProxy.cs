using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace VODM631713.VODM324719
{
    /// <summary>
    /// Makes an object of contract <typeparamref name="T"/> whose methods run on the other side of a
    /// <see cref="ScsMessenger"/>.
    /// </summary>
    internal sealed class RemoteInvokeProxy<T> : RealProxy where T : class
    {
        private readonly ScsMessenger _messenger;
        private readonly Func<int> _timeout;

        public RemoteInvokeProxy(ScsMessenger messenger, Func<int> timeout) : base(typeof(T))
        {
            _messenger = messenger;
            _timeout = timeout;
        }

        public T Proxy
        {
            get { return (T)GetTransparentProxy(); }
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            try
            {
                // The timeout is read on every call, so a changed value applies to the next call.
                var value = _messenger.Call(typeof(T), call.MethodName, call.Args, _timeout());
                // ref and out arguments are never sent back: the reply carries no out arguments.
                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }
            catch (Exception e)
            {
                // Packed into the return message, so the caller sees the exception thrown from the
                // proxied method call, including a remote one rethrown by Call.
                return new ReturnMessage(e, call);
            }
        }
    }
}
