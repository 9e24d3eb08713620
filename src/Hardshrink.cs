/*
 * Wraps a native module set by one lambda value. Forward returns the result handle for an input,
 * and Dispose passes the handle to ModuleFree once.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>Hardshrink</summary>
public sealed class Hardshrink : IDisposable
{
    private nint _handle;
    private Hardshrink(nint handle) => _handle = handle;

    /// <summary>create hardshrink</summary>
    public static Hardshrink Create(double lambda)
    {
        // lambda is sent as given. A nonzero status makes ThrowIfError throw, so Create returns no
        // wrapper.
        ThrowIfError(NativeMethods.Hardshrink_create(lambda, out var h));
        return new Hardshrink(h);
    }

    /// <summary>forward hardshrink</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.Hardshrink_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
