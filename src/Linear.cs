/*
 * Holds a native module handle from Create, runs inputs through it in Forward, and passes it to
 * ModuleFree once in Dispose.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>Linear module (fully connected layer)</summary>
public sealed class Linear : IDisposable
{
    private nint _handle;
    private Linear(nint handle) => _handle = handle;

    /// <summary>Create a Linear module</summary>
    public static Linear Create(long in_features, long out_features, bool bias)
    {
        // A nonzero status throws before the constructor runs, so a failed create never leaves a
        // wrapper behind.
        ThrowIfError(NativeMethods.Linear_create(in_features, out_features, bias, out var h));
        return new Linear(h);
    }

    /// <summary>Applies linear transform: y = x*W^T + bias</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.Linear_forward(_handle, input, out var r));
        return r;
    }


    /// <summary>
    /// Zeroing the handle after ModuleFree makes a second Dispose a no-op.
    /// </summary>
    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
