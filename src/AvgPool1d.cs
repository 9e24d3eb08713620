/*
 * Wraps a native pooling module. Create passes the kernel, stride and padding arrays, each with
 * its length, plus two flags, and Forward returns the result handle the native call writes.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>AvgPool1d</summary>
public sealed class AvgPool1d : IDisposable
{
    private nint _handle;
    private AvgPool1d(nint handle) => _handle = handle;

    /// <summary>create avgpool1d</summary>
    public static AvgPool1d Create(long[] kernel_size, long[] stride, long[] padding, bool ceil_mode, bool count_include_pad, long? divisor_override)
    {
        // The optional divisor is split into a value and a presence flag, so null sends (0, false)
        // and 3 sends (3, true). Any null array throws on .Length before the native call.
        ThrowIfError(NativeMethods.AvgPool1d_create(kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, ceil_mode, count_include_pad, divisor_override.GetValueOrDefault(), divisor_override.HasValue, out var h));
        return new AvgPool1d(h);
    }

    /// <summary>forward avgpool1d</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.AvgPool1d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
