/*
 * Single zero-valued member NULL_VALUE, the well-known type's representation of JSON null.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Google.Protobuf.WellKnownTypes
{
    public enum NullValue
    {
        [pbr::OriginalName("NULL_VALUE")] NullValue = 0,
    }
}
