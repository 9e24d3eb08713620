/*
 * Holds a native module handle that Create builds from a probability and an inplace flag. Forward
 * passes input handles through it, and Dispose hands it to ModuleFree.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>AlphaDropout</summary>
public sealed class AlphaDropout : IDisposable
{
    private nint _handle;
    private AlphaDropout(nint handle) => _handle = handle;

    /// <summary>create alphadropout</summary>
    public static AlphaDropout Create(double p, bool inplace)
    {
        ThrowIfError(NativeMethods.AlphaDropout_create(p, inplace, out var h));
        return new AlphaDropout(h);
    }

    /// <summary>forward alphadropout</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.AlphaDropout_forward(_handle, input, out var r));
        return r;
    }


    /// <summary>
    /// Setting the handle to zero after ModuleFree makes a repeated Dispose return early, so the
    /// same handle is never passed twice.
    /// </summary>
    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
