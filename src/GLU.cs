/*
 * Wraps a native module set by one dimension. Forward maps an input handle to a result handle, and
 * Dispose hands the handle to ModuleFree.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>GLU</summary>
public sealed class GLU : IDisposable
{
    private nint _handle;
    private GLU(nint handle) => _handle = handle;

    /// <summary>create glu</summary>
    public static GLU Create(long dim)
    {
        // dim is passed unchecked. A rejected value shows up only as a nonzero status and a thrown
        // exception.
        ThrowIfError(NativeMethods.GLU_create(dim, out var h));
        return new GLU(h);
    }

    /// <summary>forward glu</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.GLU_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
