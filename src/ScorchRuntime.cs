/*
 * Frees a tensor handle or returns its gradient handle, throwing ScorchException on a non-zero
 * status.
 */
namespace Scorch.Bindings;

public static class ScorchRuntime
{
    public static void FreeTensor(nint tensor)
    {
        ScorchException.ThrowIfError(NativeMethods.TensorFree(tensor));
    }

    public static nint Grad(nint tensor)
    {
        ScorchException.ThrowIfError(NativeMethods.TensorGrad(tensor, out var grad));
        return grad;
    }
}
