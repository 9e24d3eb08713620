/*
 * Wraps a native normalization module built from a feature count, eps, momentum and two flags.
 * Forward returns a result handle, and Dispose hands the handle to ModuleFree.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>InstanceNorm1d</summary>
public sealed class InstanceNorm1d : IDisposable
{
    private nint _handle;
    private InstanceNorm1d(nint handle) => _handle = handle;

    /// <summary>create instancenorm1d</summary>
    public static InstanceNorm1d Create(long num_features, double eps, double momentum, bool affine, bool track_running_stats)
    {
        // Unlike the nullable momentum in BatchNorm1d, momentum here is a plain double. It is
        // always sent as given, with no presence flag.
        ThrowIfError(NativeMethods.InstanceNorm1d_create(num_features, eps, momentum, affine, track_running_stats, out var h));
        return new InstanceNorm1d(h);
    }

    /// <summary>forward instancenorm1d</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.InstanceNorm1d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
