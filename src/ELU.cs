/*
 * Wraps a native activation module set by alpha and an inplace flag. Forward passes input handles
 * through it, and Dispose hands the handle to ModuleFree.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>ELU</summary>
public sealed class ELU : IDisposable
{
    private nint _handle;
    private ELU(nint handle) => _handle = handle;

    /// <summary>create elu</summary>
    public static ELU Create(double alpha, bool inplace)
    {
        ThrowIfError(NativeMethods.ELU_create(alpha, inplace, out var h));
        return new ELU(h);
    }

    /// <summary>forward elu</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.ELU_forward(_handle, input, out var r));
        return r;
    }


    /// <summary>
    /// A zero handle makes Dispose return at once, so calling it twice is harmless.
    /// </summary>
    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
