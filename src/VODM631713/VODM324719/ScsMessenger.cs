using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using TelsaRel;
using VODM631713.VODM324719.VODM487552;

namespace VODM631713.VODM324719
{
    /// <summary>
    /// One TCP connection of the remote-call runtime. Each message goes as a 4-byte length and the
    /// message serialized with BinaryFormatter (loopback or trusted peers only). Calls wait for the
    /// reply that names them; incoming calls run on the thread pool, so a method may call back the
    /// other side while the read loop goes on.
    /// </summary>
    internal sealed class ScsMessenger
    {
        private sealed class Waiter
        {
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
            public ScsRemoteInvokeReturnMessage Reply;
        }

        private readonly TcpClient _tcp;
        private readonly Stream _stream;
        private readonly Func<ScsRemoteInvokeMessage, object> _invoke;
        private readonly object _sendLock = new object();
        private readonly Dictionary<string, Waiter> _waiting = new Dictionary<string, Waiter>();
        /// <summary>
        /// An int, so Interlocked.Exchange can swap it in Disconnect.
        /// </summary>
        private int _state = (int)CommunicationStates.Connected;

        public event EventHandler Disconnected;

        /// <param name="invoke">Runs an incoming call and returns its result.</param>
        public ScsMessenger(TcpClient tcp, Func<ScsRemoteInvokeMessage, object> invoke)
        {
            _tcp = tcp;
            // Turns off Nagle coalescing, so small frames and replies go out at once.
            _tcp.NoDelay = true;
            _stream = tcp.GetStream();
            _invoke = invoke;
        }

        public CommunicationStates State
        {
            get { return (CommunicationStates)_state; }
        }

        public ScsTcpEndPoint RemoteEndPoint
        {
            get
            {
                var ip = (System.Net.IPEndPoint)_tcp.Client.RemoteEndPoint;
                return new ScsTcpEndPoint(ip.Address.ToString(), ip.Port);
            }
        }

        public static ScsMessenger Connect(ScsEndPoint endPoint, Func<ScsRemoteInvokeMessage, object> invoke)
        {
            var tcpEndPoint = (ScsTcpEndPoint)endPoint;
            return new ScsMessenger(new TcpClient(tcpEndPoint.IpAddress, tcpEndPoint.TcpPort), invoke);
        }

        /// <summary>
        /// Starts reading messages.
        /// </summary>
        public void Start()
        {
            new Thread(ReadLoop) { IsBackground = true, Name = "Scs read loop" }.Start();
        }

        /// <summary>
        /// Runs a method of <paramref name="contract"/> on the other side and returns its result, or
        /// throws the exception it threw there.
        /// </summary>
        public object Call(Type contract, string methodName, object[] parameters, int timeout)
        {
            var call = new ScsRemoteInvokeMessage { ServiceClassName = contract.FullName, MethodName = methodName, Parameters = parameters };
            var waiter = new Waiter();
            lock (_waiting)
            {
                // The waiter is registered before Send, so a reply that arrives before Wait starts
                // is not lost.
                _waiting[call.MessageId] = waiter;
            }
            try
            {
                Send(call);
                // Disconnect also sets Done, leaving Reply null; the check below tells that apart
                // from a reply.
                if (!waiter.Done.Wait(timeout))
                    throw new TimeoutException("No reply to " + methodName + " within " + timeout + " ms.");
            }
            finally
            {
                lock (_waiting)
                {
                    // Removed even on timeout; a late reply then finds no waiter and Receive drops
                    // it.
                    _waiting.Remove(call.MessageId);
                }
            }
            if (waiter.Reply == null)
                throw new CommunicationStateException("The connection closed before " + methodName + " returned.");
            if (waiter.Reply.RemoteException != null)
                throw waiter.Reply.RemoteException;
            return waiter.Reply.ReturnValue;
        }

        /// <summary>
        /// Runs <paramref name="call"/> on <paramref name="target"/> through its contract interface.
        /// </summary>
        public static object Invoke(object target, Type contract, ScsRemoteInvokeMessage call)
        {
            if (target == null || contract == null)
                throw new CommunicationException("No service " + call.ServiceClassName + " here.");
            var count = call.Parameters == null ? 0 : call.Parameters.Length;
            // Picks the first method with this name and parameter count, so overloads with the
            // same count are not told apart; Enumerable.First throws when none matches.
            var method = contract.GetMethods().First(m => m.Name == call.MethodName && m.GetParameters().Length == count);
            // MethodInfo.Invoke wraps what the method throws in TargetInvocationException, which
            // Answer unwraps.
            return method.Invoke(target, call.Parameters);
        }

