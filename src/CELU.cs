/*
 * Wraps a native activation module set by alpha and an inplace flag. Create throws on a nonzero
 * status, Forward returns the native result handle, and Dispose hands the handle to ModuleFree
 * once.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>CELU</summary>
public sealed class CELU : IDisposable
{
    private nint _handle;
    private CELU(nint handle) => _handle = handle;

    /// <summary>create celu</summary>
    public static CELU Create(double alpha, bool inplace)
    {
        ThrowIfError(NativeMethods.CELU_create(alpha, inplace, out var h));
        return new CELU(h);
    }

    /// <summary>forward celu</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.CELU_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
