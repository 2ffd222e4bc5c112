/*
 * Reads, writes and clears the field described by Descriptor on a message passed in.
 */
namespace Google.Protobuf.Reflection
{
    public interface IFieldAccessor
    {
        FieldDescriptor Descriptor { get; }
        void Clear(IMessage message);
        object GetValue(IMessage message);
        void SetValue(IMessage message, object value);
    }
}
