/*
 * Wraps a native recurrent module built from sizes, a layer count, flags and a dropout rate.
 * Forward takes an input and a hidden-state handle and returns two handles.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>GRU</summary>
public sealed class GRU : IDisposable
{
    private nint _handle;
    private GRU(nint handle) => _handle = handle;

    /// <summary>create gru</summary>
    public static GRU Create(long input_size, long hidden_size, long num_layers, bool bias, bool batch_first, double dropout, bool bidirectional)
    {
        ThrowIfError(NativeMethods.GRU_create(input_size, hidden_size, num_layers, bias, batch_first, dropout, bidirectional, out var h));
        return new GRU(h);
    }

    /// <summary>forward gru</summary>
    public (nint Output, nint Hn) Forward(nint input, nint hx)
    {
        // The native call writes both the output and the final hidden state through out
        // parameters, and they are returned as the tuple (Output, Hn).
        ThrowIfError(NativeMethods.GRU_forward(_handle, input, hx, out var output, out var hN));
        return (output, hN);
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