        public void Disconnect()
        {
            // The exchange lets only the first caller go on, even when ReadLoop and Send
            // disconnect together.
            if (Interlocked.Exchange(ref _state, (int)CommunicationStates.Disconnected) == (int)CommunicationStates.Disconnected)
                return;
            // Closing the socket ends a Read blocked in ReadLoop, whose own Disconnect call then
            // returns at once.
            _tcp.Close();
            lock (_waiting)
            {
                // Waking waiters with no reply makes Call throw CommunicationStateException
                // instead of sitting out its timeout.
                foreach (var waiter in _waiting.Values)
                    waiter.Done.Set();
            }
            var handler = Disconnected;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void Send(ScsMessage message)
        {
            var buffer = new MemoryStream();
            // Leaves room for the length: a 120-byte body makes a 124-byte frame whose first 4
            // bytes hold 120.
            buffer.Position = 4;
            new BinaryFormatter().Serialize(buffer, message);
            var bytes = buffer.ToArray();
            // BitConverter uses the machine's byte order, so both ends need the same one.
            BitConverter.GetBytes(bytes.Length - 4).CopyTo(bytes, 0);
            // One writer at a time, so frames from different threads never interleave on the
            // stream.
            lock (_sendLock)
            {
                if (State != CommunicationStates.Connected)
                    throw new CommunicationStateException("The connection is closed.");
                try
                {
                    _stream.Write(bytes, 0, bytes.Length);
                }
                catch (Exception e) when (e is IOException || e is ObjectDisposedException)
                {
                    // Runs while _sendLock is held, so Disconnected handlers run under this lock
                    // too.
                    Disconnect();
                    throw new CommunicationStateException("The connection closed while sending.", e);
                }
            }
        }

        private void ReadLoop()
        {
            try
            {
                var header = new byte[4];
                while (ReadFully(header))
                {
                    // The body length is exactly the 4-byte header value.
                    var body = new byte[BitConverter.ToInt32(header, 0)];
                    if (!ReadFully(body))
                        break;
                    // Messages are decoded one at a time, in arrival order.
                    Receive((ScsMessage)new BinaryFormatter().Deserialize(new MemoryStream(body)));
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SerializationException)
            {
            }
            finally
            {
                try
                {
                    Disconnect();
                }
                catch (Exception e)
                {
                    // A Disconnected handler failed; this thread has nobody to report to.
                    System.Diagnostics.Trace.WriteLine(e);
                }
            }
        }

        private bool ReadFully(byte[] buffer)
        {
            for (var read = 0; read < buffer.Length; )
            {
                var count = _stream.Read(buffer, read, buffer.Length - read);
                // Read returns 0 once the peer has closed; a frame cut off midway counts as a
                // closed connection.
                if (count <= 0)
                    return false;
                read += count;
            }
            return true;
        }

        private void Receive(ScsMessage message)
        {
            // Any message carrying RepliedMessageId is a reply; with no waiter left, the caller
            // has already timed out and the reply is dropped.
            if (message.RepliedMessageId != null)
            {
                Waiter waiter;
                lock (_waiting)
                {
                    _waiting.TryGetValue(message.RepliedMessageId, out waiter);
                }
                if (waiter != null)
                {
                    waiter.Reply = message as ScsRemoteInvokeReturnMessage;
                    waiter.Done.Set();
                }
                return;
            }
            var call = message as ScsRemoteInvokeMessage;
            if (call != null)
                ThreadPool.QueueUserWorkItem(_ => Answer(call));
        }

        private void Answer(ScsRemoteInvokeMessage call)
        {
            var reply = new ScsRemoteInvokeReturnMessage { RepliedMessageId = call.MessageId };
            try
            {
                reply.ReturnValue = _invoke(call);
            }
            catch (TargetInvocationException e)
            {
                // Unwrapped, so the caller sees the exception the method itself threw.
                reply.RemoteException = e.InnerException;
            }
            catch (Exception e)
            {
                reply.RemoteException = e;
            }
            try
            {
                try
                {
                    Send(reply);
                }
                catch (SerializationException e)
                {
                    // The result or the exception could not be serialized: send its text instead.
                    var failure = reply.RemoteException ?? e;
                    Send(new ScsRemoteInvokeReturnMessage { RepliedMessageId = call.MessageId, RemoteException = new CommunicationException(failure.Message) });
                }
            }
            catch (CommunicationStateException)
            {
                // The caller is gone; nobody waits for the reply.
            }
        }
    }
}
