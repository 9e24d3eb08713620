/*
 * Wraps a native module built from five long arrays: output size, kernel size, dilation, padding
 * and stride. Forward maps an input handle to a result handle.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>Fold</summary>
public sealed class Fold : IDisposable
{
    private nint _handle;
    private Fold(nint handle) => _handle = handle;

    /// <summary>create fold</summary>
    public static Fold Create(long[] output_size, long[] kernel_size, long[] dilation, long[] padding, long[] stride)
    {
        // Each array is sent with its own length, so their sizes need not match here. A null array
        // throws NullReferenceException before the native call.
        ThrowIfError(NativeMethods.Fold_create(output_size, output_size.Length, kernel_size, kernel_size.Length, dilation, dilation.Length, padding, padding.Length, stride, stride.Length, out var h));
        return new Fold(h);
    }

    /// <summary>forward fold</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.Fold_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
