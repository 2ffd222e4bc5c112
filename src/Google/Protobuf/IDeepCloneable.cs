/*
 * Declares a Clone that returns a deep copy as type T.
 */
namespace Google.Protobuf
{
    public interface IDeepCloneable<T>
    {
        T Clone();
    }
}
