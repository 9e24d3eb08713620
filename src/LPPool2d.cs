/*
 * Wraps a native pooling module set by a norm type, kernel and stride arrays and a ceil flag.
 * Dispose hands the handle to ModuleFree exactly once.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>LPPool2d</summary>
public sealed class LPPool2d : IDisposable
{
    private nint _handle;
    private LPPool2d(nint handle) => _handle = handle;

    /// <summary>create lppool2d</summary>
    public static LPPool2d Create(double norm_type, long[] kernel_size, long[] stride, bool ceil_mode)
    {
        // kernel_size and stride are sent with their own lengths, and a null array throws
        // NullReferenceException here.
        ThrowIfError(NativeMethods.LPPool2d_create(norm_type, kernel_size, kernel_size.Length, stride, stride.Length, ceil_mode, out var h));
        return new LPPool2d(h);
    }

    /// <summary>forward lppool2d</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.LPPool2d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
