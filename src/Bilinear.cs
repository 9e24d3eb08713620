/*
 * Wraps a native module built from two input widths, an output width and a bias flag. Forward
 * takes two input handles together and returns one result handle.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>Bilinear</summary>
public sealed class Bilinear : IDisposable
{
    private nint _handle;
    private Bilinear(nint handle) => _handle = handle;

    /// <summary>create bilinear</summary>
    public static Bilinear Create(long in1_features, long in2_features, long out_features, bool bias)
    {
        ThrowIfError(NativeMethods.Bilinear_create(in1_features, in2_features, out_features, bias, out var h));
        return new Bilinear(h);
    }

    /// <summary>forward bilinear</summary>
    public nint Forward(nint input1, nint input2)
    {
        ThrowIfError(NativeMethods.Bilinear_forward(_handle, input1, input2, out var r));
        return r;
    }


    /// <summary>
    /// After the first call the handle is 0, so any later Dispose call returns without calling
    /// ModuleFree.
    /// </summary>
    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
