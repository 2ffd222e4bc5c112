/*
 * Marks proto2 (zero) or proto3 (one) syntax; zero, proto2, is the default.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Google.Protobuf.WellKnownTypes
{
    public enum Syntax
    {
        [pbr::OriginalName("SYNTAX_PROTO2")] Proto2 = 0,
        [pbr::OriginalName("SYNTAX_PROTO3")] Proto3 = 1,
    }
}
