/*
 * Wraps a native normalization module built from a group count, a channel count, eps and an affine
 * flag. Forward maps input handles to result handles.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>GroupNorm</summary>
public sealed class GroupNorm : IDisposable
{
    private nint _handle;
    private GroupNorm(nint handle) => _handle = handle;

    /// <summary>create groupnorm</summary>
    public static GroupNorm Create(long num_groups, long num_channels, double eps, bool affine)
    {
        // The group and channel counts go out unchecked, so any mismatch is reported only through
        // the status.
        ThrowIfError(NativeMethods.GroupNorm_create(num_groups, num_channels, eps, affine, out var h));
        return new GroupNorm(h);
    }

    /// <summary>forward groupnorm</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.GroupNorm_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
