/*
 * Wraps a native dropout module built from p and an inplace flag. Create throws on a nonzero
 * status, and Forward returns the result handle written by the native call.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>Dropout2d</summary>
public sealed class Dropout2d : IDisposable
{
    private nint _handle;
    private Dropout2d(nint handle) => _handle = handle;

    /// <summary>create dropout2d</summary>
    public static Dropout2d Create(double p, bool inplace)
    {
        ThrowIfError(NativeMethods.Dropout2d_create(p, inplace, out var h));
        return new Dropout2d(h);
    }

    /// <summary>forward dropout2d</summary>
    public nint Forward(nint input)
    {
        // Nothing in the wrapper checks p. Any range rule is left to native code, which reports
        // failure through the status.
        ThrowIfError(NativeMethods.Dropout2d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
