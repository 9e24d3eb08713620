/*
 * Wraps a native activation module set by the approximate string. Forward returns a result handle,
 * and Dispose passes the handle to ModuleFree once.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>GELU</summary>
public sealed class GELU : IDisposable
{
    private nint _handle;
    private GELU(nint handle) => _handle = handle;

    /// <summary>create gelu</summary>
    public static GELU Create(string approximate)
    {
        // The approximate string is handed straight to the native call, with no check or mapping
        // in C#.
        ThrowIfError(NativeMethods.GELU_create(approximate, out var h));
        return new GELU(h);
    }

    /// <summary>forward gelu</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.GELU_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
