/*
 * Wraps a native normalization module. Create takes a feature count, eps, a required momentum and
 * two flags, and Forward maps an input handle to a result handle.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>InstanceNorm2d</summary>
public sealed class InstanceNorm2d : IDisposable
{
    private nint _handle;
    private InstanceNorm2d(nint handle) => _handle = handle;

    /// <summary>create instancenorm2d</summary>
    public static InstanceNorm2d Create(long num_features, double eps, double momentum, bool affine, bool track_running_stats)
    {
        // Momentum cannot be null here, so it goes out as a single value with no presence flag
        // beside it.
        ThrowIfError(NativeMethods.InstanceNorm2d_create(num_features, eps, momentum, affine, track_running_stats, out var h));
        return new InstanceNorm2d(h);
    }

    /// <summary>forward instancenorm2d</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.InstanceNorm2d_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
