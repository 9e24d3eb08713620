/*
 * Wraps a native module that Create builds with no settings. Forward returns the handle the native
 * call writes, and Dispose passes the handle to ModuleFree once.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>Identity</summary>
public sealed class Identity : IDisposable
{
    private nint _handle;
    private Identity(nint handle) => _handle = handle;

    /// <summary>create identity</summary>
    public static Identity Create()
    {
        ThrowIfError(NativeMethods.Identity_create(out var h));
        return new Identity(h);
    }

    /// <summary>forward identity</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.Identity_forward(_handle, input, out var r));
        return r;
    }


    /// <summary>
    /// Once the handle is zeroed, later Dispose calls skip ModuleFree.
    /// </summary>
    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
