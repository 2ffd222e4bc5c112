/*
 * Lets a message replace the default diagnostic text with its own string.
 */
namespace Google.Protobuf
{
    public interface ICustomDiagnosticMessage : IMessage
    {
        string ToDiagnosticString();
    }
}
