/*
 * Wraps a native module built from a size, alpha, beta and an integer k. Forward turns an input
 * handle into a result handle through the native call.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>CrossMapLRN2d</summary>
public sealed class CrossMapLRN2d : IDisposable
{
    private nint _handle;
    private CrossMapLRN2d(nint handle) => _handle = handle;

    /// <summary>create crossmaplrn2d</summary>
    public static CrossMapLRN2d Create(long size, double alpha, double beta, long k)
    {
        // k is a long here, unlike alpha and beta, and it is passed to native code with no
        // conversion or range check.
        ThrowIfError(NativeMethods.CrossMapLRN2d_create(size, alpha, beta, k, out var h));
        return new CrossMapLRN2d(h);
    }

    /// <summary>forward crossmaplrn2d</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.CrossMapLRN2d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
