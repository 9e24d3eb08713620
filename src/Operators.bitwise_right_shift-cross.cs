/*
 * Forwards tensor operations to native entry points in NativeMethods. Every method calls exactly
 * one native function and hands that call's return value to ScorchException.ThrowIfError before it
 * reads any output. Tensors move as nint handles, nullable options are split into a value and a
 * HasValue flag, and arrays are followed by their Length. Single results come back through an out
 * nint (or an out bool for can_cast). Operations with several results return tuples in native
 * out-parameter order, and list results become arrays through ScorchMarshal.ReadHandles. The
 * methods keep no state of their own, so they can be called in any order.
 */
using System;

namespace Scorch.Bindings;

public static partial class Operators
{
    /// <summary>
    /// The ScorchScalar comes first and the tensor handle second, as the Scalar_Tensor suffix says,
    /// and they reach the native call in that order. bitwise_right_shift_Tensor_Scalar takes the
    /// operands the other way round, so the two overloads cannot be swapped just by reordering
    /// arguments.
    /// </summary>
    public static nint bitwise_right_shift_Scalar_Tensor(ScorchScalar self, nint other)
    {
        // ThrowIfError runs before the return, so on a native error no handle is returned and
        // result is never seen by the caller.
        ScorchException.ThrowIfError(NativeMethods.bitwise_right_shift_Scalar_Tensor(self, other, out nint result));
        return result;
    }

