/*
 * Describes a socket protocol by its header value, header length and body-size length, with decode
 * from bytes and encode from an object.
 */
namespace GameLib.Net.ClientSocket
{
    public interface IProtocol
    {
        long protocolHeader { get; }
        int headerLenght { get; }
        int bodySizeLength { get; }
        void decode(byte[] buffer);
        byte[] encode(object data);
    }
}
