/*
 * Wraps a native module set by a dimension and eps. A single Forward call compares two input
 * handles and returns one result handle.
 */
using static Scorch.Bindings.ModuleException;

namespace Scorch.Bindings;

/// <summary>CosineSimilarity</summary>
public sealed class CosineSimilarity : IDisposable
{
    /// <summary>
    /// Zero means there is no live module. Only Dispose sets it, because a failed Create throws
    /// before the constructor runs.
    /// </summary>
    private nint _handle;
    private CosineSimilarity(nint handle) => _handle = handle;

    /// <summary>create cosinesimilarity</summary>
    public static CosineSimilarity Create(long dim, double eps)
    {
        ThrowIfError(NativeMethods.CosineSimilarity_create(dim, eps, out var h));
        return new CosineSimilarity(h);
    }

    /// <summary>forward cosinesimilarity</summary>
    public nint Forward(nint input1, nint input2)
    {
        ThrowIfError(NativeMethods.CosineSimilarity_forward(_handle, input1, input2, out var r));
        return r;
    }


    public void Dispose()
    { if (_handle == 0) return; NativeMethods.ModuleFree(_handle); _handle = 0; }
}
