/*
 * Two signed-byte fields kept in declared order by sequential layout.
 */
using System;
using System.Runtime.InteropServices;

namespace Scorch.Bindings;

[StructLayout(LayoutKind.Sequential)]
public struct ScorchDevice
{
    public sbyte Type;
    public sbyte Index;
}
