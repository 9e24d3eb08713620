/*
 * Wraps a native normalization module set by a feature count, eps, an optional momentum and two
 * flags. Forward maps an input handle to a result handle, and Dispose hands the handle to
 * ModuleFree.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>BatchNorm1d</summary>
public sealed class BatchNorm1d : IDisposable
{
    private nint _handle;
    private BatchNorm1d(nint handle) => _handle = handle;

    /// <summary>create batchnorm1d</summary>
    public static BatchNorm1d Create(long num_features, double eps, double? momentum, bool affine, bool track_running_stats)
    {
        // A null momentum is sent as 0 with its flag false, which keeps it apart from an explicit
        // 0.0, sent as (0.0, true).
        ThrowIfError(NativeMethods.BatchNorm1d_create(num_features, eps, momentum.GetValueOrDefault(), momentum.HasValue, affine, track_running_stats, out var h));
        return new BatchNorm1d(h);
    }

    /// <summary>forward batchnorm1d</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.BatchNorm1d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
