/*
 * Wraps a native dropout module built from p and an inplace flag. Forward returns the native
 * result handle, and Dispose passes the handle to ModuleFree once.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>FeatureAlphaDropout</summary>
public sealed class FeatureAlphaDropout : IDisposable
{
    private nint _handle;
    private FeatureAlphaDropout(nint handle) => _handle = handle;

    /// <summary>create featurealphadropout</summary>
    public static FeatureAlphaDropout Create(double p, bool inplace)
    {
        // If the status is nonzero, ThrowIfError throws before the constructor runs, so no wrapper
        // ever holds a handle from a failed create.
        ThrowIfError(NativeMethods.FeatureAlphaDropout_create(p, inplace, out var h));
        return new FeatureAlphaDropout(h);
    }

    /// <summary>forward featurealphadropout</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.FeatureAlphaDropout_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
