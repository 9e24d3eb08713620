/*
 * Wraps a native pooling module. Create passes three long arrays and their lengths along with the
 * flags, Forward returns a result handle, and Dispose hands the handle to ModuleFree.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>AvgPool3d</summary>
public sealed class AvgPool3d : IDisposable
{
    private nint _handle;
    private AvgPool3d(nint handle) => _handle = handle;

    /// <summary>create avgpool3d</summary>
    public static AvgPool3d Create(long[] kernel_size, long[] stride, long[] padding, bool ceil_mode, bool count_include_pad, long? divisor_override)
    {
        // GetValueOrDefault and HasValue turn the nullable divisor into a pair, so null becomes
        // (0, false) and 4 becomes (4, true). Null arrays throw before the call.
        ThrowIfError(NativeMethods.AvgPool3d_create(kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, ceil_mode, count_include_pad, divisor_override.GetValueOrDefault(), divisor_override.HasValue, out var h));
        return new AvgPool3d(h);
    }

    /// <summary>forward avgpool3d</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.AvgPool3d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
