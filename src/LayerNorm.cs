/*
 * Wraps a native normalization module built from a normalized shape array, eps and an affine flag.
 * Forward maps an input handle to a result handle.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>LayerNorm</summary>
public sealed class LayerNorm : IDisposable
{
    private nint _handle;
    private LayerNorm(nint handle) => _handle = handle;

    /// <summary>create layernorm</summary>
    public static LayerNorm Create(long[] normalized_shape, double eps, bool elementwise_affine)
    {
        // normalized_shape is sent with its length, so a shape of {4, 8} goes out as the array and
        // 2. A null array throws here.
        ThrowIfError(NativeMethods.LayerNorm_create(normalized_shape, normalized_shape.Length, eps, elementwise_affine, out var h));
        return new LayerNorm(h);
    }

    /// <summary>forward layernorm</summary>
    public nint Forward(nint input)
    {
        ThrowIfError(NativeMethods.LayerNorm_forward(_handle, input, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
