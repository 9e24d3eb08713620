/*
 * Wraps a native pooling module built from a kernel size, an optional output size or ratio, and a
 * _random_samples handle. Dispose passes the module handle to ModuleFree once.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>FractionalMaxPool3d</summary>
public sealed class FractionalMaxPool3d : IDisposable
{
    private nint _handle;
    private FractionalMaxPool3d(nint handle) => _handle = handle;

    /// <summary>create fractionalmaxpool3d</summary>
    public static FractionalMaxPool3d Create(long[] kernel_size, long[] output_size, double[] output_ratio, nint _random_samples)
    {
        // A null output_size or output_ratio is passed along with length 0 instead of throwing.
        // kernel_size has no such guard, and _random_samples goes through as a raw nint.
        ThrowIfError(NativeMethods.FractionalMaxPool3d_create(kernel_size, kernel_size.Length, output_size, output_size != null ? output_size.Length : 0, output_ratio, output_ratio != null ? output_ratio.Length : 0, _random_samples, out var h));
        return new FractionalMaxPool3d(h);
    }

    /// <summary>forward fractionalmaxpool3d</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.FractionalMaxPool3d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
