/*
 * Wraps a native module handle. Create builds it from the layer settings and cutoffs, Forward runs
 * it on an input and a target, and Dispose passes the handle to ModuleFree once.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>AdaptiveLogSoftmaxWithLoss</summary>
public sealed class AdaptiveLogSoftmaxWithLoss : IDisposable
{
    private nint _handle;
    private AdaptiveLogSoftmaxWithLoss(nint handle) => _handle = handle;

    /// <summary>create adaptivelogsoftmaxwithloss</summary>
    public static AdaptiveLogSoftmaxWithLoss Create(long in_features, long n_classes, long[] cutoffs, double div_value, bool head_bias)
    {
        // cutoffs.Length is read before the call, so a null cutoffs array throws here. A nonzero
        // status throws before any wrapper is made, and the out handle is then dropped.
        ThrowIfError(NativeMethods.AdaptiveLogSoftmaxWithLoss_create(in_features, n_classes, cutoffs, cutoffs.Length, div_value, head_bias, out var h));
        return new AdaptiveLogSoftmaxWithLoss(h);
    }

    /// <summary>forward adaptivelogsoftmaxwithloss</summary>
    public (nint Output, double Loss) Forward(nint input, nint target)
    {
        // The native call writes both results through out parameters, and they are returned
        // together as an output handle and a loss.
        ThrowIfError(NativeMethods.AdaptiveLogSoftmaxWithLoss_forward(_handle, input, target, out var output, out var loss));
        return (output, loss);
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
