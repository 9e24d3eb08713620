/*
 * Wraps a native module set by min_val, max_val and an inplace flag. Forward maps an input handle
 * to a result handle, and Dispose hands the handle to ModuleFree.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>Hardtanh</summary>
public sealed class Hardtanh : IDisposable
{
    private nint _handle;
    private Hardtanh(nint handle) => _handle = handle;

    /// <summary>create hardtanh</summary>
    public static Hardtanh Create(double min_val, double max_val, bool inplace)
    {
        // min_val and max_val are not compared here, and their order is left to native code to
        // accept or reject.
        ThrowIfError(NativeMethods.Hardtanh_create(min_val, max_val, inplace, out var h));
        return new Hardtanh(h);
    }

    /// <summary>forward hardtanh</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.Hardtanh_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
