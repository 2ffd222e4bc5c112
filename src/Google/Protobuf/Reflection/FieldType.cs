/*
 * Lists the field types a protobuf descriptor can report, numbered from Double at 0 through Enum
 * at 17.
 */
namespace Google.Protobuf.Reflection
{
    public enum FieldType
    {
        Double = 0,
        Float = 1,
        Int64 = 2,
        UInt64 = 3,
        Int32 = 4,
        Fixed64 = 5,
        Fixed32 = 6,
        Bool = 7,
        String = 8,
        Group = 9,
        Message = 10,
        Bytes = 11,
        UInt32 = 12,
        SFixed32 = 13,
        SFixed64 = 14,
        SInt32 = 15,
        SInt64 = 16,
        Enum = 17,
    }
}
