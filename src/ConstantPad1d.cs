/*
 * Wraps a native padding module. Create passes the padding array, its length and a fill value, and
 * Forward returns the handle of the result.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>ConstantPad1d</summary>
public sealed class ConstantPad1d : IDisposable
{
    private nint _handle;
    private ConstantPad1d(nint handle) => _handle = handle;

    /// <summary>create constantpad1d</summary>
    public static ConstantPad1d Create(long[] padding, double value)
    {
        // A null padding array throws NullReferenceException on .Length before the native call is
        // made.
        ThrowIfError(NativeMethods.ConstantPad1d_create(padding, padding.Length, value, out var h));
        return new ConstantPad1d(h);
    }

    /// <summary>forward constantpad1d</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.ConstantPad1d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
