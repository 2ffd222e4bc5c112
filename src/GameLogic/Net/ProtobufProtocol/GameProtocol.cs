/*
 * Frames outgoing GameMsg objects for the socket and turns incoming bytes back into events. encode
 * writes an 8-byte protocol header, a 4-byte body length and the protobuf body; decode parses a
 * GameMsg and dispatches it under its MsgType name, or its error code under GameMsgErrorCode, and
 * reports parse failures as ProtocolDecodeError.
 */
using System;
using Google.Protobuf;
using GameLogic.Net.Protocol;
using GameLib.Net.ClientSocket;
using GameLib.Event;
using GameLib.Utils;

namespace GameLogic.Net.ProtobufProtocol
{
    public class GameProtocol : GameLib.Net.ClientSocket.IProtocol
    {
        public GameProtocol()
        {
            // Written as the first 8 bytes of every frame encode builds.
            this.protocolHeader = 7594035916263354996L;
        }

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

        ~GameProtocol()
        {
        }

        public void decode(byte[] buffer)
        {
            try
            {
                GameMsg gameMsg = GameMsg.Parser.ParseFrom(buffer);
                if (gameMsg != null)
                {
                    // Listeners subscribe under the MsgType enum name; a message with a non-zero
                    // ErrorCode never reaches them.
                    if (gameMsg.ErrorCode == 0)
                        EventCenter.dispatchEvent(gameMsg.MsgType.ToString(), gameMsg);
                    else
                        EventCenter.dispatchEvent(EventConst.GameMsgErrorCode, gameMsg.ErrorCode);
                }
                else
                    EventCenter.dispatchEvent(EventConst.ProtocolDecodeError, buffer);
            }
            catch (Exception ex)
            {
                EventCenter.dispatchEvent(EventConst.ProtocolDecodeError, ex);
            }
        }

        public byte[] encode(object data)
        {
            GameMsg gameMsg = data as GameMsg;
            byte[] byteArray = gameMsg.ToByteArray();
            // Example: a 20-byte message gives a 32-byte buffer, with the length at offset 8 and
            // the body from offset 12.
            int length = this.headerLenght + this.bodySizeLength + byteArray.Length;
            byte[] buffer = new byte[length];
            int index = 0;
            int offset = LibUtil.writeLong(buffer, index, this.protocolHeader);
            int toOffset = LibUtil.writeInt(buffer, offset, byteArray.Length);
            LibUtil.writeBytes(buffer, toOffset, byteArray);
            return buffer;
        }



    }
}
