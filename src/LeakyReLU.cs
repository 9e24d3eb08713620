/*
 * Wraps a native activation module set by a negative slope and an inplace flag. Forward returns
 * the result handle, and Dispose passes the handle to ModuleFree once.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>LeakyReLU</summary>
public sealed class LeakyReLU : IDisposable
{
    private nint _handle;
    private LeakyReLU(nint handle) => _handle = handle;

    /// <summary>create leakyrelu</summary>
    public static LeakyReLU Create(double negative_slope, bool inplace)
    {
        // negative_slope is passed unchecked. A rejected value surfaces only as a nonzero status
        // and a thrown exception.
        ThrowIfError(NativeMethods.LeakyReLU_create(negative_slope, inplace, out var h));
        return new LeakyReLU(h);
    }

    /// <summary>forward leakyrelu</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.LeakyReLU_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
