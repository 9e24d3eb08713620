/*
 * Static wrappers that pass nint values and options to the NativeMethods entry of the same name,
 * hand that call's return value to ThrowIfError, and then return what the native side wrote to its
 * out parameters. The class has no fields, so no state is shared between calls. Each optional
 * value is sent as two arguments, the value and its HasValue flag. Each array is sent together
 * with its length. Calls with several results come back as tuples in native out order, and list
 * results are turned into nint[] by ReadHandles.
 */
namespace Scorch.Bindings;

using static ScorchException;
using static ScorchMarshal;
public static partial class Operators
{
    public static nint squeeze(nint self)
    {
        // The return statement runs only if ThrowIfError returns normally. If it throws, the out
        // value is never handed to the caller; otherwise it is returned unchanged.
        ThrowIfError(NativeMethods.squeeze(self, out nint result));
        return result;
    }
    public static nint squeeze_dim(nint self, long dim)
    {
        ThrowIfError(NativeMethods.squeeze_dim(self, dim, out nint result));
        return result;
    }
    /// <summary>
    /// The array and dim.Length are sent as separate arguments, so the native side gets an explicit
    /// count. An empty array sends count 0. A null dim throws NullReferenceException while
    /// dim.Length is evaluated, before the native call is made.
    /// </summary>
    public static nint squeeze_dims(nint self, long[] dim)
    {
        ThrowIfError(NativeMethods.squeeze_dims(self, dim, dim.Length, out nint result));
        return result;
    }
    /// <summary>
    /// This calls its own native entry, squeeze_, rather than going through squeeze. The value
    /// returned is the out parameter of that entry, and this code never compares it with self.
    /// </summary>
    public static nint squeeze_(nint self)
    {
        ThrowIfError(NativeMethods.squeeze_(self, out nint result));
        return result;
    }
    public static nint squeeze__dim(nint self, long dim)
    {
        ThrowIfError(NativeMethods.squeeze__dim(self, dim, out nint result));
        return result;
    }
    /// <summary>
    /// Same array rule as squeeze_dims: the count always comes from dim.Length, and a null array
    /// fails before the native call.
    /// </summary>
    public static nint squeeze__dims(nint self, long[] dim)
    {
        ThrowIfError(NativeMethods.squeeze__dims(self, dim, dim.Length, out nint result));
        return result;
    }
    public static nint squeeze_copy(nint self)
    {
        ThrowIfError(NativeMethods.squeeze_copy(self, out nint result));
        return result;
    }
    public static nint squeeze_copy_dim(nint self, long dim)
    {
        ThrowIfError(NativeMethods.squeeze_copy_dim(self, dim, out nint result));
        return result;
    }
    /// <summary>
    /// Like squeeze_dims, but it uses the squeeze_copy_dims native entry with the same
    /// array-plus-length convention.
    /// </summary>
    public static nint squeeze_copy_dims(nint self, long[] dim)
    {
        ThrowIfError(NativeMethods.squeeze_copy_dims(self, dim, dim.Length, out nint result));
        return result;
    }
    /// <summary>
    /// beta and alpha are ScorchScalar structs passed by value, and each carries its own Tag. For
    /// example, FromLong(1) and FromDouble(1.0) are different inputs here even though they hold the
    /// same number.
    /// </summary>
    public static nint sspaddmm(nint self, nint mat1, nint mat2, ScorchScalar beta, ScorchScalar alpha)
    {
        ThrowIfError(NativeMethods.sspaddmm(self, mat1, mat2, beta, alpha, out nint result));
        return result;
    }
    public static nint sspaddmm_out(nint self, nint mat1, nint mat2, ScorchScalar beta, ScorchScalar alpha, nint @out)
    {
        ThrowIfError(NativeMethods.sspaddmm_out(self, mat1, mat2, beta, alpha, @out, out nint result));
        return result;
    }
    /// <summary>
    /// The count is tensors.Length. For three tensors the native call receives the array and 3. An
    /// empty array sends 0, and a null array throws before the call.
    /// </summary>
    public static nint stack(nint[] tensors, long dim)
    {
        ThrowIfError(NativeMethods.stack(tensors, tensors.Length, dim, out nint result));
        return result;
    }
    public static nint stack_out(nint[] tensors, long dim, nint @out)
    {
        ThrowIfError(NativeMethods.stack_out(tensors, tensors.Length, dim, @out, out nint result));
        return result;
    }
    public static nint std(nint self, bool unbiased)
    {
        ThrowIfError(NativeMethods.std(self, unbiased, out nint result));
        return result;
    }
    /// <summary>
    /// Both optionals are split. A null dim sends null and count 0. A null correction sends its
    /// default value with HasValue false, and that flag is the only thing that separates an absent
    /// correction from one that was supplied. For example, dim [1, 2] with FromLong(1) sends ([1,
    /// 2], 2, that scalar, true).
    /// </summary>
    public static nint std_correction(nint self, long[]? dim, ScorchScalar? correction, bool keepdim)
    {
        ThrowIfError(NativeMethods.std_correction(self, dim, dim?.Length ?? 0, correction.GetValueOrDefault(), correction.HasValue, keepdim, out nint result));
        return result;
    }
    public static nint std_correction_out(nint self, long[]? dim, ScorchScalar? correction, bool keepdim, nint @out)
    {
        ThrowIfError(NativeMethods.std_correction_out(self, dim, dim?.Length ?? 0, correction.GetValueOrDefault(), correction.HasValue, keepdim, @out, out nint result));
        return result;
    }
    /// <summary>
    /// unbiased and keepdim are plain bools that are always sent. Only dim is optional, and a null
    /// dim sends count 0.
    /// </summary>
    public static nint std_dim(nint self, long[]? dim, bool unbiased, bool keepdim)
    {
        ThrowIfError(NativeMethods.std_dim(self, dim, dim?.Length ?? 0, unbiased, keepdim, out nint result));
        return result;
    }
    public static nint std_out(nint self, long[]? dim, bool unbiased, bool keepdim, nint @out)
    {
        ThrowIfError(NativeMethods.std_out(self, dim, dim?.Length ?? 0, unbiased, keepdim, @out, out nint result));
        return result;
    }
    /// <summary>
    /// The two out values come back as (result0, result1) in the order the native call writes them.
    /// This code gives them no other meaning.
    /// </summary>
    public static (nint, nint) std_mean(nint self, bool unbiased)
    {
        ThrowIfError(NativeMethods.std_mean(self, unbiased, out nint result0, out nint result1));
        return (result0, result1);
    }
    /// <summary>
    /// This combines the correction handling of std_correction with the two-result tuple of
    /// std_mean.
    /// </summary>
    public static (nint, nint) std_mean_correction(nint self, long[]? dim, ScorchScalar? correction, bool keepdim)
    {
        ThrowIfError(NativeMethods.std_mean_correction(self, dim, dim?.Length ?? 0, correction.GetValueOrDefault(), correction.HasValue, keepdim, out nint result0, out nint result1));
        return (result0, result1);
    }
    public static (nint, nint) std_mean_dim(nint self, long[]? dim, bool unbiased, bool keepdim)
    {
        ThrowIfError(NativeMethods.std_mean_dim(self, dim, dim?.Length ?? 0, unbiased, keepdim, out nint result0, out nint result1));
        return (result0, result1);
    }
    /// <summary>
    /// Each of the four nullable parameters expands into two arguments, so the native call gets 14
    /// inputs before result. For example, hop_length null sends (0, false), while hop_length 0
    /// sends (0, true). window is passed as given, with no flag.
    /// </summary>
    public static nint stft(nint self, long n_fft, long? hop_length, long? win_length, nint window, bool normalized, bool? onesided, bool? return_complex, bool? align_to_window)
    {
        ThrowIfError(NativeMethods.stft(self, n_fft, hop_length.GetValueOrDefault(), hop_length.HasValue, win_length.GetValueOrDefault(), win_length.HasValue, window, normalized, onesided.GetValueOrDefault(), onesided.HasValue, return_complex.GetValueOrDefault(), return_complex.HasValue, align_to_window.GetValueOrDefault(), align_to_window.HasValue, out nint result));
        return result;
    }
    /// <summary>
    /// This uses the same optional expansion as stft, with center and pad_mode inserted between
    /// window and normalized. pad_mode is a required string that is passed straight through.
    /// </summary>
    public static nint stft_center(nint self, long n_fft, long? hop_length, long? win_length, nint window, bool center, string pad_mode, bool normalized, bool? onesided, bool? return_complex, bool? align_to_window)
    {
        ThrowIfError(NativeMethods.stft_center(self, n_fft, hop_length.GetValueOrDefault(), hop_length.HasValue, win_length.GetValueOrDefault(), win_length.HasValue, window, center, pad_mode, normalized, onesided.GetValueOrDefault(), onesided.HasValue, return_complex.GetValueOrDefault(), return_complex.HasValue, align_to_window.GetValueOrDefault(), align_to_window.HasValue, out nint result));
        return result;
    }
    /// <summary>
    /// The result is read into a long out parameter rather than an nint, so it is returned as a
    /// number, not as another native value.
    /// </summary>
    public static long storage_offset(nint self)
    {
        ThrowIfError(NativeMethods.storage_offset(self, out long result));
        return result;
    }
    public static long stride_int(nint self, long dim)
    {
        ThrowIfError(NativeMethods.stride_int(self, dim, out long result));
        return result;
    }
    /// <summary>
    /// Both other and alpha are ScorchScalar. The Tensor overload below differs only in taking
    /// other as an nint.
    /// </summary>
    public static nint sub_Scalar(nint self, ScorchScalar other, ScorchScalar alpha)
    {
        ThrowIfError(NativeMethods.sub_Scalar(self, other, alpha, out nint result));
        return result;
    }
    public static nint sub_Tensor(nint self, nint other, ScorchScalar alpha)
    {
        ThrowIfError(NativeMethods.sub_Tensor(self, other, alpha, out nint result));
        return result;
    }
    public static nint sub_out(nint self, nint other, ScorchScalar alpha, nint @out)
    {
        ThrowIfError(NativeMethods.sub_out(self, other, alpha, @out, out nint result));
        return result;
    }
    public static nint sub__Scalar(nint self, ScorchScalar other, ScorchScalar alpha)
    {
        ThrowIfError(NativeMethods.sub__Scalar(self, other, alpha, out nint result));
        return result;
    }
    public static nint sub__Tensor(nint self, nint other, ScorchScalar alpha)
    {
        ThrowIfError(NativeMethods.sub__Tensor(self, other, alpha, out nint result));
        return result;
    }
    /// <summary>
    /// The subtract family calls its own native entries and does not delegate to the sub wrappers
    /// above.
    /// </summary>
    public static nint subtract_Scalar(nint self, ScorchScalar other, ScorchScalar alpha)
    {
        ThrowIfError(NativeMethods.subtract_Scalar(self, other, alpha, out nint result));
        return result;
    }
    public static nint subtract_Tensor(nint self, nint other, ScorchScalar alpha)
    {
        ThrowIfError(NativeMethods.subtract_Tensor(self, other, alpha, out nint result));
        return result;
    }
    public static nint subtract_out(nint self, nint other, ScorchScalar alpha, nint @out)
    {
        ThrowIfError(NativeMethods.subtract_out(self, other, alpha, @out, out nint result));
        return result;
    }
    public static nint subtract__Scalar(nint self, ScorchScalar other, ScorchScalar alpha)
    {
        ThrowIfError(NativeMethods.subtract__Scalar(self, other, alpha, out nint result));
        return result;
    }
    public static nint subtract__Tensor(nint self, nint other, ScorchScalar alpha)
    {
        ThrowIfError(NativeMethods.subtract__Tensor(self, other, alpha, out nint result));
        return result;
    }
    /// <summary>
    /// dtype null sends the default ScalarType with HasValue false. ScalarType.Float sends (Float,
    /// true).
    /// </summary>
    public static nint sum(nint self, ScalarType? dtype)
    {
        ThrowIfError(NativeMethods.sum(self, dtype.GetValueOrDefault(), dtype.HasValue, out nint result));
        return result;
    }
    public static nint sum_IntList_out(nint self, long[]? dim, bool keepdim, ScalarType? dtype, nint @out)
    {
        ThrowIfError(NativeMethods.sum_IntList_out(self, dim, dim?.Length ?? 0, keepdim, dtype.GetValueOrDefault(), dtype.HasValue, @out, out nint result));
        return result;
    }
    public static nint sum_dim_IntList(nint self, long[]? dim, bool keepdim, ScalarType? dtype)
    {
        ThrowIfError(NativeMethods.sum_dim_IntList(self, dim, dim?.Length ?? 0, keepdim, dtype.GetValueOrDefault(), dtype.HasValue, out nint result));
        return result;
    }
    /// <summary>
    /// size is required. Its Length is the count sent, and a null array fails before the call.
    /// </summary>
    public static nint sum_to_size(nint self, long[] size)
    {
        ThrowIfError(NativeMethods.sum_to_size(self, size, size.Length, out nint result));
        return result;
    }
    /// <summary>
    /// The three out values are returned as (result0, result1, result2) in native order.
    /// </summary>
    public static (nint, nint, nint) svd(nint self, bool some, bool compute_uv)
    {
        ThrowIfError(NativeMethods.svd(self, some, compute_uv, out nint result0, out nint result1, out nint result2));
        return (result0, result1, result2);
    }
    /// <summary>
    /// U, S and V are passed in as inputs, and three separate out values are returned. This code
    /// does not compare them with the inputs.
    /// </summary>
    public static (nint, nint, nint) svd_U(nint self, bool some, bool compute_uv, nint U, nint S, nint V)
    {
        ThrowIfError(NativeMethods.svd_U(self, some, compute_uv, U, S, V, out nint result0, out nint result1, out nint result2));
        return (result0, result1, result2);
    }
    /// <summary>
    /// swapaxes and swapdims call different native entries even though their parameters have the
    /// same shape.
    /// </summary>
    public static nint swapaxes(nint self, long axis0, long axis1)
    {
        ThrowIfError(NativeMethods.swapaxes(self, axis0, axis1, out nint result));
        return result;
    }
    public static nint swapaxes_(nint self, long axis0, long axis1)
    {
        ThrowIfError(NativeMethods.swapaxes_(self, axis0, axis1, out nint result));
        return result;
    }
    public static nint swapdims(nint self, long dim0, long dim1)
    {
        ThrowIfError(NativeMethods.swapdims(self, dim0, dim1, out nint result));
        return result;
    }
    public static nint swapdims_(nint self, long dim0, long dim1)
    {
        ThrowIfError(NativeMethods.swapdims_(self, dim0, dim1, out nint result));
        return result;
    }
    /// <summary>
    /// This method returns nothing, so ThrowIfError is the only thing a caller can observe. For
    /// example, min 0 and max null send (0, true, 0, false).
    /// </summary>
    public static void sym_constrain_range(ScorchScalar size, long? min, long? max)
    {
        ThrowIfError(NativeMethods.sym_constrain_range(size, min.GetValueOrDefault(), min.HasValue, max.GetValueOrDefault(), max.HasValue));
    }
    public static void sym_constrain_range_for_size(ScorchScalar size, long? min, long? max)
    {
        ThrowIfError(NativeMethods.sym_constrain_range_for_size(size, min.GetValueOrDefault(), min.HasValue, max.GetValueOrDefault(), max.HasValue));
    }
    /// <summary>
    /// memory_format is required here, unlike in the to_* wrappers, where it is nullable and sent
    /// with a flag.
    /// </summary>
    public static bool sym_is_contiguous(nint self, MemoryFormat memory_format)
    {
        ThrowIfError(NativeMethods.sym_is_contiguous(self, memory_format, out bool result));
        return result;
    }
    /// <summary>
    /// Like storage_offset, the result comes back as a long read from a long out parameter.
    /// </summary>
    public static long sym_numel(nint self)
    {
        ThrowIfError(NativeMethods.sym_numel(self, out long result));
        return result;
    }
    public static long sym_size_int(nint self, long dim)
    {
        ThrowIfError(NativeMethods.sym_size_int(self, dim, out long result));
        return result;
    }
    public static long sym_storage_offset(nint self)
    {
        ThrowIfError(NativeMethods.sym_storage_offset(self, out long result));
        return result;
    }
    public static long sym_stride_int(nint self, long dim)
    {
        ThrowIfError(NativeMethods.sym_stride_int(self, dim, out long result));
        return result;
    }
    public static nint t(nint self)
    {
        ThrowIfError(NativeMethods.t(self, out nint result));
        return result;
    }
    public static nint t_(nint self)
    {
        ThrowIfError(NativeMethods.t_(self, out nint result));
        return result;
    }
    public static nint t_copy(nint self)
    {
        ThrowIfError(NativeMethods.t_copy(self, out nint result));
        return result;
    }
    public static nint take(nint self, nint index)
    {
        ThrowIfError(NativeMethods.take(self, index, out nint result));
        return result;
    }
    public static nint take_out(nint self, nint index, nint @out)
    {
        ThrowIfError(NativeMethods.take_out(self, index, @out, out nint result));
        return result;
    }
    /// <summary>
    /// A null dim sends (0, false), while dim 0 sends (0, true), so the flag is what tells these
    /// two cases apart.
    /// </summary>
    public static nint take_along_dim(nint self, nint indices, long? dim)
    {
        ThrowIfError(NativeMethods.take_along_dim(self, indices, dim.GetValueOrDefault(), dim.HasValue, out nint result));
        return result;
    }
    public static nint take_along_dim_out(nint self, nint indices, long? dim, nint @out)
    {
        ThrowIfError(NativeMethods.take_along_dim_out(self, indices, dim.GetValueOrDefault(), dim.HasValue, @out, out nint result));
        return result;
    }
    public static nint tan(nint self)
    {
        ThrowIfError(NativeMethods.tan(self, out nint result));
        return result;
    }
    public static nint tan_out(nint self, nint @out)
    {
        ThrowIfError(NativeMethods.tan_out(self, @out, out nint result));
        return result;
    }
    public static nint tan_(nint self)
    {
        ThrowIfError(NativeMethods.tan_(self, out nint result));
        return result;
    }
    public static nint tanh(nint self)
    {
        ThrowIfError(NativeMethods.tanh(self, out nint result));
        return result;
    }
    public static nint tanh_out(nint self, nint @out)
    {
        ThrowIfError(NativeMethods.tanh_out(self, @out, out nint result));
        return result;
    }
    public static nint tanh_(nint self)
    {
        ThrowIfError(NativeMethods.tanh_(self, out nint result));
        return result;
    }
    /// <summary>
    /// Neither parameter is named self. Both tensors are passed in the order written, and the order
    /// matters to the native entry.
    /// </summary>
    public static nint tanh_backward(nint grad_output, nint output)
    {
        ThrowIfError(NativeMethods.tanh_backward(grad_output, output, out nint result));
        return result;
    }
    public static nint tanh_backward_grad_input(nint grad_output, nint output, nint grad_input)
    {
        ThrowIfError(NativeMethods.tanh_backward_grad_input(grad_output, output, grad_input, out nint result));
        return result;
    }
    /// <summary>
    /// The native call returns a pointer and a long count. ReadHandles turns that pair into the
    /// nint[] that is returned. For example, matrix with len 3 yields a three-element array.
    /// </summary>
    public static nint[] tensor_split_indices(nint self, long[] indices, long dim)
    {
        ThrowIfError(NativeMethods.tensor_split_indices(self, indices, indices.Length, dim, out nint matrix, out long len));
        return ReadHandles(matrix, len);
    }
    /// <summary>
    /// sections is a single long, so unlike tensor_split_indices no length argument is sent.
    /// </summary>
    public static nint[] tensor_split_sections(nint self, long sections, long dim)
    {
        ThrowIfError(NativeMethods.tensor_split_sections(self, sections, dim, out nint matrix, out long len));
        return ReadHandles(matrix, len);
    }
    public static nint[] tensor_split_tensor_indices_or_sections(nint self, nint tensor_indices_or_sections, long dim)
    {
        ThrowIfError(NativeMethods.tensor_split_tensor_indices_or_sections(self, tensor_indices_or_sections, dim, out nint matrix, out long len));
        return ReadHandles(matrix, len);
    }
    /// <summary>
    /// Each array is sent with its own length. For example, dims_self [1] and dims_other [0] send
    /// counts 1 and 1. The two lengths are not compared here.
    /// </summary>
    public static nint tensordot(nint self, nint other, long[] dims_self, long[] dims_other)
    {
        ThrowIfError(NativeMethods.tensordot(self, other, dims_self, dims_self.Length, dims_other, dims_other.Length, out nint result));
        return result;
    }
    public static nint tensordot_out(nint self, nint other, long[] dims_self, long[] dims_other, nint @out)
    {
        ThrowIfError(NativeMethods.tensordot_out(self, other, dims_self, dims_self.Length, dims_other, dims_other.Length, @out, out nint result));
        return result;
    }
    /// <summary>
    /// Three arrays are each followed by their own length, so kernel_size [3, 3], stride [1, 1] and
    /// padding [0, 0] send 2, 2 and 2. bias is a plain nint with no length or flag.
    /// </summary>
    public static nint thnn_conv2d(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding)
    {
        ThrowIfError(NativeMethods.thnn_conv2d(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, out nint result));
        return result;
    }
    public static nint thnn_conv2d_out(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding, nint @out)
    {
        ThrowIfError(NativeMethods.thnn_conv2d_out(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, @out, out nint result));
        return result;
    }
    /// <summary>
    /// The parameter named threshold shares the method's name. The call still binds correctly
    /// because it is qualified as NativeMethods.threshold.
    /// </summary>
    public static nint threshold(nint self, ScorchScalar threshold, ScorchScalar value)
    {
        ThrowIfError(NativeMethods.threshold(self, threshold, value, out nint result));
        return result;
    }
    public static nint threshold_out(nint self, ScorchScalar threshold, ScorchScalar value, nint @out)
    {
        ThrowIfError(NativeMethods.threshold_out(self, threshold, value, @out, out nint result));
        return result;
    }
    public static nint threshold_(nint self, ScorchScalar threshold, ScorchScalar value)
    {
        ThrowIfError(NativeMethods.threshold_(self, threshold, value, out nint result));
        return result;
    }
    public static nint threshold_backward(nint grad_output, nint self, ScorchScalar threshold)
    {
        ThrowIfError(NativeMethods.threshold_backward(grad_output, self, threshold, out nint result));
        return result;
    }
    public static nint threshold_backward_grad_input(nint grad_output, nint self, ScorchScalar threshold, nint grad_input)
    {
        ThrowIfError(NativeMethods.threshold_backward_grad_input(grad_output, self, threshold, grad_input, out nint result));
        return result;
    }
    public static nint tile(nint self, long[] dims)
    {
        ThrowIfError(NativeMethods.tile(self, dims, dims.Length, out nint result));
        return result;
    }
    /// <summary>
    /// device, dtype, non_blocking and copy are always sent. Only memory_format travels with a
    /// HasValue flag.
    /// </summary>
    public static nint to_device(nint self, ScorchDevice device, ScalarType dtype, bool non_blocking, bool copy, MemoryFormat? memory_format)
    {
        ThrowIfError(NativeMethods.to_device(self, device, dtype, non_blocking, copy, memory_format.GetValueOrDefault(), memory_format.HasValue, out nint result));
        return result;
    }
    public static nint to_dtype(nint self, ScalarType dtype, bool non_blocking, bool copy, MemoryFormat? memory_format)
    {
        ThrowIfError(NativeMethods.to_dtype(self, dtype, non_blocking, copy, memory_format.GetValueOrDefault(), memory_format.HasValue, out nint result));
        return result;
    }
    /// <summary>
    /// Four optionals expand to value-and-flag pairs and memory_format adds a fifth pair, giving 13
    /// inputs including self before result.
    /// </summary>
    public static nint to_dtype_layout(nint self, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, bool non_blocking, bool copy, MemoryFormat? memory_format)
    {
        ThrowIfError(NativeMethods.to_dtype_layout(self, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, non_blocking, copy, memory_format.GetValueOrDefault(), memory_format.HasValue, out nint result));
        return result;
    }
    public static nint to_other(nint self, nint other, bool non_blocking, bool copy, MemoryFormat? memory_format)
    {
        ThrowIfError(NativeMethods.to_other(self, other, non_blocking, copy, memory_format.GetValueOrDefault(), memory_format.HasValue, out nint result));
        return result;
    }
    /// <summary>
    /// dtype and masked_grad are each split into a value and a flag, so null and an explicit false
    /// for masked_grad reach native code as different flag values.
    /// </summary>
    public static nint to_dense(nint self, ScalarType? dtype, bool? masked_grad)
    {
        ThrowIfError(NativeMethods.to_dense(self, dtype.GetValueOrDefault(), dtype.HasValue, masked_grad.GetValueOrDefault(), masked_grad.HasValue, out nint result));
        return result;
    }
    public static nint to_dense_backward(nint grad, nint input, bool? masked_grad)
    {
        ThrowIfError(NativeMethods.to_dense_backward(grad, input, masked_grad.GetValueOrDefault(), masked_grad.HasValue, out nint result));
        return result;
    }
    public static nint to_mkldnn(nint self, ScalarType? dtype)
    {
        ThrowIfError(NativeMethods.to_mkldnn(self, dtype.GetValueOrDefault(), dtype.HasValue, out nint result));
        return result;
    }
    public static nint to_mkldnn_backward(nint grad, nint input)
    {
        ThrowIfError(NativeMethods.to_mkldnn_backward(grad, input, out nint result));
        return result;
    }
    /// <summary>
    /// padding is a double that is always sent. output_size is optional, and null sends count 0.
    /// </summary>
    public static nint to_padded_tensor(nint self, double padding, long[]? output_size)
    {
        ThrowIfError(NativeMethods.to_padded_tensor(self, padding, output_size, output_size?.Length ?? 0, out nint result));
        return result;
    }
    /// <summary>
    /// layout, blocksize and dense_dim are all optional. A null blocksize sends count 0, and the
    /// other two send flags.
    /// </summary>
    public static nint to_sparse(nint self, Layout? layout, long[]? blocksize, long? dense_dim)
    {
        ThrowIfError(NativeMethods.to_sparse(self, layout.GetValueOrDefault(), layout.HasValue, blocksize, blocksize?.Length ?? 0, dense_dim.GetValueOrDefault(), dense_dim.HasValue, out nint result));
        return result;
    }
    public static nint to_sparse_sparse_dim(nint self, long sparse_dim)
    {
        ThrowIfError(NativeMethods.to_sparse_sparse_dim(self, sparse_dim, out nint result));
        return result;
    }
    /// <summary>
    /// Here blocksize is required, so a null array throws on blocksize.Length. dense_dim stays
    /// optional.
    /// </summary>
    public static nint to_sparse_bsc(nint self, long[] blocksize, long? dense_dim)
    {
        ThrowIfError(NativeMethods.to_sparse_bsc(self, blocksize, blocksize.Length, dense_dim.GetValueOrDefault(), dense_dim.HasValue, out nint result));
        return result;
    }
    public static nint to_sparse_bsr(nint self, long[] blocksize, long? dense_dim)
    {
        ThrowIfError(NativeMethods.to_sparse_bsr(self, blocksize, blocksize.Length, dense_dim.GetValueOrDefault(), dense_dim.HasValue, out nint result));
        return result;
    }
    public static nint to_sparse_csc(nint self, long? dense_dim)
    {
        ThrowIfError(NativeMethods.to_sparse_csc(self, dense_dim.GetValueOrDefault(), dense_dim.HasValue, out nint result));
        return result;
    }
    public static nint to_sparse_csr(nint self, long? dense_dim)
    {
        ThrowIfError(NativeMethods.to_sparse_csr(self, dense_dim.GetValueOrDefault(), dense_dim.HasValue, out nint result));
        return result;
    }
    public static (nint, nint) topk(nint self, long k, long dim, bool largest, bool sorted)
    {
        ThrowIfError(NativeMethods.topk(self, k, dim, largest, sorted, out nint result0, out nint result1));
        return (result0, result1);
    }
    /// <summary>
    /// values and indices are passed in as inputs, and the tuple is still built from the two
    /// separate out values.
    /// </summary>
    public static (nint, nint) topk_values(nint self, long k, long dim, bool largest, bool sorted, nint values, nint indices)
    {
        ThrowIfError(NativeMethods.topk_values(self, k, dim, largest, sorted, values, indices, out nint result0, out nint result1));
        return (result0, result1);
    }
    public static nint trace(nint self)
    {
        ThrowIfError(NativeMethods.trace(self, out nint result));
        return result;
    }
    /// <summary>
    /// sizes is required and sent with its Length.
    /// </summary>
    public static nint trace_backward(nint grad, long[] sizes)
    {
        ThrowIfError(NativeMethods.trace_backward(grad, sizes, sizes.Length, out nint result));
        return result;
    }
    public static nint transpose_int(nint self, long dim0, long dim1)
    {
        ThrowIfError(NativeMethods.transpose_int(self, dim0, dim1, out nint result));
        return result;
    }
    public static nint transpose_(nint self, long dim0, long dim1)
    {
        ThrowIfError(NativeMethods.transpose_(self, dim0, dim1, out nint result));
        return result;
    }
    public static nint transpose_copy_int(nint self, long dim0, long dim1)
    {
        ThrowIfError(NativeMethods.transpose_copy_int(self, dim0, dim1, out nint result));
        return result;
    }
    /// <summary>
    /// dx is a ScorchScalar here, while trapz_dx takes a double. The two wrappers call different
    /// native entries with different argument types.
    /// </summary>
    public static nint trapezoid_dx(nint y, ScorchScalar dx, long dim)
    {
        ThrowIfError(NativeMethods.trapezoid_dx(y, dx, dim, out nint result));
        return result;
    }
    public static nint trapezoid_x(nint y, nint x, long dim)
    {
        ThrowIfError(NativeMethods.trapezoid_x(y, x, dim, out nint result));
        return result;
    }
    public static nint trapz_dx(nint y, double dx, long dim)
    {
        ThrowIfError(NativeMethods.trapz_dx(y, dx, dim, out nint result));
        return result;
    }
    public static nint trapz_x(nint y, nint x, long dim)
    {
        ThrowIfError(NativeMethods.trapz_x(y, x, dim, out nint result));
        return result;
    }
    public static (nint, nint) triangular_solve(nint self, nint A, bool upper, bool transpose, bool unitriangular)
    {
        ThrowIfError(NativeMethods.triangular_solve(self, A, upper, transpose, unitriangular, out nint result0, out nint result1));
        return (result0, result1);
    }
    /// <summary>
    /// X and M are passed in as inputs, and the tuple comes from the two out values written by the
    /// native call.
    /// </summary>
    public static (nint, nint) triangular_solve_X(nint self, nint A, bool upper, bool transpose, bool unitriangular, nint X, nint M)
    {
        ThrowIfError(NativeMethods.triangular_solve_X(self, A, upper, transpose, unitriangular, X, M, out nint result0, out nint result1));
        return (result0, result1);
    }
    public static nint tril(nint self, long diagonal)
    {
        ThrowIfError(NativeMethods.tril(self, diagonal, out nint result));
        return result;
    }
    public static nint tril_out(nint self, long diagonal, nint @out)
    {
        ThrowIfError(NativeMethods.tril_out(self, diagonal, @out, out nint result));
        return result;
    }
    public static nint tril_(nint self, long diagonal)
    {
        ThrowIfError(NativeMethods.tril_(self, diagonal, out nint result));
        return result;
    }
    /// <summary>
    /// row, col and offset are always sent. The four options each become a value-and-flag pair, so
    /// a call with all options null sends four false flags.
    /// </summary>
    public static nint tril_indices(long row, long col, long offset, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ThrowIfError(NativeMethods.tril_indices(row, col, offset, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint result));
        return result;
    }
    /// <summary>
    /// reduction is a plain long that is passed through without any range check in this code.
    /// </summary>
    public static nint triplet_margin_loss(nint anchor, nint positive, nint negative, double margin, double p, double eps, bool swap, long reduction)
    {
        ThrowIfError(NativeMethods.triplet_margin_loss(anchor, positive, negative, margin, p, eps, swap, reduction, out nint result));
        return result;
    }
    public static nint triu(nint self, long diagonal)
    {
        ThrowIfError(NativeMethods.triu(self, diagonal, out nint result));
        return result;
    }
    public static nint triu_out(nint self, long diagonal, nint @out)
    {
        ThrowIfError(NativeMethods.triu_out(self, diagonal, @out, out nint result));
        return result;
    }
    public static nint triu_(nint self, long diagonal)
    {
        ThrowIfError(NativeMethods.triu_(self, diagonal, out nint result));
        return result;
    }
    public static nint triu_indices(long row, long col, long offset, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ThrowIfError(NativeMethods.triu_indices(row, col, offset, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint result));
        return result;
    }
    public static nint true_divide_Scalar(nint self, ScorchScalar other)
    {
        ThrowIfError(NativeMethods.true_divide_Scalar(self, other, out nint result));
        return result;
    }
    public static nint true_divide_Tensor(nint self, nint other)
    {
        ThrowIfError(NativeMethods.true_divide_Tensor(self, other, out nint result));
        return result;
    }
    public static nint true_divide_out(nint self, nint other, nint @out)
    {
        ThrowIfError(NativeMethods.true_divide_out(self, other, @out, out nint result));
        return result;
    }
    public static nint true_divide__Scalar(nint self, ScorchScalar other)
    {
        ThrowIfError(NativeMethods.true_divide__Scalar(self, other, out nint result));
        return result;
    }
    /// <summary>
    /// This calls its own native entry, distinct from true_divide_Tensor.
    /// </summary>
    public static nint true_divide__Tensor(nint self, nint other)
    {
        ThrowIfError(NativeMethods.true_divide__Tensor(self, other, out nint result));
        return result;
    }
    public static nint trunc(nint self)
    {
        ThrowIfError(NativeMethods.trunc(self, out nint result));
        return result;
    }
    public static nint trunc_out(nint self, nint @out)
    {
        ThrowIfError(NativeMethods.trunc_out(self, @out, out nint result));
        return result;
    }
    public static nint trunc_(nint self)
    {
        ThrowIfError(NativeMethods.trunc_(self, out nint result));
        return result;
    }
    /// <summary>
    /// Both tensors are passed in order: self first, then other.
    /// </summary>
    public static nint type_as(nint self, nint other)
    {
        ThrowIfError(NativeMethods.type_as(self, other, out nint result));
        return result;
    }
}
