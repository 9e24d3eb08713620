/*
 * Wraps a native module set by a probability p and an inplace flag. Each Forward call passes the
 * stored handle and the input to native code and returns the handle it writes.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>Dropout</summary>
public sealed class Dropout : IDisposable
{
    private nint _handle;
    private Dropout(nint handle) => _handle = handle;

    /// <summary>create dropout</summary>
    public static Dropout Create(double p, bool inplace)
    {
        ThrowIfError(NativeMethods.Dropout_create(p, inplace, out var h));
        return new Dropout(h);
    }

    /// <summary>forward dropout</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.Dropout_forward(_handle, input, out var r));
        return r;
    }


    /// <summary>
    /// Zeroing the handle after ModuleFree keeps a second Dispose from passing it again.
    /// </summary>
    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
