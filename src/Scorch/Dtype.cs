/*
 * Sbyte codes for scalar kinds and layouts; ScalarType numbering jumps from 7 to 11.
 */
namespace Scorch;

public enum ScalarType : sbyte
{
    Byte = 0,
    Char = 1,
    Short = 2,
    Int = 3,
    Long = 4,
    Half = 5,
    Float = 6,
    Double = 7,
    Bool = 11,
    QInt8 = 12,
    Undefined = -1,
}

public enum Layout : sbyte
{
    Strided = 0,
}
