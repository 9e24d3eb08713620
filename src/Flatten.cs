/*
 * Wraps a native module built from start_dim and end_dim. Forward returns the handle of the native
 * result for each input handle.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>Flatten</summary>
public sealed class Flatten : IDisposable
{
    private nint _handle;
    private Flatten(nint handle) => _handle = handle;

    /// <summary>create flatten</summary>
    public static Flatten Create(long start_dim, long end_dim)
    {
        // Both dimensions are passed exactly as given. The wrapper does no range or order check,
        // so any rejection comes back as a nonzero status.
        ThrowIfError(NativeMethods.Flatten_create(start_dim, end_dim, out var h));
        return new Flatten(h);
    }

    /// <summary>forward flatten</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.Flatten_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
