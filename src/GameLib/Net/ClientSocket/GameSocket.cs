/*
 * Wraps one TCP Socket using the asynchronous Begin/End calls. connect closes any earlier socket,
 * creates a new one with NoDelay set, and starts BeginConnect. onConnect raises OnConnectEvent and
 * starts a receive chain, in which each finished read hands the shared buffer and its byte count
 * to OnReciveEvent before the next read begins. The Action callbacks run on whichever thread
 * completes the operation. Status changes reach the main thread as GameSocketEvent names through
 * Loom and EventCenter. The connect and send callbacks compare their AsyncState with _client, so
 * results from a socket that has since been replaced are ignored.
 */
using System;
using System.Net;
using System.Net.Sockets;
using GameLib.Event;

namespace GameLib.Net.ClientSocket
{
    public class GameSocket
    {
        public Action OnConnectEvent;
        public Action<byte[], int> OnReciveEvent;
        public Action<int> OnSendEvent;
        private Socket _client;
        private string _ip;
        private int _port;
        /// <summary>
        /// One array is shared by every read. The next read starts only after OnReciveEvent
        /// returns, so a handler must copy the bytes before returning, as GameClient does.
        /// </summary>
        byte[] data = new byte[1024];

        public GameSocket() { }

        /// <summary>
        /// Stores the endpoint for the parameterless connect overload.
        /// </summary>
        public GameSocket(string ip, int port)
        {
            this._ip = ip;
            this._port = port;
        }

        ~GameSocket()
        {
            close();
            data = null;
            _client = null;
            OnConnectEvent = null;
            OnReciveEvent = null;
            OnSendEvent = null;
        }

        public void connect()
        {
            connect(_ip, _port);
        }

        public void connect(string ip, int port)
        {
            try
            {
                close();
                this._ip = ip;
                this._port = port;
                // A failed name lookup throws into the catch below and is reported as
                // GameSocketConnectFail.
                IPHostEntry ipHost = Dns.GetHostEntry( ip);
                IPAddress ipAddress = ipHost.AddressList[0];
                IPEndPoint iep = new IPEndPoint(ipAddress, port);
                _client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                _client.NoDelay = true;
                // Passing the socket as state lets onConnect tell this attempt apart from a later
                // one.
                _client.BeginConnect(_ip, _port, onConnect, _client);
            }
            catch (Exception)
            {
                toMainThreadCallEvent(GameSocketEvent.GameSocketConnectFail, this);
            }
        }

        public void disconnect(bool reuseSocket)
        {
            // Requires an earlier connect, since _client is dereferenced directly.
            _client.BeginDisconnect(reuseSocket, onDisconnect, _client);
        }


        public void close()
        {
            try
            {
                // A socket whose connect failed or is still pending is closed too, not left open.
                if (_client != null)
                {
                    // Shutdown only on a connected socket; Close alone is enough for one that
                    // never connected.
                    if (_client.Connected)
                    {
                        _client.Shutdown(SocketShutdown.Both);
                    }
                    _client.Close();
                }
            }
            catch (Exception)
            {
                toMainThreadCallEvent(GameSocketEvent.GameSocketConnectFail, this);
            }
        }

        public void sendMsg(byte[] byteData)
        {
            try
            {
                // Requires an earlier connect. Errors when the send starts and when it completes
                // are both reported as GameSocketConnectFail.
                _client.BeginSend(byteData, 0, byteData.Length, SocketFlags.None, onSend, _client);
            }
            catch (Exception)
            {
                toMainThreadCallEvent(GameSocketEvent.GameSocketConnectFail, this);
            }
        }


        private void onSend(IAsyncResult result)
        {
            Socket server = result.AsyncState as Socket;
            // Ignores completions from a socket that a later connect has replaced.
            if (server == _client)
            {
                try
                {
                    int length = _client.EndSend(result);
                    if (OnSendEvent != null)
                        OnSendEvent.Invoke(length);
                }
                catch (Exception)
                {
                    toMainThreadCallEvent(GameSocketEvent.GameSocketConnectFail, this);
                }
            }
        }

        private void onConnect(IAsyncResult result)
        {
            Socket server = result.AsyncState as Socket;
            if (server == _client)
            {
                try
                {
                    _client.EndConnect(result);
                    if (OnConnectEvent != null)
                        OnConnectEvent.Invoke();
                    // Receiving begins only after the connection has succeeded.
                    asynRecive();
                }
                catch (Exception)
                {
                    toMainThreadCallEvent(GameSocketEvent.GameSocketConnectFail, this);
                }
            }
        }

        //异步开始接受消息
        private void asynRecive()
        {
            try
            {
                _client.BeginReceive(data, 0, data.Length, SocketFlags.None, delegate (IAsyncResult asyncResult)
                {
                    try
                    {
                        int length = _client.EndReceive(asyncResult);
                        // Zero bytes means the other end closed the connection.
                        if (length == 0)
                        {
                            toMainThreadCallEvent(GameSocketEvent.GameSocketDisconnectSuccess, this);
                            return;
                        }
                        if (OnReciveEvent != null)
                            OnReciveEvent.Invoke(data, length);
                        // Starting the next read only after the handler returns keeps the shared
                        // buffer from being overwritten mid-handler.
                        asynRecive();
                    }
                    catch (Exception)
                    {
                        toMainThreadCallEvent(GameSocketEvent.GameSocketConnectFail, this);
                    }
                }, null);
            }
            catch (Exception)
            {
                toMainThreadCallEvent(GameSocketEvent.GameSocketConnectFail, this);
            }

        }

        private void onDisconnect(IAsyncResult result)
        {
            try
            {
                _client.EndDisconnect(result);
                toMainThreadCallEvent(GameSocketEvent.GameSocketDisconnectSuccess, this);
            }
            catch (Exception)
            {
                toMainThreadCallEvent(GameSocketEvent.GameSocketConnectFail, this);
            }
        }

        /// <summary>
        /// Queues the dispatch so listeners run on Unity's main thread, not the socket thread.
        /// </summary>
        private void toMainThreadCallEvent(string key, object data)
        {
            Loom.QueueOnMainThread(() => {
                EventCenter.dispatchEvent(key, data);
            });
        }
    }
}
