/*
 * Wraps a native padding module built from a padding array and a fill value. Forward returns the
 * handle the native call writes for a given input.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>ConstantPad2d</summary>
public sealed class ConstantPad2d : IDisposable
{
    private nint _handle;
    private ConstantPad2d(nint handle) => _handle = handle;

    /// <summary>create constantpad2d</summary>
    public static ConstantPad2d Create(long[] padding, double value)
    {
        // The array length is read here and sent along, so a null padding array throws before any
        // native work.
        ThrowIfError(NativeMethods.ConstantPad2d_create(padding, padding.Length, value, out var h));
        return new ConstantPad2d(h);
    }

    /// <summary>forward constantpad2d</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.ConstantPad2d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
