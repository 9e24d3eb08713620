/*
 * Wraps a native dropout module set by p and an inplace flag. Forward maps an input handle to a
 * result handle, and Dispose hands the handle to ModuleFree once.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>Dropout3d</summary>
public sealed class Dropout3d : IDisposable
{
    private nint _handle;
    private Dropout3d(nint handle) => _handle = handle;

    /// <summary>create dropout3d</summary>
    public static Dropout3d Create(double p, bool inplace)
    {
        // The settings pass through unchecked. A nonzero status makes ThrowIfError throw, so no
        // wrapper is returned.
        ThrowIfError(NativeMethods.Dropout3d_create(p, inplace, out var h));
        return new Dropout3d(h);
    }

    /// <summary>forward dropout3d</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.Dropout3d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
