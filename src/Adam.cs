/*
 * Owns one native Adam optimizer handle. Only creation is Adam-specific; stepping, gradient
 * zeroing, group adding and freeing use the generic optimizer calls.
 */
namespace Scorch.Bindings;

public sealed class Adam : IDisposable
{
    private nint _handle;

    private Adam(nint handle) => _handle = handle;

    public static Adam Create(nint[] @params, double lr, double[] betas, double eps, double weight_decay, bool amsgrad)
    {
        // betas goes over with its own length, and no element count is checked here.
        OptimizerException.ThrowIfError(NativeMethods.Adam_create(@params, @params.Length, lr, betas, betas.Length, eps, weight_decay, amsgrad, out var handle));
        return new Adam(handle);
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
        // Zeroing the handle after the free makes a second Dispose return early instead of freeing
        // it twice.
        _handle = 0;
    }
}
