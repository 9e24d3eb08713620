/*
 * Sequential layout gives Tag, I, D and Imag separate storage, with padding after Tag.
 */
using System.Runtime.InteropServices;

namespace Scorch.Bindings;

[StructLayout(LayoutKind.Sequential)]
public struct ScorchScalar
{
    public sbyte Tag;
    public long I;
    public double D;
    public double Imag;
}
