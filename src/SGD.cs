/*
 * Owns a native SGD optimizer handle. Create fixes momentum, dampening, weight decay and the
 * Nesterov flag; the other members forward to the shared optimizer calls.
 */
namespace Scorch.Bindings;

public sealed class SGD : IDisposable
{
    private nint _handle;

    private SGD(nint handle) => _handle = handle;

    public static SGD Create(nint[] @params, double lr, double momentum, double dampening, double weight_decay, bool nesterov)
    {
        // A non-zero create status throws before any wrapper exists.
        OptimizerException.ThrowIfError(NativeMethods.SGD_create(@params, @params.Length, lr, momentum, dampening, weight_decay, nesterov, out var handle));
        return new SGD(handle);
    }

    public nint Step()
    {
        OptimizerException.ThrowIfError(NativeMethods.OptimizerStep(_handle, out var loss));
        return loss;
    }

    public void ZeroGrad()
    {
        // ZeroGrad acts on every group that the handle holds, including groups added later.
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
