/*
 * Wraps native neural-network modules in small disposable C# classes, one class per module kind,
 * each holding an opaque native handle. Every class follows the same path. A static Create
 * forwards its arguments to a matching native create function and passes the returned status to
 * ModuleException.ThrowIfError. Only then does it build the wrapper around the handle written to
 * the out parameter. Forward hands the stored handle and the input pointers to the matching native
 * forward call, checks the status the same way and returns the raw output pointer. Dispose
 * releases the handle through the shared NativeMethods.ModuleFree and then zeroes it.
 */
namespace Scorch.Bindings;

/// <summary>
/// The class is sealed and has a private constructor, so Create is the only way to get an instance,
/// and each instance holds one native module handle until Dispose runs.
/// </summary>
public sealed class LocalResponseNorm : IDisposable
{
    /// <summary>
    /// Native module handle. IntPtr.Zero marks an instance that has been disposed, and Dispose uses
    /// that value as its already-released test.
    /// </summary>
    private IntPtr _handle;
    private LocalResponseNorm(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// The four values go to the native side unchanged and in this order, so size, alpha, beta and
    /// k must line up with the native parameter order. No range checks happen here.
    /// </summary>
    public static LocalResponseNorm Create(long size, double alpha, double beta, double k)
    {
        // If ThrowIfError throws, the constructor below is never reached, so no wrapper exists for
        // the caller to dispose.
        ModuleException.ThrowIfError(NativeMethods.LocalResponseNorm_create(size, alpha, beta, k, out var handle));
        return new LocalResponseNorm(handle);
    }

    /// <summary>
    /// Passes the stored handle and the caller's input pointer straight through and returns the
    /// pointer the native call wrote to result. This method does not check _handle, so after
    /// Dispose it sends IntPtr.Zero to the native call.
    /// </summary>
    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.LocalResponseNorm_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        // The early return makes Dispose idempotent: the first call frees and zeroes the handle,
        // and later calls see zero and skip the free.
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        // Zeroing after the free is what lets the check above catch a repeated Dispose. Without
        // it, a second call would pass the same pointer to ModuleFree again.
        _handle = IntPtr.Zero;
    }
}

