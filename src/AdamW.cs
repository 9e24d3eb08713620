/*
 * Owns one native AdamW optimizer handle, built by AdamW_create and otherwise driven through the
 * same generic optimizer calls as Adam.
 */
namespace Scorch.Bindings;

public sealed class AdamW : IDisposable
{
    private nint _handle;

    private AdamW(nint handle) => _handle = handle;

    public static AdamW Create(nint[] @params, double lr, double[] betas, double eps, double weight_decay, bool amsgrad)
    {
        // The wrapper is constructed only once the create status passes ThrowIfError.
        OptimizerException.ThrowIfError(NativeMethods.AdamW_create(@params, @params.Length, lr, betas, betas.Length, eps, weight_decay, amsgrad, out var handle));
        return new AdamW(handle);
    }

    public nint Step()
    {
        // The loss comes back as a raw nint from the native side, and nothing in this class frees
        // it.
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
