/*
 * Wraps a native pooling module. Create sends the kernel, stride and padding arrays with their
 * lengths and two flags, and Forward maps an input handle to a result handle.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>AvgPool2d</summary>
public sealed class AvgPool2d : IDisposable
{
    private nint _handle;
    private AvgPool2d(nint handle) => _handle = handle;

    /// <summary>create avgpool2d</summary>
    public static AvgPool2d Create(long[] kernel_size, long[] stride, long[] padding, bool ceil_mode, bool count_include_pad, long? divisor_override)
    {
        // A null divisor_override goes out as 0 with HasValue false, and 2 goes out as (2, true).
        // A null kernel_size, stride or padding throws here on .Length.
        ThrowIfError(NativeMethods.AvgPool2d_create(kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, ceil_mode, count_include_pad, divisor_override.GetValueOrDefault(), divisor_override.HasValue, out var h));
        return new AvgPool2d(h);
    }

    /// <summary>forward avgpool2d</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.AvgPool2d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
