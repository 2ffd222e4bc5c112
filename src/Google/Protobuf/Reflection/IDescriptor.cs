/*
 * Gives any descriptor its short name, fully qualified name and owning file.
 */
namespace Google.Protobuf.Reflection
{
    public interface IDescriptor
    {
        string Name { get; }
        string FullName { get; }
        FileDescriptor File { get; }
    }
}
