/*
 * Keeps a single TCP link to the game server through a lazily made singleton. Connect opens the
 * link without blocking the caller, then stores the client and its writer under mSendLock and
 * starts one background receive thread for that link. The receive thread cuts the stream into
 * messages and passes each one to ProtoManager.Instance.OnMessage. SendMessage serializes a
 * Request, writes it under the same lock and reports the outcome through E_NetEvent.sNotifier.
 * Closed clears the shared fields before it closes the socket, so a receive thread can compare its
 * own client with mClient and tell a deliberate close from a lost link.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using MisaVio.Event;

namespace MisaVio.socket.net
{
    /// <summary>
    /// The one TCP link to the game server. Each message goes out as its length (int32) and then
    /// its bytes; a background thread reads the replies the same way and hands them to
    /// ProtoManager.
    /// </summary>
    public class SocketHelper
    {
        private static SocketHelper sInstance;

        private TcpClient mClient;
        private BinaryWriter mWriter;
        /// <summary>
        /// Guards mClient and mWriter, which the connect callback, every sender and Closed all
        /// touch from different threads.
        /// </summary>
        private readonly object mSendLock = new object();

        public static SocketHelper GetInstance()
        {
            if (sInstance == null)
            {
                sInstance = new SocketHelper();
            }
            return sInstance;
        }

        private SocketHelper()
        {
            RegisterResp.RegisterAll();
        }

        /// <summary>
        /// Connects without blocking the caller; callbackSucc or callbackFail runs on a pool thread.
        /// An earlier link is closed first.
        /// </summary>
        public void Connect(string serverIp, int serverPort, Action callbackSucc, Action callbackFail)
        {
            // Closing first means the old receive thread finds that its client no longer equals
            // mClient, so it ends without raising an event.
            Closed();
            TcpClient client = new TcpClient();
            // Both failure paths use this: an exception thrown by BeginConnect itself, and one
            // thrown by EndConnect on the callback thread.
            Action<Exception> fail = e =>
            {
                Tools.Logger.Log("connect " + serverIp + ":" + serverPort + " failed: " + e.Message);
                client.Close();
                callbackFail();
            };
            try
            {
                client.BeginConnect(serverIp, serverPort, ar =>
                {
                    try
                    {
                        client.EndConnect(ar);
                    }
                    catch (Exception e)
                    {
                        fail(e);
                        return;
                    }
                    // The client and the writer are set together under the lock, so SendMessage
                    // and Closed never see one without the other.
                    lock (mSendLock)
                    {
                        mClient = client;
                        mWriter = new BinaryWriter(client.GetStream());
                    }
                    // Each link gets its own thread and is passed its own client, so the thread
                    // can later check whether it is still the current link. The thread is a
                    // background thread and does not keep the process alive.
                    Thread thread = new Thread(() => Receive(client));
                    thread.IsBackground = true;
                    thread.Start();
                    callbackSucc();
                }, null);
            }
            catch (Exception e)
            {
                fail(e);
            }
        }

        private void Receive(TcpClient client)
        {
            try
            {
                BinaryReader reader = new BinaryReader(client.GetStream());
                while (true)
                {
                    // Framing example: prefix bytes 0A 00 00 00 give a length of 10. If the peer
                    // closes after sending 4 body bytes, ReadBytes returns 4 bytes and the check
                    // below throws EndOfStreamException.
                    int length = reader.ReadInt32();
                    byte[] message = reader.ReadBytes(length);
                    if (message.Length < length)
                        throw new EndOfStreamException();
                    ProtoManager.Instance.OnMessage(new DataStream(message));
                }
            }
            catch (Exception e)
            {
                // A link closed by Closed() ends quietly; one lost any other way is reported.
                if (client != mClient)
                    return;
                Tools.Logger.Log("receive: " + e.Message);
                // The link is torn down before the event is raised, so any send made after this
                // point fails as not connected.
                Closed();
                E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.CLIENT_EVENT_MESSAGE, e is EndOfStreamException ? NetCode.SOCKET_DISCONNECT : NetCode.RECEIVE_SOCKET_DATA_ERROR);
            }
        }

        public void SendMessage(Request request)
        {
            DataStream writer = new DataStream();
            // Serialize runs outside the try, so its exceptions reach the caller instead of
            // becoming a SEND_MESSAGE_FROM_CLIENT_FAIL event.
            request.Serialize(writer);
            byte[] message = writer.ToArray();
            try
            {
                lock (mSendLock)
                {
                    if (mWriter == null)
                        throw new IOException("not connected");
                    // The lock is held across the prefix, the body and Flush, so messages sent
                    // from two threads cannot interleave on the stream.
                    mWriter.Write(message.Length);
                    mWriter.Write(message);
                    mWriter.Flush();
                }
            }
            catch (Exception e)
            {
                Tools.Logger.Log("send " + request.GetProtocol() + " failed: " + e.Message);
                E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.SEND_MESSAGE_FROM_CLIENT_FAIL, NetCode.SOCKET_DISCONNECT);
                return;
            }
            E_NetEvent.sNotifier.DispatchCmd(E_NetEvent.SEND_MESSAGE_FROM_CLIENT_SUCC, request);
        }

        public void Closed()
        {
            lock (mSendLock)
            {
                // The fields are cleared before Close, so the receive thread that fails on the
                // closed stream already finds that client differs from mClient.
                TcpClient client = mClient;
                mClient = null;
                mWriter = null;
                if (client != null)
                {
                    client.Close();
                }
            }
        }
    }
}
