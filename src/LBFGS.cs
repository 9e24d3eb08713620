/*
 * Owns a native L-BFGS optimizer handle. Creation takes the iteration, tolerance, history and
 * line-search settings; stepping, gradient zeroing, group adding and freeing go through the shared
 * optimizer calls.
 */
namespace Scorch.Bindings;

public sealed class LBFGS : IDisposable
{
    private nint _handle;

    private LBFGS(nint handle) => _handle = handle;

    public static LBFGS Create(nint[] @params, double lr, long max_iter, long? max_eval, double tolerance_grad, double tolerance_change, long history_size, string? line_search_fn)
    {
        // A null max_eval is sent as value 0 with a false flag, and 25 as 25 with true. A real 0
        // is then still distinct from an absent value. line_search_fn may be null and is passed on
        // as given.
        OptimizerException.ThrowIfError(NativeMethods.LBFGS_create(@params, @params.Length, lr, max_iter, max_eval ?? 0, max_eval.HasValue, tolerance_grad, tolerance_change, history_size, line_search_fn, out var handle));
        return new LBFGS(handle);
    }

    public nint Step()
    {
        OptimizerException.ThrowIfError(NativeMethods.OptimizerStep(_handle, out var loss));
        return loss;
    }

    public void ZeroGrad()
    {
        OptimizerException.ThrowIfError(NativeMethods.OptimizerZeroGrad(_handle));
    }

    public void AddParamGroup(nint[] @params)
    {
        OptimizerException.ThrowIfError(NativeMethods.OptimizerAddParamGroup(_handle, @params, @params.Length));
    }

    public void Dispose()
    {
        if (_handle == 0) return;
        NativeMethods.OptimizerFree(_handle);
        _handle = 0;
    }
}
