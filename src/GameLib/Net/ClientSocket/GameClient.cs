/*
 * Frames a TCP byte stream into messages for one IProtocol and moves decoding onto Unity's main
 * thread. GameSocket calls OnRecive with each chunk from its own receive thread. The bytes collect
 * in _receiveBuffer, which is scanned for the protocol header, a big-endian body length and then
 * the body, and each complete body is queued through Loom for protocol.decode. A partial frame is
 * moved to the start of the buffer to wait for more bytes. protocol must be set before
 * startConnect, because the header and length sizes are read from it only there.
 */
using GameLib.Event;
using System;
using System.IO;
using System.Net;
using GameLib.Utils;
using GameLib.Net.ClientSocket;

namespace GameLib.Net.ClientSocket
{
    /// <summary>
    /// socket客户端
    /// </summary>
    public class GameClient : Singleton<GameClient>
    {
        private MemoryStream _receiveBuffer;
        private GameSocket _sock;
        private byte[] _headerBytes;
        private byte[] _bodyLengthBytes;
        /// <summary>
        /// Only the initial capacity, read once in the constructor; the stream grows past it as
        /// needed.
        /// </summary>
        public int receiveBufferCapacity = 4096;

        /// <summary>
        /// 解析协议
        /// </summary>
        public IProtocol protocol;

        public GameClient()
        {
            _receiveBuffer = new MemoryStream(receiveBufferCapacity);
            _sock = new GameSocket();
            _sock.OnConnectEvent = OnConnect;
            _sock.OnReciveEvent = OnRecive;
            _sock.OnSendEvent = OnSend;
        }

        ~GameClient()
        {
            _sock.OnReciveEvent = null;
            _sock.OnConnectEvent = null;
            _sock.OnSendEvent = null;
            _sock = null;
            _receiveBuffer.Dispose();
            _receiveBuffer = null;
            protocol = null;
            _bodyLengthBytes = null;
            _headerBytes = null;
        }

        private void OnConnect()
        {
            toMainThreadCallEvent(GameSocketEvent.GameSocketConnectSuccess);
        }
        private void OnRecive(byte[] bytes, int length)
        {
            try
            {
                _receiveBuffer.Write(bytes, 0, length);
                // Write leaves Position at the end, so scanning restarts from the oldest byte
                // kept.
                _receiveBuffer.Position = 0;
                long l = _receiveBuffer.Length - _receiveBuffer.Position;
                while (l >= _headerBytes.Length)
                {
                    _receiveBuffer.Read(_headerBytes, 0, _headerBytes.Length);
                    // Read followed by a rewind works as a peek, leaving Position at the possible
                    // start of a frame.
                    _receiveBuffer.Position -= _headerBytes.Length;
                    //长度不是这个协议的协议头
                    long head = IPAddress.NetworkToHostOrder(BitConverter.ToInt64(_headerBytes, 0));
                    // The 8 header bytes are read big-endian and compared with the protocol's
                    // constant.
                    if (head == protocol.protocolHeader)
                    {
                        _receiveBuffer.Position += _headerBytes.Length;
                        // The header has arrived but the length field has not, so rewind to the
                        // frame start and wait.
                        if (_receiveBuffer.Length - _receiveBuffer.Position < _bodyLengthBytes.Length)
                        {
                            _receiveBuffer.Position -= _headerBytes.Length;
                            break;
                        }
                        _receiveBuffer.Read(_bodyLengthBytes, 0, _bodyLengthBytes.Length);
                        // Big-endian length. Example: bytes 00 00 00 05 give a 5-byte body.
                        int bodyLen = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(_bodyLengthBytes, 0));
                        //当前长度是否包含了收到的字节数组的长度
                        if (_receiveBuffer.Length - _receiveBuffer.Position >= bodyLen)
                        {
                            byte[] data = new byte[bodyLen];
                            _receiveBuffer.Read(data, 0, data.Length);
                            l = _receiveBuffer.Length - _receiveBuffer.Position;
                            toMainThreadCallDecode(data);
                        }
                        else{
                            // The body is incomplete, so rewind past both the length and the
                            // header so the next call sees the whole frame.
                            _receiveBuffer.Position -= _bodyLengthBytes.Length;
                            _receiveBuffer.Position -= _headerBytes.Length;
                            break;
                        }
                    }
                    else
                    {
                        // Skips a single byte to find the header again in a stream that is out of
                        // step.
                        _receiveBuffer.Position++;
                        l = _receiveBuffer.Length - _receiveBuffer.Position;
                    }
                }
                // Keeps only the unconsumed tail. Example: 30 bytes holding one 20-byte frame (8 +
                // 4 + 8) leave 10 bytes, which become the new buffer.
                l = _receiveBuffer.Length - _receiveBuffer.Position;
                byte[] bufferData = new byte[l];
                _receiveBuffer.Read(bufferData, 0, bufferData.Length);
                _receiveBuffer.Position = 0;
                _receiveBuffer.SetLength(0);
                _receiveBuffer.Write(bufferData, 0, bufferData.Length);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void OnSend(int lenght)
        {

        }

        public void startConnect(string ip, int port)
        {
            if (protocol == null)
            {
                throw new Exception("解析协议不能为空");
            }
            // These arrays are sized from the protocol in use at this point, and OnRecive relies
            // on them being set.
            _headerBytes = new byte[this.protocol.headerLenght];
            _bodyLengthBytes = new byte[this.protocol.bodySizeLength];
            // Bytes left from an earlier connection are not part of the new stream.
            _receiveBuffer.SetLength(0);
            _sock.connect(ip, port);
        }

        public void stop()
        {
            _sock.close();
        }

        public void sendMsg(object obj)
        {
            // The encoded bytes already include the header and length, so they go to the socket
            // unchanged.
            byte[] bytes = protocol.encode(obj);
            _sock.sendMsg(bytes);
        }

        private void toMainThreadCallEvent(string key, object data = null)
        {
            // Socket callbacks run off the main thread, so events are queued to run on Unity's
            // main thread.
            Loom.QueueOnMainThread(() => {
                EventCenter.dispatchEvent(key, data);
            });
        }

        private void toMainThreadCallDecode(byte[] data)
        {
            Loom.QueueOnMainThread(() => {
                protocol.decode(data);
            });
        }
    }
}
