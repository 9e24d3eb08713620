/*
 * Mirrors native enums as sbyte values with explicit numbers, so each member's number must match
 * the native code.
 */
namespace Scorch.Bindings;

public enum DeviceType : sbyte
{
    CPU = 0,
    CUDA = 1,
    MKLDNN = 2,
    OPENGL = 3,
    OPENCL = 4,
    IDEEP = 5,
    HIP = 6,
    FPGA = 7,
    MAIA = 8,
    XLA = 9,
    Vulkan = 10,
    Metal = 11,
    XPU = 12,
    MPS = 13,
    Meta = 14,
    HPU = 15,
    VE = 16,
    Lazy = 17,
    IPU = 18,
    MTIA = 19,
    PrivateUse1 = 20,
    /// <summary>
    /// Each trailing count member equals the number of members before it: 21 here, and 8 and 4 in
    /// the enums below.
    /// </summary>
    COMPILE_TIME_MAX_DEVICE_TYPES = 21,
}

public enum Layout : sbyte
{
    Strided = 0,
    Sparse = 1,
    SparseCsr = 2,
    Mkldnn = 3,
    SparseCsc = 4,
    SparseBsr = 5,
    SparseBsc = 6,
    Jagged = 7,
    NumOptions = 8,
}

public enum MemoryFormat : sbyte
{
    Contiguous = 0,
    Preserve = 1,
    ChannelsLast = 2,
    ChannelsLast3d = 3,
    NumOptions = 4,
}
