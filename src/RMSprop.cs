/*
 * Owns a native RMSprop optimizer handle. Create passes its hyperparameters through unchanged; the
 * other members forward to the shared optimizer calls on that handle.
 */
namespace Scorch.Bindings;

public sealed class RMSprop : IDisposable
{
    private nint _handle;

    private RMSprop(nint handle) => _handle = handle;

    public static RMSprop Create(nint[] @params, double lr, double alpha, double eps, double weight_decay, double momentum, bool centered)
    {
        // momentum and the centered flag go to the native side as given, with no range check here.
        OptimizerException.ThrowIfError(NativeMethods.RMSprop_create(@params, @params.Length, lr, alpha, eps, weight_decay, momentum, centered, out var handle));
        return new RMSprop(handle);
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
        // A zero handle marks the object as already disposed, so repeat calls do nothing.
        if (_handle == 0) return;
        NativeMethods.OptimizerFree(_handle);
        _handle = 0;
    }
}
