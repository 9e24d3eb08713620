/*
 * Wraps a native single-step recurrent module built from input and hidden sizes and a bias flag.
 * Forward takes an input and a hidden state and returns one result handle.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>GRUCell</summary>
public sealed class GRUCell : IDisposable
{
    private nint _handle;
    private GRUCell(nint handle) => _handle = handle;

    /// <summary>create grucell</summary>
    public static GRUCell Create(long input_size, long hidden_size, bool bias)
    {
        ThrowIfError(NativeMethods.GRUCell_create(input_size, hidden_size, bias, out var h));
        return new GRUCell(h);
    }

    /// <summary>forward grucell</summary>
    public nint Forward(nint input, nint hx)
    {
        // hx is passed exactly as given, with no check here.
        ThrowIfError(NativeMethods.GRUCell_forward(_handle, input, hx, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
