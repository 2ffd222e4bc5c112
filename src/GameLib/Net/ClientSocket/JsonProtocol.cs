/*
 * Implements IProtocol for JSON bodies. encode serializes an object with JsonUtility to UTF-8 and
 * puts an 8-byte header and a 4-byte body length in front of it using LibUtil. decode turns a body
 * back into a JsonGameMsg and publishes it, or the exception it caused, through EventCenter.
 */
using GameLib.Event;
using GameLib.Utils;
using System;
using System.Text;
using UnityEngine;

namespace GameLib.Net.ClientSocket
{
    [Serializable]
    public class JsonGameMsg
    {
        /// <summary>
        /// 消息唯一码
        /// </summary>
        public int msgID;
        /// <summary>
        /// 消息实体: the body's own JSON text, read with JsonUtility.FromJson for the type its msgID
        /// names, as JsonUtility skips a field typed object.
        /// </summary>
        public string msgBody;
    }

    public class JsonProtocol : IProtocol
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
        public JsonProtocol()
        {
            // GameClient matches incoming frames against this value, so both ends must use the
            // same constant.
            this.protocolHeader = 0x6a736f6e6a736f6e;
        }

        ~JsonProtocol()
        {
        }

        public void decode(byte[] buffer)
        {
            try
            {
                string jsonString = Encoding.UTF8.GetString(buffer);
                JsonGameMsg msg = JsonUtility.FromJson<JsonGameMsg>(jsonString);
                EventCenter.dispatchEvent(GameSocketEvent.JsonProtocolDecode, msg);
            }
            catch (Exception e)
            {
                // Decode errors are published as events and are not thrown back to the receive
                // path.
                EventCenter.dispatchEvent(GameSocketEvent.ProtocolDecodeError, e);
            }

        }

        public byte[] encode(object data)
        {
            string josnStr = JsonUtility.ToJson(data);
            byte[] bytes = Encoding.UTF8.GetBytes(josnStr);
            // Example: a 10-byte JSON body gives a 22-byte buffer (8 + 4 + 10).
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