public sealed class LogSigmoid : IDisposable
{
    private IntPtr _handle;
    private LogSigmoid(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// Takes no settings. The native create only writes the handle, so the status checked by
    /// ThrowIfError is the only failure path here.
    /// </summary>
    public static LogSigmoid Create()
    {
        ModuleException.ThrowIfError(NativeMethods.LogSigmoid_create(out var handle));
        return new LogSigmoid(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.LogSigmoid_forward(_handle, input, out var result)); return result; }

    /// <summary>
    /// Uses the same ModuleFree as every other wrapper here, so release does not depend on the
    /// module kind.
    /// </summary>
    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class LogSoftmax : IDisposable
{
    private IntPtr _handle;
    private LogSoftmax(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// dim is forwarded as a 64-bit long with no check against any tensor rank here. Any such check
    /// is left to native code.
    /// </summary>
    public static LogSoftmax Create(long dim)
    {
        ModuleException.ThrowIfError(NativeMethods.LogSoftmax_create(dim, out var handle));
        return new LogSoftmax(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.LogSoftmax_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class MaxPool1d : IDisposable
{
    private IntPtr _handle;
    private MaxPool1d(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// Each array is sent with its own Length as a separate count, so the four arrays may differ in
    /// length. For example, kernel_size {3}, stride {2}, padding {0}, dilation {1} sends counts 1,
    /// 1, 1, 1. An empty array sends count 0. A null array throws NullReferenceException when its
    /// Length is read, before the native call is made.
    /// </summary>
    public static MaxPool1d Create(long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        // The argument order is kernel_size, stride, padding, dilation, then ceil_mode. Unfold
        // further down uses a different order, so moving calls between them requires reordering.
        ModuleException.ThrowIfError(NativeMethods.MaxPool1d_create(kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out var handle));
        return new MaxPool1d(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.MaxPool1d_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class MaxPool2d : IDisposable
{
    private IntPtr _handle;
    private MaxPool2d(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// Array handling matches MaxPool1d, and nothing here ties the array lengths to two dimensions.
    /// For example, kernel_size {2, 2} with stride {2} sends counts 2 and 1, and any mismatch is
    /// left to the native create.
    /// </summary>
    public static MaxPool2d Create(long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        ModuleException.ThrowIfError(NativeMethods.MaxPool2d_create(kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out var handle));
        return new MaxPool2d(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.MaxPool2d_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class MaxPool3d : IDisposable
{
    private IntPtr _handle;
    private MaxPool3d(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// Differs from the 1d and 2d wrappers only in the native entry points it calls. The dimension
    /// count is carried solely by which native create is used, not by any check on the arrays.
    /// </summary>
    public static MaxPool3d Create(long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        ModuleException.ThrowIfError(NativeMethods.MaxPool3d_create(kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out var handle));
        return new MaxPool3d(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.MaxPool3d_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class Mish : IDisposable
{
    private IntPtr _handle;
    private Mish(IntPtr handle) { _handle = handle; }

    public static Mish Create()
    {
        ModuleException.ThrowIfError(NativeMethods.Mish_create(out var handle));
        return new Mish(handle);
    }

    /// <summary>
    /// The output is a pointer taken from the out parameter. This wrapper does not store or free
    /// it.
    /// </summary>
    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.Mish_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class MultiheadAttention : IDisposable
{
    private IntPtr _handle;
    private MultiheadAttention(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// The eight settings are forwarded in declaration order. kdim and vdim are plain longs with no
    /// default or substitution here, so whatever the caller passes, including zero, reaches the
    /// native create as given.
    /// </summary>
    public static MultiheadAttention Create(long embed_dim, long num_heads, double dropout, bool bias, bool add_bias_kv, bool add_zero_attn, long kdim, long vdim)
    {
        ModuleException.ThrowIfError(NativeMethods.MultiheadAttention_create(embed_dim, num_heads, dropout, bias, add_bias_kv, add_zero_attn, kdim, vdim, out var handle));
        return new MultiheadAttention(handle);
    }

    /// <summary>
    /// This is the only Forward here with two outputs: the native call writes both result and
    /// attn_weights, and both are returned as a tuple. key_padding_mask and attn_mask are raw
    /// pointers passed through as given, so IntPtr.Zero reaches the native side unchanged.
    /// need_weights and average_attn_weights are forwarded as bools, and what attn_weights holds in
    /// each case is decided entirely by native code.
    /// </summary>
    public (IntPtr result, IntPtr attn_weights) Forward(IntPtr query, IntPtr key, IntPtr value, IntPtr key_padding_mask, bool need_weights, IntPtr attn_mask, bool average_attn_weights) { ModuleException.ThrowIfError(NativeMethods.MultiheadAttention_forward(_handle, query, key, value, key_padding_mask, need_weights, attn_mask, average_attn_weights, out var result, out var attn_weights)); return (result, attn_weights); }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class PReLU : IDisposable
{
    private IntPtr _handle;
    private PReLU(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// num_parameters and init pass through as long and double with no validation, so a zero or
    /// negative count reaches the native create unchanged.
    /// </summary>
    public static PReLU Create(long num_parameters, double init)
    {
        ModuleException.ThrowIfError(NativeMethods.PReLU_create(num_parameters, init, out var handle));
        return new PReLU(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.PReLU_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class PairwiseDistance : IDisposable
{
    private IntPtr _handle;
    private PairwiseDistance(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// p, eps and keepdim are fixed at creation. The class has no setter, so changing them means
    /// creating and disposing a separate instance.
    /// </summary>
    public static PairwiseDistance Create(double p, double eps, bool keepdim)
    {
        ModuleException.ThrowIfError(NativeMethods.PairwiseDistance_create(p, eps, keepdim, out var handle));
        return new PairwiseDistance(handle);
    }

    /// <summary>
    /// The two input pointers are passed in the order received. The wrapper does not compare their
    /// shapes or check either for zero.
    /// </summary>
    public IntPtr Forward(IntPtr input1, IntPtr input2) { ModuleException.ThrowIfError(NativeMethods.PairwiseDistance_forward(_handle, input1, input2, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class PixelShuffle : IDisposable
{
    private IntPtr _handle;
    private PixelShuffle(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// upscale_factor is a long with no positivity check here, so 0 or a negative value is sent to
    /// the native create as is.
    /// </summary>
    public static PixelShuffle Create(long upscale_factor)
    {
        ModuleException.ThrowIfError(NativeMethods.PixelShuffle_create(upscale_factor, out var handle));
        return new PixelShuffle(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.PixelShuffle_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class PixelUnshuffle : IDisposable
{
    private IntPtr _handle;
    private PixelUnshuffle(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// Mirrors PixelShuffle with downscale_factor. The two wrappers share no state, and each holds
    /// its own native handle.
    /// </summary>
    public static PixelUnshuffle Create(long downscale_factor)
    {
        ModuleException.ThrowIfError(NativeMethods.PixelUnshuffle_create(downscale_factor, out var handle));
        return new PixelUnshuffle(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.PixelUnshuffle_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class RReLU : IDisposable
{
    private IntPtr _handle;
    private RReLU(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// lower and upper are not compared here, so a call with lower greater than upper reaches the
    /// native create unchanged.
    /// </summary>
    public static RReLU Create(double lower, double upper, bool inplace)
    {
        ModuleException.ThrowIfError(NativeMethods.RReLU_create(lower, upper, inplace, out var handle));
        return new RReLU(handle);
    }

    /// <summary>
    /// inplace is only a creation flag. Forward looks the same either way and returns the pointer
    /// written to result, which this code does not compare with input.
    /// </summary>
    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.RReLU_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class ReLU : IDisposable
{
    private IntPtr _handle;
    private ReLU(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// Only the inplace flag is configurable, and it stays fixed for the life of the handle because
    /// nothing here changes it after creation.
    /// </summary>
    public static ReLU Create(bool inplace)
    {
        ModuleException.ThrowIfError(NativeMethods.ReLU_create(inplace, out var handle));
        return new ReLU(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.ReLU_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class ReLU6 : IDisposable
{
    private IntPtr _handle;
    private ReLU6(IntPtr handle) { _handle = handle; }

    public static ReLU6 Create(bool inplace)
    {
        ModuleException.ThrowIfError(NativeMethods.ReLU6_create(inplace, out var handle));
        return new ReLU6(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.ReLU6_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class ReflectionPad1d : IDisposable
{
    private IntPtr _handle;
    private ReflectionPad1d(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// padding is sent with its length, so {1, 2} sends count 2. This wrapper does not require an
    /// even count or tie the count to the dimension, so {3} is also sent, with count 1.
    /// </summary>
    public static ReflectionPad1d Create(long[] padding)
    {
        ModuleException.ThrowIfError(NativeMethods.ReflectionPad1d_create(padding, padding.Length, out var handle));
        return new ReflectionPad1d(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.ReflectionPad1d_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class ReflectionPad2d : IDisposable
{
    private IntPtr _handle;
    private ReflectionPad2d(IntPtr handle) { _handle = handle; }

    public static ReflectionPad2d Create(long[] padding)
    {
        ModuleException.ThrowIfError(NativeMethods.ReflectionPad2d_create(padding, padding.Length, out var handle));
        return new ReflectionPad2d(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.ReflectionPad2d_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class ReflectionPad3d : IDisposable
{
    private IntPtr _handle;
    private ReflectionPad3d(IntPtr handle) { _handle = handle; }

    public static ReflectionPad3d Create(long[] padding)
    {
        ModuleException.ThrowIfError(NativeMethods.ReflectionPad3d_create(padding, padding.Length, out var handle));
        return new ReflectionPad3d(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.ReflectionPad3d_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class ReplicationPad1d : IDisposable
{
    private IntPtr _handle;
    private ReplicationPad1d(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// Create has the same shape as in the reflection pads but calls a distinct native entry point.
    /// The pad kind is chosen solely by which NativeMethods function is called.
    /// </summary>
    public static ReplicationPad1d Create(long[] padding)
    {
        ModuleException.ThrowIfError(NativeMethods.ReplicationPad1d_create(padding, padding.Length, out var handle));
        return new ReplicationPad1d(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.ReplicationPad1d_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class ReplicationPad2d : IDisposable
{
    private IntPtr _handle;
    private ReplicationPad2d(IntPtr handle) { _handle = handle; }

    public static ReplicationPad2d Create(long[] padding)
    {
        ModuleException.ThrowIfError(NativeMethods.ReplicationPad2d_create(padding, padding.Length, out var handle));
        return new ReplicationPad2d(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.ReplicationPad2d_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class ReplicationPad3d : IDisposable
{
    private IntPtr _handle;
    private ReplicationPad3d(IntPtr handle) { _handle = handle; }

    public static ReplicationPad3d Create(long[] padding)
    {
        ModuleException.ThrowIfError(NativeMethods.ReplicationPad3d_create(padding, padding.Length, out var handle));
        return new ReplicationPad3d(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.ReplicationPad3d_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class SELU : IDisposable
{
    private IntPtr _handle;
    private SELU(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// inplace is the only argument, so this wrapper exposes no other settings for the module.
    /// </summary>
    public static SELU Create(bool inplace)
    {
        ModuleException.ThrowIfError(NativeMethods.SELU_create(inplace, out var handle));
        return new SELU(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.SELU_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class SiLU : IDisposable
{
    private IntPtr _handle;
    private SiLU(IntPtr handle) { _handle = handle; }

    public static SiLU Create()
    {
        ModuleException.ThrowIfError(NativeMethods.SiLU_create(out var handle));
        return new SiLU(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.SiLU_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class Sigmoid : IDisposable
{
    private IntPtr _handle;
    private Sigmoid(IntPtr handle) { _handle = handle; }

    public static Sigmoid Create()
    {
        ModuleException.ThrowIfError(NativeMethods.Sigmoid_create(out var handle));
        return new Sigmoid(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.Sigmoid_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class Softmax : IDisposable
{
    private IntPtr _handle;
    private Softmax(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// dim is given to the native module at creation, and Forward takes only the input. Every call
    /// on an instance therefore uses the dim given here.
    /// </summary>
    public static Softmax Create(long dim)
    {
        ModuleException.ThrowIfError(NativeMethods.Softmax_create(dim, out var handle));
        return new Softmax(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.Softmax_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class Softmax2d : IDisposable
{
    private IntPtr _handle;
    private Softmax2d(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// Unlike Softmax, this takes no dim. Whatever axis the native module uses is fixed inside the
    /// native code.
    /// </summary>
    public static Softmax2d Create()
    {
        ModuleException.ThrowIfError(NativeMethods.Softmax2d_create(out var handle));
        return new Softmax2d(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.Softmax2d_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class Softmin : IDisposable
{
    private IntPtr _handle;
    private Softmin(IntPtr handle) { _handle = handle; }

    public static Softmin Create(long dim)
    {
        ModuleException.ThrowIfError(NativeMethods.Softmin_create(dim, out var handle));
        return new Softmin(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.Softmin_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class Softplus : IDisposable
{
    private IntPtr _handle;
    private Softplus(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// beta and threshold are both doubles, forwarded in this order. Because their types match,
    /// swapping them at a call site still compiles.
    /// </summary>
    public static Softplus Create(double beta, double threshold)
    {
        ModuleException.ThrowIfError(NativeMethods.Softplus_create(beta, threshold, out var handle));
        return new Softplus(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.Softplus_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class Softshrink : IDisposable
{
    private IntPtr _handle;
    private Softshrink(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// lambda is passed with no sign check, so a negative value reaches the native create
    /// unchanged.
    /// </summary>
    public static Softshrink Create(double lambda)
    {
        ModuleException.ThrowIfError(NativeMethods.Softshrink_create(lambda, out var handle));
        return new Softshrink(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.Softshrink_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class Softsign : IDisposable
{
    private IntPtr _handle;
    private Softsign(IntPtr handle) { _handle = handle; }

    public static Softsign Create()
    {
        ModuleException.ThrowIfError(NativeMethods.Softsign_create(out var handle));
        return new Softsign(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.Softsign_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class Tanh : IDisposable
{
    private IntPtr _handle;
    private Tanh(IntPtr handle) { _handle = handle; }

    public static Tanh Create()
    {
        ModuleException.ThrowIfError(NativeMethods.Tanh_create(out var handle));
        return new Tanh(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.Tanh_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class Tanhshrink : IDisposable
{
    private IntPtr _handle;
    private Tanhshrink(IntPtr handle) { _handle = handle; }

    public static Tanhshrink Create()
    {
        ModuleException.ThrowIfError(NativeMethods.Tanhshrink_create(out var handle));
        return new Tanhshrink(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.Tanhshrink_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class Threshold : IDisposable
{
    private IntPtr _handle;
    private Threshold(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// threshold and value are both doubles passed in that order, followed by inplace. As with
    /// Softplus, swapping the two doubles still compiles.
    /// </summary>
    public static Threshold Create(double threshold, double value, bool inplace)
    {
        ModuleException.ThrowIfError(NativeMethods.Threshold_create(threshold, value, inplace, out var handle));
        return new Threshold(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.Threshold_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class Unflatten : IDisposable
{
    private IntPtr _handle;
    private Unflatten(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// sizes is sent with its length, so dim 1 and sizes {2, 3} sends count 2. The product of sizes
    /// cannot be checked against the input here, because Create never sees the input.
    /// </summary>
    public static Unflatten Create(long dim, long[] sizes)
    {
        ModuleException.ThrowIfError(NativeMethods.Unflatten_create(dim, sizes, sizes.Length, out var handle));
        return new Unflatten(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.Unflatten_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class Unfold : IDisposable
{
    private IntPtr _handle;
    private Unfold(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// The argument order here is kernel_size, dilation, padding, stride, unlike the pooling
    /// wrappers, and each array keeps its own count. For example, kernel_size {3, 3}, dilation {1},
    /// padding {0}, stride {1} sends counts 2, 1, 1, 1.
    /// </summary>
    public static Unfold Create(long[] kernel_size, long[] dilation, long[] padding, long[] stride)
    {
        ModuleException.ThrowIfError(NativeMethods.Unfold_create(kernel_size, kernel_size.Length, dilation, dilation.Length, padding, padding.Length, stride, stride.Length, out var handle));
        return new Unfold(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.Unfold_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class ZeroPad1d : IDisposable
{
    private IntPtr _handle;
    private ZeroPad1d(IntPtr handle) { _handle = handle; }

    /// <summary>
    /// An empty padding array is accepted here and sends count 0. Whether that is valid is left to
    /// the native create.
    /// </summary>
    public static ZeroPad1d Create(long[] padding)
    {
        ModuleException.ThrowIfError(NativeMethods.ZeroPad1d_create(padding, padding.Length, out var handle));
        return new ZeroPad1d(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.ZeroPad1d_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class ZeroPad2d : IDisposable
{
    private IntPtr _handle;
    private ZeroPad2d(IntPtr handle) { _handle = handle; }

    public static ZeroPad2d Create(long[] padding)
    {
        ModuleException.ThrowIfError(NativeMethods.ZeroPad2d_create(padding, padding.Length, out var handle));
        return new ZeroPad2d(handle);
    }

    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.ZeroPad2d_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}

public sealed class ZeroPad3d : IDisposable
{
    private IntPtr _handle;
    private ZeroPad3d(IntPtr handle) { _handle = handle; }

    public static ZeroPad3d Create(long[] padding)
    {
        ModuleException.ThrowIfError(NativeMethods.ZeroPad3d_create(padding, padding.Length, out var handle));
        return new ZeroPad3d(handle);
    }

    /// <summary>
    /// The input is not retained by the wrapper; only _handle persists across calls. Nothing on the
    /// managed side stops one instance from being applied to many inputs in turn.
    /// </summary>
    public IntPtr Forward(IntPtr input) { ModuleException.ThrowIfError(NativeMethods.ZeroPad3d_forward(_handle, input, out var result)); return result; }

    public void Dispose()
    {
        if (_handle == IntPtr.Zero) return;
        NativeMethods.ModuleFree(_handle);
        _handle = IntPtr.Zero;
    }
}