    /// <summary>
    /// Both operands are plain handles. The method checks neither shape nor dtype itself, so
    /// whatever the native side reports comes back only through the return value that ThrowIfError
    /// examines.
    /// </summary>
    public static nint bitwise_right_shift_Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.bitwise_right_shift_Tensor(self, other, out nint result));
        return result;
    }

    public static nint bitwise_right_shift_Tensor_Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.bitwise_right_shift_Tensor_Scalar(self, other, out nint result));
        return result;
    }

    public static nint bitwise_right_shift_Tensor_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.bitwise_right_shift_Tensor_Scalar_out(self, other, @out, out nint result));
        return result;
    }

    public static nint bitwise_right_shift_Tensor_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.bitwise_right_shift_Tensor_out(self, other, @out, out nint result));
        return result;
    }

    /// <summary>
    /// Takes the same arguments as bitwise_right_shift_Tensor but calls a separate native entry
    /// point, so the managed side gives no difference between the two beyond which function runs.
    /// </summary>
    public static nint bitwise_right_shift__Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.bitwise_right_shift__Tensor(self, other, out nint result));
        return result;
    }

    public static nint bitwise_right_shift__Tensor_Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.bitwise_right_shift__Tensor_Scalar(self, other, out nint result));
        return result;
    }

    /// <summary>
    /// In the xor family, the overload with a tensor first and a scalar second is named _Scalar
    /// rather than _Tensor_Scalar. The wrapper name must match the NativeMethods name exactly, so
    /// these suffixes cannot be made uniform on one side only.
    /// </summary>
    public static nint bitwise_xor_Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.bitwise_xor_Scalar(self, other, out nint result));
        return result;
    }

    public static nint bitwise_xor_Scalar_Tensor(ScorchScalar self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.bitwise_xor_Scalar_Tensor(self, other, out nint result));
        return result;
    }

    public static nint bitwise_xor_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.bitwise_xor_Scalar_out(self, other, @out, out nint result));
        return result;
    }

    public static nint bitwise_xor_Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.bitwise_xor_Tensor(self, other, out nint result));
        return result;
    }

    public static nint bitwise_xor_Tensor_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.bitwise_xor_Tensor_out(self, other, @out, out nint result));
        return result;
    }

    public static nint bitwise_xor__Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.bitwise_xor__Scalar(self, other, out nint result));
        return result;
    }

    public static nint bitwise_xor__Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.bitwise_xor__Tensor(self, other, out nint result));
        return result;
    }

    /// <summary>
    /// Each nullable option becomes two native arguments, the value from GetValueOrDefault followed
    /// by its HasValue flag. A null dtype sends default(ScalarType) and false. pin_memory set to
    /// false sends false and true, while pin_memory null sends false and false, so only the flag
    /// tells unset apart from false. The four pairs must stay interleaved in this order to line up
    /// with the native parameters.
    /// </summary>
    public static nint blackman_window(long window_length, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.blackman_window(window_length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint result));
        return result;
    }

    /// <summary>
    /// Same as blackman_window plus periodic. Because periodic is not nullable, it is passed as a
    /// plain bool with no presence flag, ahead of the optional pairs.
    /// </summary>
    public static nint blackman_window_periodic(long window_length, bool periodic, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.blackman_window_periodic(window_length, periodic, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint result));
        return result;
    }

    /// <summary>
    /// The handle array is sent with its Length as the count, so three handles send 3. A null array
    /// throws NullReferenceException at tensors.Length before any native call. An empty array sends
    /// a count of 0 and leaves the outcome to the native side.
    /// </summary>
    public static nint block_diag(nint[] tensors)
    {
        ScorchException.ThrowIfError(NativeMethods.block_diag(tensors, tensors.Length, out nint result));
        return result;
    }

    public static nint bmm(nint self, nint mat2)
    {
        ScorchException.ThrowIfError(NativeMethods.bmm(self, mat2, out nint result));
        return result;
    }

    /// <summary>
    /// out_dtype is a required ScalarType, so unlike the nullable dtype of blackman_window it is
    /// passed on its own with no flag.
    /// </summary>
    public static nint bmm_dtype(nint self, nint mat2, ScalarType out_dtype)
    {
        ScorchException.ThrowIfError(NativeMethods.bmm_dtype(self, mat2, out_dtype, out nint result));
        return result;
    }

    public static nint bmm_dtype_out(nint self, nint mat2, ScalarType out_dtype, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.bmm_dtype_out(self, mat2, out_dtype, @out, out nint result));
        return result;
    }

    public static nint bmm_out(nint self, nint mat2, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.bmm_out(self, mat2, @out, out nint result));
        return result;
    }

    /// <summary>
    /// A list result comes back as a pointer p_result and a count result_len, and
    /// ScorchMarshal.ReadHandles turns that pair into the returned array. ThrowIfError runs first,
    /// so ReadHandles is never reached with outputs from a failed call. The returned length follows
    /// result_len, not tensors.Length.
    /// </summary>
    public static nint[] broadcast_tensors(nint[] tensors)
    {
        ScorchException.ThrowIfError(NativeMethods.broadcast_tensors(tensors, tensors.Length, out nint p_result, out long result_len));
        return ScorchMarshal.ReadHandles(p_result, result_len);
    }

    /// <summary>
    /// size is sent with size.Length, so {2, 3} sends both values and a count of 2. A null size
    /// throws NullReferenceException before the native call.
    /// </summary>
    public static nint broadcast_to(nint self, long[] size)
    {
        ScorchException.ThrowIfError(NativeMethods.broadcast_to(self, size, size.Length, out nint result));
        return result;
    }

    /// <summary>
    /// out_int32 and right are plain bools forwarded unchanged. self is a single ScorchScalar here,
    /// against the boundaries handle.
    /// </summary>
    public static nint bucketize_Scalar(ScorchScalar self, nint boundaries, bool out_int32, bool right)
    {
        ScorchException.ThrowIfError(NativeMethods.bucketize_Scalar(self, boundaries, out_int32, right, out nint result));
        return result;
    }

    /// <summary>
    /// Same flags as the scalar overload, but self is a tensor handle.
    /// </summary>
    public static nint bucketize_Tensor(nint self, nint boundaries, bool out_int32, bool right)
    {
        ScorchException.ThrowIfError(NativeMethods.bucketize_Tensor(self, boundaries, out_int32, right, out nint result));
        return result;
    }

    public static nint bucketize_Tensor_out(nint self, nint boundaries, bool out_int32, bool right, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.bucketize_Tensor_out(self, boundaries, out_int32, right, @out, out nint result));
        return result;
    }

    /// <summary>
    /// This is the only method here whose result is a bool rather than a handle. The native call
    /// writes it through an out bool, and it is returned only after ThrowIfError has accepted the
    /// call's return value.
    /// </summary>
    public static bool can_cast(ScalarType from_, ScalarType to)
    {
        ScorchException.ThrowIfError(NativeMethods.can_cast(from_, to, out bool result));
        return result;
    }

    public static nint cartesian_prod(nint[] tensors)
    {
        ScorchException.ThrowIfError(NativeMethods.cartesian_prod(tensors, tensors.Length, out nint result));
        return result;
    }

    /// <summary>
    /// dim follows the array and its count, so the native order is tensors, tensors.Length, dim.
    /// Joining three tensors on dim 1 sends the array, 3 and 1.
    /// </summary>
    public static nint cat(nint[] tensors, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.cat(tensors, tensors.Length, dim, out nint result));
        return result;
    }

    public static nint cat_out(nint[] tensors, long dim, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.cat_out(tensors, tensors.Length, dim, @out, out nint result));
        return result;
    }

    /// <summary>
    /// median and sigma travel as doubles, and generator is a handle forwarded as given. This
    /// method does not inspect generator.
    /// </summary>
    public static nint cauchy_(nint self, double median, double sigma, nint generator)
    {
        ScorchException.ThrowIfError(NativeMethods.cauchy_(self, median, sigma, generator, out nint result));
        return result;
    }

    public static nint ccol_indices(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.ccol_indices(self, out nint result));
        return result;
    }

    /// <summary>
    /// Differs from ccol_indices only in the native entry point it calls. Both take one handle and
    /// return one handle.
    /// </summary>
    public static nint ccol_indices_copy(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.ccol_indices_copy(self, out nint result));
        return result;
    }

    /// <summary>
    /// compute_mode is a nullable long split into a value and a flag. Null sends 0 and false, while
    /// an explicit 0 sends 0 and true, so only the flag separates them. p is a required double
    /// passed as is.
    /// </summary>
    public static nint cdist(nint x1, nint x2, double p, long? compute_mode)
    {
        ScorchException.ThrowIfError(NativeMethods.cdist(x1, x2, p, compute_mode.GetValueOrDefault(), compute_mode.HasValue, out nint result));
        return result;
    }

    public static nint ceil(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.ceil(self, out nint result));
        return result;
    }

    public static nint ceil_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.ceil_out(self, @out, out nint result));
        return result;
    }

    public static nint ceil_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.ceil_(self, out nint result));
        return result;
    }

    public static nint celu(nint self, ScorchScalar alpha)
    {
        ScorchException.ThrowIfError(NativeMethods.celu(self, alpha, out nint result));
        return result;
    }

    public static nint celu_(nint self, ScorchScalar alpha)
    {
        ScorchException.ThrowIfError(NativeMethods.celu_(self, alpha, out nint result));
        return result;
    }

    public static nint chain_matmul(nint[] matrices)
    {
        ScorchException.ThrowIfError(NativeMethods.chain_matmul(matrices, matrices.Length, out nint result));
        return result;
    }

    public static nint chain_matmul_out(nint[] matrices, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.chain_matmul_out(matrices, matrices.Length, @out, out nint result));
        return result;
    }

    /// <summary>
    /// memory_format is nullable and sent as a value and flag pair. A null value sends
    /// default(MemoryFormat) and false.
    /// </summary>
    public static nint chalf(nint self, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(NativeMethods.chalf(self, memory_format.GetValueOrDefault(), memory_format.HasValue, out nint result));
        return result;
    }

    public static nint channel_shuffle(nint self, long groups)
    {
        ScorchException.ThrowIfError(NativeMethods.channel_shuffle(self, groups, out nint result));
        return result;
    }

    public static nint cholesky_inverse(nint self, bool upper)
    {
        ScorchException.ThrowIfError(NativeMethods.cholesky_inverse(self, upper, out nint result));
        return result;
    }

    public static nint cholesky_inverse_out(nint self, bool upper, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.cholesky_inverse_out(self, upper, @out, out nint result));
        return result;
    }

    public static nint cholesky_solve(nint self, nint input2, bool upper)
    {
        ScorchException.ThrowIfError(NativeMethods.cholesky_solve(self, input2, upper, out nint result));
        return result;
    }

    public static nint cholesky_solve_out(nint self, nint input2, bool upper, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.cholesky_solve_out(self, input2, upper, @out, out nint result));
        return result;
    }

    public static (nint, nint) choose_qparams_optimized(nint input, long numel, long n_bins, double ratio, long bit_width)
    {
        // The two handles come back in the order of the native out parameters: the first is
        // result, the second result2. Swapping the tuple order here would silently swap the
        // meaning of the results for every caller.
        ScorchException.ThrowIfError(NativeMethods.choose_qparams_optimized(input, numel, n_bins, ratio, bit_width, out nint result, out nint result2));
        return (result, result2);
    }

    /// <summary>
    /// As with broadcast_tensors, the native call fills a pointer and a count, and ReadHandles
    /// converts them into the array. The array length comes from result_len, not from the chunks
    /// argument, so callers should read the returned length instead of assuming it equals chunks.
    /// </summary>
    public static nint[] chunk(nint self, long chunks, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.chunk(self, chunks, dim, out nint p_result, out long result_len));
        return ScorchMarshal.ReadHandles(p_result, result_len);
    }

    /// <summary>
    /// Both bounds are optional. With min set and max null, the native call receives min's value
    /// and true, then default(ScorchScalar) and false. The method does not require either bound
    /// itself and leaves that check to the native side.
    /// </summary>
    public static nint clamp(nint self, ScorchScalar? min, ScorchScalar? max)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp(self, min.GetValueOrDefault(), min.HasValue, max.GetValueOrDefault(), max.HasValue, out nint result));
        return result;
    }

    /// <summary>
    /// Tensor bounds are plain handles with no presence flags, unlike the nullable scalar bounds of
    /// clamp.
    /// </summary>
    public static nint clamp_Tensor(nint self, nint min, nint max)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_Tensor(self, min, max, out nint result));
        return result;
    }

    public static nint clamp_Tensor_out(nint self, nint min, nint max, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_Tensor_out(self, min, max, @out, out nint result));
        return result;
    }

    public static nint clamp_out(nint self, ScorchScalar? min, ScorchScalar? max, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_out(self, min.GetValueOrDefault(), min.HasValue, max.GetValueOrDefault(), max.HasValue, @out, out nint result));
        return result;
    }

    public static nint clamp_(nint self, ScorchScalar? min, ScorchScalar? max)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_(self, min.GetValueOrDefault(), min.HasValue, max.GetValueOrDefault(), max.HasValue, out nint result));
        return result;
    }

    public static nint clamp__Tensor(nint self, nint min, nint max)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp__Tensor(self, min, max, out nint result));
        return result;
    }

    /// <summary>
    /// max is a required scalar here, so it is sent without a flag, unlike the nullable bounds of
    /// clamp.
    /// </summary>
    public static nint clamp_max(nint self, ScorchScalar max)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_max(self, max, out nint result));
        return result;
    }

    public static nint clamp_max_Tensor(nint self, nint max)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_max_Tensor(self, max, out nint result));
        return result;
    }

    public static nint clamp_max_Tensor_out(nint self, nint max, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_max_Tensor_out(self, max, @out, out nint result));
        return result;
    }

    public static nint clamp_max_out(nint self, ScorchScalar max, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_max_out(self, max, @out, out nint result));
        return result;
    }

    public static nint clamp_max_(nint self, ScorchScalar max)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_max_(self, max, out nint result));
        return result;
    }

    public static nint clamp_max__Tensor(nint self, nint max)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_max__Tensor(self, max, out nint result));
        return result;
    }

    /// <summary>
    /// Mirrors clamp_max with a required min scalar and no presence flag.
    /// </summary>
    public static nint clamp_min(nint self, ScorchScalar min)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_min(self, min, out nint result));
        return result;
    }

    public static nint clamp_min_Tensor(nint self, nint min)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_min_Tensor(self, min, out nint result));
        return result;
    }

    public static nint clamp_min_Tensor_out(nint self, nint min, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_min_Tensor_out(self, min, @out, out nint result));
        return result;
    }

    public static nint clamp_min_out(nint self, ScorchScalar min, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_min_out(self, min, @out, out nint result));
        return result;
    }

    public static nint clamp_min_(nint self, ScorchScalar min)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_min_(self, min, out nint result));
        return result;
    }

    public static nint clamp_min__Tensor(nint self, nint min)
    {
        ScorchException.ThrowIfError(NativeMethods.clamp_min__Tensor(self, min, out nint result));
        return result;
    }

    /// <summary>
    /// The clip variants take the same argument shapes as the matching clamp variants and differ
    /// only in the native entry points they call.
    /// </summary>
    public static nint clip(nint self, ScorchScalar? min, ScorchScalar? max)
    {
        ScorchException.ThrowIfError(NativeMethods.clip(self, min.GetValueOrDefault(), min.HasValue, max.GetValueOrDefault(), max.HasValue, out nint result));
        return result;
    }

    public static nint clip_Tensor(nint self, nint min, nint max)
    {
        ScorchException.ThrowIfError(NativeMethods.clip_Tensor(self, min, max, out nint result));
        return result;
    }

    public static nint clip_Tensor_out(nint self, nint min, nint max, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.clip_Tensor_out(self, min, max, @out, out nint result));
        return result;
    }

    public static nint clip_out(nint self, ScorchScalar? min, ScorchScalar? max, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.clip_out(self, min.GetValueOrDefault(), min.HasValue, max.GetValueOrDefault(), max.HasValue, @out, out nint result));
        return result;
    }

    public static nint clip_(nint self, ScorchScalar? min, ScorchScalar? max)
    {
        ScorchException.ThrowIfError(NativeMethods.clip_(self, min.GetValueOrDefault(), min.HasValue, max.GetValueOrDefault(), max.HasValue, out nint result));
        return result;
    }

    public static nint clip__Tensor(nint self, nint min, nint max)
    {
        ScorchException.ThrowIfError(NativeMethods.clip__Tensor(self, min, max, out nint result));
        return result;
    }

    /// <summary>
    /// memory_format is nullable here and goes out as a value and flag. contiguous below takes it
    /// as a required value with no flag.
    /// </summary>
    public static nint clone(nint self, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(NativeMethods.clone(self, memory_format.GetValueOrDefault(), memory_format.HasValue, out nint result));
        return result;
    }

    public static nint coalesce(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.coalesce(self, out nint result));
        return result;
    }

    /// <summary>
    /// Five size arrays are each followed by their own Length, which puts ten native arguments
    /// between self and the result slot. For example, kernel_size {3, 3} sends the array and 2. If
    /// any of the five is null, NullReferenceException is thrown before the native call.
    /// </summary>
    public static nint col2im(nint self, long[] output_size, long[] kernel_size, long[] dilation, long[] padding, long[] stride)
    {
        ScorchException.ThrowIfError(NativeMethods.col2im(self, output_size, output_size.Length, kernel_size, kernel_size.Length, dilation, dilation.Length, padding, padding.Length, stride, stride.Length, out nint result));
        return result;
    }

    public static nint col2im_out(nint self, long[] output_size, long[] kernel_size, long[] dilation, long[] padding, long[] stride, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.col2im_out(self, output_size, output_size.Length, kernel_size, kernel_size.Length, dilation, dilation.Length, padding, padding.Length, stride, stride.Length, @out, out nint result));
        return result;
    }

    public static nint col_indices(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.col_indices(self, out nint result));
        return result;
    }

    public static nint col_indices_copy(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.col_indices_copy(self, out nint result));
        return result;
    }

    /// <summary>
    /// The tensors array is sent with its count, as in cat, but with no dim argument.
    /// </summary>
    public static nint column_stack(nint[] tensors)
    {
        ScorchException.ThrowIfError(NativeMethods.column_stack(tensors, tensors.Length, out nint result));
        return result;
    }

    public static nint column_stack_out(nint[] tensors, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.column_stack_out(tensors, tensors.Length, @out, out nint result));
        return result;
    }

    /// <summary>
    /// r is a plain long and with_replacement a plain bool, both forwarded unchanged.
    /// </summary>
    public static nint combinations(nint self, long r, bool with_replacement)
    {
        ScorchException.ThrowIfError(NativeMethods.combinations(self, r, with_replacement, out nint result));
        return result;
    }

    /// <summary>
    /// real comes before imag in both the managed and native argument lists.
    /// </summary>
    public static nint complex(nint real, nint imag)
    {
        ScorchException.ThrowIfError(NativeMethods.complex(real, imag, out nint result));
        return result;
    }

    public static nint complex_out(nint real, nint imag, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.complex_out(real, imag, @out, out nint result));
        return result;
    }

    /// <summary>
    /// concat and concatenate take the same argument shapes as cat and differ only in the native
    /// entry point called.
    /// </summary>
    public static nint concat(nint[] tensors, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.concat(tensors, tensors.Length, dim, out nint result));
        return result;
    }

    public static nint concat_out(nint[] tensors, long dim, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.concat_out(tensors, tensors.Length, dim, @out, out nint result));
        return result;
    }

    public static nint concatenate(nint[] tensors, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.concatenate(tensors, tensors.Length, dim, out nint result));
        return result;
    }

    public static nint concatenate_out(nint[] tensors, long dim, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.concatenate_out(tensors, tensors.Length, dim, @out, out nint result));
        return result;
    }

    public static nint conj(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.conj(self, out nint result));
        return result;
    }

    public static nint conj_physical(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.conj_physical(self, out nint result));
        return result;
    }

    public static nint conj_physical_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.conj_physical_out(self, @out, out nint result));
        return result;
    }

    public static nint conj_physical_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.conj_physical_(self, out nint result));
        return result;
    }

    /// <summary>
    /// pad is sent with its count, so {1, 1} sends two values and 2, followed by the fill value as
    /// a ScorchScalar.
    /// </summary>
    public static nint constant_pad_nd(nint self, long[] pad, ScorchScalar value)
    {
        ScorchException.ThrowIfError(NativeMethods.constant_pad_nd(self, pad, pad.Length, value, out nint result));
        return result;
    }

    /// <summary>
    /// memory_format is required here, so no presence flag is sent.
    /// </summary>
    public static nint contiguous(nint self, MemoryFormat memory_format)
    {
        ScorchException.ThrowIfError(NativeMethods.contiguous(self, memory_format, out nint result));
        return result;
    }

    /// <summary>
    /// stride, padding and dilation each go out with their Length, and groups follows them as a
    /// plain long. The bias handle is forwarded without any check.
    /// </summary>
    public static nint conv1d(nint input, nint weight, nint bias, long[] stride, long[] padding, long[] dilation, long groups)
    {
        ScorchException.ThrowIfError(NativeMethods.conv1d(input, weight, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, groups, out nint result));
        return result;
    }

    /// <summary>
    /// padding is a string rather than an array here, so it is sent alone with no count, while
    /// stride and dilation keep their counts. How the string is marshaled depends on the
    /// NativeMethods declaration.
    /// </summary>
    public static nint conv1d_padding(nint input, nint weight, nint bias, long[] stride, string padding, long[] dilation, long groups)
    {
        ScorchException.ThrowIfError(NativeMethods.conv1d_padding(input, weight, bias, stride, stride.Length, padding, dilation, dilation.Length, groups, out nint result));
        return result;
    }

    public static nint conv2d(nint input, nint weight, nint bias, long[] stride, long[] padding, long[] dilation, long groups)
    {
        ScorchException.ThrowIfError(NativeMethods.conv2d(input, weight, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, groups, out nint result));
        return result;
    }

    public static nint conv2d_padding(nint input, nint weight, nint bias, long[] stride, string padding, long[] dilation, long groups)
    {
        ScorchException.ThrowIfError(NativeMethods.conv2d_padding(input, weight, bias, stride, stride.Length, padding, dilation, dilation.Length, groups, out nint result));
        return result;
    }

    public static nint conv3d(nint input, nint weight, nint bias, long[] stride, long[] padding, long[] dilation, long groups)
    {
        ScorchException.ThrowIfError(NativeMethods.conv3d(input, weight, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, groups, out nint result));
        return result;
    }

    public static nint conv3d_padding(nint input, nint weight, nint bias, long[] stride, string padding, long[] dilation, long groups)
    {
        ScorchException.ThrowIfError(NativeMethods.conv3d_padding(input, weight, bias, stride, stride.Length, padding, dilation, dilation.Length, groups, out nint result));
        return result;
    }

    /// <summary>
    /// kernel_size comes before bias here, so the native order is self, weight, kernel_size and its
    /// count, bias, then stride, padding and dilation, each with its count.
    /// </summary>
    public static nint conv_depthwise3d(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding, long[] dilation)
    {
        ScorchException.ThrowIfError(NativeMethods.conv_depthwise3d(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, out nint result));
        return result;
    }

    /// <summary>
    /// pad is a single long rather than an array, so no count is sent.
    /// </summary>
    public static nint conv_tbc(nint self, nint weight, nint bias, long pad)
    {
        ScorchException.ThrowIfError(NativeMethods.conv_tbc(self, weight, bias, pad, out nint result));
        return result;
    }

    /// <summary>
    /// The three gradients come back in native out order: result, result2, result3.
    /// </summary>
    public static (nint, nint, nint) conv_tbc_backward(nint self, nint input, nint weight, nint bias, long pad)
    {
        ScorchException.ThrowIfError(NativeMethods.conv_tbc_backward(self, input, weight, bias, pad, out nint result, out nint result2, out nint result3));
        return (result, result2, result3);
    }

    /// <summary>
    /// groups sits between output_padding and dilation in both lists, unlike conv1d, where it comes
    /// last.
    /// </summary>
    public static nint conv_transpose1d(nint input, nint weight, nint bias, long[] stride, long[] padding, long[] output_padding, long groups, long[] dilation)
    {
        ScorchException.ThrowIfError(NativeMethods.conv_transpose1d(input, weight, bias, stride, stride.Length, padding, padding.Length, output_padding, output_padding.Length, groups, dilation, dilation.Length, out nint result));
        return result;
    }

    public static nint conv_transpose2d_input(nint input, nint weight, nint bias, long[] stride, long[] padding, long[] output_padding, long groups, long[] dilation)
    {
        ScorchException.ThrowIfError(NativeMethods.conv_transpose2d_input(input, weight, bias, stride, stride.Length, padding, padding.Length, output_padding, output_padding.Length, groups, dilation, dilation.Length, out nint result));
        return result;
    }

    public static nint conv_transpose3d_input(nint input, nint weight, nint bias, long[] stride, long[] padding, long[] output_padding, long groups, long[] dilation)
    {
        ScorchException.ThrowIfError(NativeMethods.conv_transpose3d_input(input, weight, bias, stride, stride.Length, padding, padding.Length, output_padding, output_padding.Length, groups, dilation, dilation.Length, out nint result));
        return result;
    }

    /// <summary>
    /// transposed goes between dilation and output_padding, and groups comes last. Every array
    /// carries its own count.
    /// </summary>
    public static nint convolution(nint input, nint weight, nint bias, long[] stride, long[] padding, long[] dilation, bool transposed, long[] output_padding, long groups)
    {
        ScorchException.ThrowIfError(NativeMethods.convolution(input, weight, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, transposed, output_padding, output_padding.Length, groups, out nint result));
        return result;
    }

    /// <summary>
    /// bias_sizes is the only array in this class whose count uses ?. and ??. A null bias_sizes
    /// sends null with a count of 0, while the other arrays throw on null. output_mask is sent with
    /// its Length, so three flags send 3. The three results return in native out order.
    /// </summary>
    public static (nint, nint, nint) convolution_backward(nint grad_output, nint input, nint weight, long[] bias_sizes, long[] stride, long[] padding, long[] dilation, bool transposed, long[] output_padding, long groups, bool[] output_mask)
    {
        ScorchException.ThrowIfError(NativeMethods.convolution_backward(grad_output, input, weight, bias_sizes, bias_sizes?.Length ?? 0, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, transposed, output_padding, output_padding.Length, groups, output_mask, output_mask.Length, out nint result, out nint result2, out nint result3));
        return (result, result2, result3);
    }

    /// <summary>
    /// This variant takes no bias_sizes, so its native list has one array pair fewer than
    /// convolution_backward. The rest of the order matches.
    /// </summary>
    public static (nint, nint, nint) convolution_backward_overrideable(nint grad_output, nint input, nint weight, long[] stride, long[] padding, long[] dilation, bool transposed, long[] output_padding, long groups, bool[] output_mask)
    {
        ScorchException.ThrowIfError(NativeMethods.convolution_backward_overrideable(grad_output, input, weight, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, transposed, output_padding, output_padding.Length, groups, output_mask, output_mask.Length, out nint result, out nint result2, out nint result3));
        return (result, result2, result3);
    }

    public static nint convolution_overrideable(nint input, nint weight, nint bias, long[] stride, long[] padding, long[] dilation, bool transposed, long[] output_padding, long groups)
    {
        ScorchException.ThrowIfError(NativeMethods.convolution_overrideable(input, weight, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, transposed, output_padding, output_padding.Length, groups, out nint result));
        return result;
    }

    /// <summary>
    /// non_blocking is a plain bool forwarded unchanged. copy_ and copy_sparse_to_sparse_ below
    /// take the same three arguments.
    /// </summary>
    public static nint copy(nint self, nint src, bool non_blocking)
    {
        ScorchException.ThrowIfError(NativeMethods.copy(self, src, non_blocking, out nint result));
        return result;
    }

    public static nint copy_(nint self, nint src, bool non_blocking)
    {
        ScorchException.ThrowIfError(NativeMethods.copy_(self, src, non_blocking, out nint result));
        return result;
    }

    public static nint copy_sparse_to_sparse_(nint self, nint src, bool non_blocking)
    {
        ScorchException.ThrowIfError(NativeMethods.copy_sparse_to_sparse_(self, src, non_blocking, out nint result));
        return result;
    }

    public static nint copysign_Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.copysign_Scalar(self, other, out nint result));
        return result;
    }

    public static nint copysign_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.copysign_Scalar_out(self, other, @out, out nint result));
        return result;
    }

    public static nint copysign_Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.copysign_Tensor(self, other, out nint result));
        return result;
    }

    /// <summary>
    /// The name has no Tensor suffix even though both operands are handles. It must match the
    /// NativeMethods entry point as written.
    /// </summary>
    public static nint copysign_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.copysign_out(self, other, @out, out nint result));
        return result;
    }

    public static nint copysign__Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.copysign__Scalar(self, other, out nint result));
        return result;
    }

    public static nint copysign__Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.copysign__Tensor(self, other, out nint result));
        return result;
    }

    public static nint corrcoef(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.corrcoef(self, out nint result));
        return result;
    }

    public static nint cos(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.cos(self, out nint result));
        return result;
    }

    public static nint cos_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.cos_out(self, @out, out nint result));
        return result;
    }

    public static nint cos_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.cos_(self, out nint result));
        return result;
    }

    public static nint cosh(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.cosh(self, out nint result));
        return result;
    }

    public static nint cosh_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.cosh_out(self, @out, out nint result));
        return result;
    }

    public static nint cosh_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.cosh_(self, out nint result));
        return result;
    }

    /// <summary>
    /// margin is a double and reduction a long, both forwarded without checks.
    /// </summary>
    public static nint cosine_embedding_loss(nint input1, nint input2, nint target, double margin, long reduction)
    {
        ScorchException.ThrowIfError(NativeMethods.cosine_embedding_loss(input1, input2, target, margin, reduction, out nint result));
        return result;
    }

    /// <summary>
    /// dim picks the axis and eps is forwarded as a double, with nothing checked on the managed
    /// side.
    /// </summary>
    public static nint cosine_similarity(nint x1, nint x2, long dim, double eps)
    {
        ScorchException.ThrowIfError(NativeMethods.cosine_similarity(x1, x2, dim, eps, out nint result));
        return result;
    }

    /// <summary>
    /// A null dim sends 0 and false, while dim 0 sends 0 and true, so only the flag tells the
    /// native side whether to count over all elements.
    /// </summary>
    public static nint count_nonzero(nint self, long? dim)
    {
        ScorchException.ThrowIfError(NativeMethods.count_nonzero(self, dim.GetValueOrDefault(), dim.HasValue, out nint result));
        return result;
    }

    /// <summary>
    /// dim is an array with its count, so {0, 1} sends 2. An empty array sends a count of 0, which
    /// at this layer is separate from the nullable overload's absent dim.
    /// </summary>
    public static nint count_nonzero_dim_IntList(nint self, long[] dim)
    {
        ScorchException.ThrowIfError(NativeMethods.count_nonzero_dim_IntList(self, dim, dim.Length, out nint result));
        return result;
    }

    /// <summary>
    /// correction is a plain long, and the two weight handles are forwarded unchecked in fweights
    /// then aweights order.
    /// </summary>
    public static nint cov(nint self, long correction, nint fweights, nint aweights)
    {
        ScorchException.ThrowIfError(NativeMethods.cov(self, correction, fweights, aweights, out nint result));
        return result;
    }

    /// <summary>
    /// dim is nullable and split into value and flag, as in count_nonzero. Null sends 0 and false.
    /// </summary>
    public static nint cross(nint self, nint other, long? dim)
    {
        ScorchException.ThrowIfError(NativeMethods.cross(self, other, dim.GetValueOrDefault(), dim.HasValue, out nint result));
        return result;
    }
}
