/*
 * Wraps a native normalization module built from a feature count, eps, an optional momentum and
 * two flags. Forward returns the handle the native call writes.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>BatchNorm2d</summary>
public sealed class BatchNorm2d : IDisposable
{
    private nint _handle;
    private BatchNorm2d(nint handle) => _handle = handle;

    /// <summary>create batchnorm2d</summary>
    public static BatchNorm2d Create(long num_features, double eps, double? momentum, bool affine, bool track_running_stats)
    {
        // Momentum goes out as a value and a presence flag. Null becomes (0, false) and 0.1
        // becomes (0.1, true), so an explicit zero stays distinct from an absent momentum.
        ThrowIfError(NativeMethods.BatchNorm2d_create(num_features, eps, momentum.GetValueOrDefault(), momentum.HasValue, affine, track_running_stats, out var h));
        return new BatchNorm2d(h);
    }

    /// <summary>forward batchnorm2d</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.BatchNorm2d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
