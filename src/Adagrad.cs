/*
 * Wraps a native Adagrad optimizer in an owned handle. Create builds it from parameter handles and
 * hyperparameters; Step, ZeroGrad and AddParamGroup forward to optimizer calls that other classes
 * share; Dispose frees it.
 */
namespace Scorch.Bindings;

public sealed class Adagrad : IDisposable
{
    private nint _handle;

    private Adagrad(nint handle) => _handle = handle;

    public static Adagrad Create(nint[] @params, double lr, double lr_decay, double weight_decay, double initial_accumulator_value, double eps)
    {
        // The handle is wrapped only after ThrowIfError returns, so a failed create produces no
        // Adagrad object.
        OptimizerException.ThrowIfError(NativeMethods.Adagrad_create(@params, @params.Length, lr, lr_decay, weight_decay, initial_accumulator_value, eps, out var handle));
        return new Adagrad(handle);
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
