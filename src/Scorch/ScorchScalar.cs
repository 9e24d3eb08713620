/*
 * A tagged scalar: Tag sits at offset 0 and every payload field overlaps at offset 8. Writing one
 * payload overwrites the others, so only the field matching Tag holds meaningful data.
 */
using System.Runtime.InteropServices;

namespace Scorch;

[StructLayout(LayoutKind.Explicit)]
public struct ScorchScalar
{
    [FieldOffset(0)] public ScalarType Tag;

    /// <summary>
    /// Payloads start at offset 8, so an 8-byte double or long ends at byte 16.
    /// </summary>
    [FieldOffset(8)] public byte _Bool;
    [FieldOffset(8)] public double _Double;
    [FieldOffset(8)] public long _Long;
    [FieldOffset(8)] public System.Half _Half;
    [FieldOffset(8)] public float _Float;
    [FieldOffset(8)] public byte _QInt8;

    public static ScorchScalar FromBool(bool value) => new() { Tag = ScalarType.Bool, _Bool = value ? (byte)1 : (byte)0 };
    public static ScorchScalar FromDouble(double value) => new() { Tag = ScalarType.Double, _Double = value };
    public static ScorchScalar FromLong(long value) => new() { Tag = ScalarType.Long, _Long = value };
    public static ScorchScalar FromFloat(float value) => new() { Tag = ScalarType.Float, _Float = value };
    public static ScorchScalar FromQINT8(byte value) => new() { Tag = ScalarType.QInt8, _QInt8 = value };
}
