/*
 * Implements IProtocol for protobuf bodies with the same framing as JsonProtocol: an 8-byte
 * header, a 4-byte body length, then the serialized message. decode parses a ProtobufGameMsg and
 * publishes it under ProtobufProtocolDecode, and sends any parse exception as ProtocolDecodeError.
 */
using GameLib.Event;
using GameLib.Utils;
using System;
using GameLib.Net.ProtobufProtocol;

namespace GameLib.Net.ClientSocket
{
    public class ProtobufProtocol : IProtocol
    {
        public long protocolHeader { get; private set; }
        public int headerLenght
        {
            get
            {
                return 8;
            }
        }
        public int bodySizeLength
        {
            get
            {
                return 4;
            }
        }

        public ProtobufProtocol()
        {
            // The same header constant as JsonProtocol.
            this.protocolHeader = 0x6a736f6e6a736f6e;
        }

        ~ProtobufProtocol()
        {
        }

        public void decode(byte[] buffer)
        {
            try
            {
                // The body arrives without its header and length, since GameClient strips both
                // before calling decode.
                ProtobufGameMsg gameMsg = ProtobufGameMsg.Parser.ParseFrom(buffer);
                EventCenter.dispatchEvent(GameSocketEvent.ProtobufProtocolDecode, gameMsg);
            }
            catch (Exception e)
            {
                EventCenter.dispatchEvent(GameSocketEvent.ProtocolDecodeError, e);
            }

        }

        public byte[] encode(object data)
        {
            Google.Protobuf.IMessage obj = data as Google.Protobuf.IMessage;
            byte[] bytes = Google.Protobuf.MessageExtensions.ToByteArray(obj);
            // Example: a 2-byte message gives a 14-byte frame (8 + 4 + 2).
            int bufferLength = headerLenght + bodySizeLength + bytes.Length;
            byte[] buffer = new byte[bufferLength];
            int index = 0;
            index = LibUtil.writeLong(buffer, index, protocolHeader);
            index = LibUtil.writeInt(buffer, index, bytes.Length);
            index = LibUtil.writeBytes(buffer, index, bytes);
            return buffer;
        }
    }
}
