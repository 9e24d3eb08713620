/*
 * Exposes tensor operators as static methods that forward to matching NativeMethods entry points
 * and turn native status codes into exceptions. Every method keeps one order: convert the managed
 * arguments into a flat native form, call the native function, pass its status to
 * ScorchException.ThrowIfError, and only then return what the call wrote to its out parameters.
 * Tensors travel as nint handles. Arrays go with their lengths, and each nullable value is split
 * into a value and a presence flag. No state is kept between calls; results are handles, pairs of
 * handles, bools or a long, and the validators return nothing.
 */
namespace Scorch.Bindings;

/// <summary>Tensor operator bindings.</summary>
public static partial class Operators
{
    /// <summary>Operator <c>_upsample_nearest_exact2d</c>.</summary>
    public static unsafe nint _upsample_nearest_exact2d(nint self, long[] output_size, double? scales_h, double? scales_w)
    {
        // Each nullable scale is sent as two arguments: the value, then whether it was given. With
        // scales_h = null and scales_w = 2.0 the call receives (0.0, false) and (2.0, true). A
        // given 0.0 and a missing scale therefore differ only in the flag. output_size is read for
        // its Length with no null check, so a null array throws NullReferenceException before any
        // native work.
        ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact2d(self, output_size, output_size.Length, scales_h ?? default, scales_h.HasValue, scales_w ?? default, scales_w.HasValue, out var __ret__));
        // This line is reached only when ThrowIfError did not throw. On a failed status the method
        // leaves through the exception and __ret__ is not returned.
        return __ret__;
    }

    /// <summary>Operator <c>_upsample_nearest_exact2d.out</c>.</summary>
    public static unsafe nint _upsample_nearest_exact2d_out(nint self, long[] output_size, double? scales_h, double? scales_w, nint @out)
    {
        // The out variant passes the caller's @out handle just ahead of the result slot. The
        // returned value is whatever handle the native call writes to __ret__. This code never
        // compares it with @out.
        ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact2d_out(self, output_size, output_size.Length, scales_h ?? default, scales_h.HasValue, scales_w ?? default, scales_w.HasValue, @out, out var __ret__));
        // As in the plain variant, the handle comes back only after the status check has passed.
        return __ret__;
    }

    /// <summary>Operator <c>_upsample_nearest_exact2d.vec</c>.</summary>
    public static unsafe nint _upsample_nearest_exact2d_vec(nint input, long[] output_size, double[] scale_factors)
    {
        // Unlike the non-vec variant, both arrays may be null here. The null-conditional Length
        // turns a missing array into a count of 0. For example, output_size = null with
        // scale_factors = {2.0, 2.0} sends (null, 0) and (array, 2). No presence flags are sent,
        // so the count alone shows what was given.
        ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact2d_vec(input, output_size, output_size?.Length ?? 0, scale_factors, scale_factors?.Length ?? 0, out var __ret__));
        // The single result handle is returned unchanged once the status is accepted.
        return __ret__;
    }

    /// <summary>Operator <c>_upsample_nearest_exact2d_backward</c>.</summary>
    public static unsafe nint _upsample_nearest_exact2d_backward(nint grad_output, long[] output_size, long[] input_size, double? scales_h, double? scales_w)
    {
        // Two size arrays travel, each followed by its own Length: output_size first, then
        // input_size. Either being null throws before the native call. The argument order must
        // match the native signature exactly, because the counts and flags carry no names across
        // the boundary.
        ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact2d_backward(grad_output, output_size, output_size.Length, input_size, input_size.Length, scales_h ?? default, scales_h.HasValue, scales_w ?? default, scales_w.HasValue, out var __ret__));
        // Returns the handle written by the backward call; a failed status throws instead.
        return __ret__;
    }

    /// <summary>Operator <c>_upsample_nearest_exact2d_backward.grad_input</c>.</summary>
    public static unsafe nint _upsample_nearest_exact2d_backward_grad_input(nint grad_output, long[] output_size, long[] input_size, double? scales_h, double? scales_w, nint grad_input)
    {
        // Uses the same argument list as _upsample_nearest_exact2d_backward, with the grad_input
        // handle added just before the result slot.
        ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact2d_backward_grad_input(grad_output, output_size, output_size.Length, input_size, input_size.Length, scales_h ?? default, scales_h.HasValue, scales_w ?? default, scales_w.HasValue, grad_input, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_upsample_nearest_exact3d</c>.</summary>
    public static unsafe nint _upsample_nearest_exact3d(nint self, long[] output_size, double? scales_d, double? scales_h, double? scales_w)
    {
        // The 3d form puts scales_d in front of scales_h and scales_w. That gives three
        // value-and-flag pairs in depth, height, width order. Passing only scales_d = 1.5 sends
        // (1.5, true), (0.0, false), (0.0, false).
        ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact3d(self, output_size, output_size.Length, scales_d ?? default, scales_d.HasValue, scales_h ?? default, scales_h.HasValue, scales_w ?? default, scales_w.HasValue, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_upsample_nearest_exact3d.out</c>.</summary>
    public static unsafe nint _upsample_nearest_exact3d_out(nint self, long[] output_size, double? scales_d, double? scales_h, double? scales_w, nint @out)
    {
        // Uses the same three scale pairs as the plain 3d variant, followed by the @out handle and
        // the result slot.
        ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact3d_out(self, output_size, output_size.Length, scales_d ?? default, scales_d.HasValue, scales_h ?? default, scales_h.HasValue, scales_w ?? default, scales_w.HasValue, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_upsample_nearest_exact3d.vec</c>.</summary>
    public static unsafe nint _upsample_nearest_exact3d_vec(nint input, long[] output_size, double[] scale_factors)
    {
        // Handles nulls the same way as the 2d vec variant. Either array may be null and is then
        // sent with a count of 0, and no scale flags are involved.
        ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact3d_vec(input, output_size, output_size?.Length ?? 0, scale_factors, scale_factors?.Length ?? 0, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_upsample_nearest_exact3d_backward</c>.</summary>
    public static unsafe nint _upsample_nearest_exact3d_backward(nint grad_output, long[] output_size, long[] input_size, double? scales_d, double? scales_h, double? scales_w)
    {
        // Sends output_size and input_size with their lengths, then the three scale pairs in d, h,
        // w order. Both arrays must be non-null.
        ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact3d_backward(grad_output, output_size, output_size.Length, input_size, input_size.Length, scales_d ?? default, scales_d.HasValue, scales_h ?? default, scales_h.HasValue, scales_w ?? default, scales_w.HasValue, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_upsample_nearest_exact3d_backward.grad_input</c>.</summary>
    public static unsafe nint _upsample_nearest_exact3d_backward_grad_input(nint grad_output, long[] output_size, long[] input_size, double? scales_d, double? scales_h, double? scales_w, nint grad_input)
    {
        // The 3d backward argument list with the grad_input handle added before the result slot.
        ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact3d_backward_grad_input(grad_output, output_size, output_size.Length, input_size, input_size.Length, scales_d ?? default, scales_d.HasValue, scales_h ?? default, scales_h.HasValue, scales_w ?? default, scales_w.HasValue, grad_input, out var __ret__));
        // The handle is returned only after ThrowIfError accepts the status.
        return __ret__;
    }

    /// <summary>Operator <c>_use_cudnn_ctc_loss</c>.</summary>
    public static unsafe bool _use_cudnn_ctc_loss(nint log_probs, nint targets, long[] input_lengths, long[] target_lengths, long blank)
    {
        // The native call writes a bool answer instead of a tensor handle. input_lengths and
        // target_lengths each go with their own Length, so both must be non-null. blank is
        // forwarded unchanged as a long.
        ScorchException.ThrowIfError(NativeMethods._use_cudnn_ctc_loss(log_probs, targets, input_lengths, input_lengths.Length, target_lengths, target_lengths.Length, blank, out var __ret__));
        // Returns the bool exactly as the native side wrote it.
        return __ret__;
    }

    /// <summary>Operator <c>_use_cudnn_ctc_loss.Tensor</c>.</summary>
    public static unsafe bool _use_cudnn_ctc_loss_Tensor(nint log_probs, nint targets, nint input_lengths, nint target_lengths, long blank)
    {
        // This Tensor variant takes the two length lists as tensor handles, so no counts are
        // computed here. The four handles and blank pass straight through.
        ScorchException.ThrowIfError(NativeMethods._use_cudnn_ctc_loss_Tensor(log_probs, targets, input_lengths, target_lengths, blank, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_use_cudnn_rnn_flatten_weight</c>.</summary>
    public static unsafe bool _use_cudnn_rnn_flatten_weight()
    {
        // Takes no inputs. The only argument is the slot for the bool result, which is returned
        // once ThrowIfError accepts the status.
        ScorchException.ThrowIfError(NativeMethods._use_cudnn_rnn_flatten_weight(out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_use_miopen_ctc_loss</c>.</summary>
    public static unsafe bool _use_miopen_ctc_loss(nint log_probs, nint targets, long[] input_lengths, long[] target_lengths, long blank)
    {
        // Same argument layout as _use_cudnn_ctc_loss but a different native entry. Both length
        // arrays must be non-null because their Length is read directly.
        ScorchException.ThrowIfError(NativeMethods._use_miopen_ctc_loss(log_probs, targets, input_lengths, input_lengths.Length, target_lengths, target_lengths.Length, blank, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_use_miopen_ctc_loss.Tensor</c>.</summary>
    public static unsafe bool _use_miopen_ctc_loss_Tensor(nint log_probs, nint targets, nint input_lengths, nint target_lengths, long blank)
    {
        // Same handle-only layout as _use_cudnn_ctc_loss_Tensor; the bool result comes from the
        // miopen native entry.
        ScorchException.ThrowIfError(NativeMethods._use_miopen_ctc_loss_Tensor(log_probs, targets, input_lengths, target_lengths, blank, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_validate_compressed_sparse_indices</c>.</summary>
    public static unsafe void _validate_compressed_sparse_indices(bool is_crow, nint compressed_idx, nint plain_idx, long cdim, long dim, long nnz)
    {
        // There is no result slot. The only outcome visible here is the status check: a failed
        // validation surfaces as the exception from ThrowIfError, and a passing one returns
        // without a value.
        ScorchException.ThrowIfError(NativeMethods._validate_compressed_sparse_indices(is_crow, compressed_idx, plain_idx, cdim, dim, nnz));
    }

    /// <summary>Operator <c>_validate_sparse_bsc_tensor_args</c>.</summary>
    public static unsafe void _validate_sparse_bsc_tensor_args(nint ccol_indices, nint row_indices, nint values, long[] size, bool? check_pinning)
    {
        // check_pinning is split like the scales above. null sends (false, false) and true sends
        // (true, true), so a given false and a missing value differ only by the flag. size must be
        // non-null because its Length is read directly.
        ScorchException.ThrowIfError(NativeMethods._validate_sparse_bsc_tensor_args(ccol_indices, row_indices, values, size, size.Length, check_pinning ?? default, check_pinning.HasValue));
    }

    /// <summary>Operator <c>_validate_sparse_bsr_tensor_args</c>.</summary>
    public static unsafe void _validate_sparse_bsr_tensor_args(nint crow_indices, nint col_indices, nint values, long[] size, bool? check_pinning)
    {
        // Same layout as the bsc validator, with crow_indices and col_indices in the two index
        // positions.
        ScorchException.ThrowIfError(NativeMethods._validate_sparse_bsr_tensor_args(crow_indices, col_indices, values, size, size.Length, check_pinning ?? default, check_pinning.HasValue));
    }

    /// <summary>Operator <c>_validate_sparse_compressed_tensor_args</c>.</summary>
    public static unsafe void _validate_sparse_compressed_tensor_args(nint compressed_indices, nint plain_indices, nint values, long[] size, Layout layout, bool? check_pinning)
    {
        // layout sits between the size pair and the check_pinning pair. It is forwarded as the
        // Layout value with no conversion here.
        ScorchException.ThrowIfError(NativeMethods._validate_sparse_compressed_tensor_args(compressed_indices, plain_indices, values, size, size.Length, layout, check_pinning ?? default, check_pinning.HasValue));
    }

    /// <summary>Operator <c>_validate_sparse_coo_tensor_args</c>.</summary>
    public static unsafe void _validate_sparse_coo_tensor_args(nint indices, nint values, long[] size, bool? is_coalesced, bool? check_pinning)
    {
        // Two optional bools each become a value-and-flag pair, is_coalesced before check_pinning.
        // For example, is_coalesced = false with check_pinning = null sends (false, true, false,
        // false).
        ScorchException.ThrowIfError(NativeMethods._validate_sparse_coo_tensor_args(indices, values, size, size.Length, is_coalesced ?? default, is_coalesced.HasValue, check_pinning ?? default, check_pinning.HasValue));
    }

    /// <summary>Operator <c>_validate_sparse_csc_tensor_args</c>.</summary>
    public static unsafe void _validate_sparse_csc_tensor_args(nint ccol_indices, nint row_indices, nint values, long[] size, bool? check_pinning)
    {
        // Same layout as the other compressed validators: two index handles, values, size with its
        // Length, then the check_pinning pair.
        ScorchException.ThrowIfError(NativeMethods._validate_sparse_csc_tensor_args(ccol_indices, row_indices, values, size, size.Length, check_pinning ?? default, check_pinning.HasValue));
    }

    /// <summary>Operator <c>_validate_sparse_csr_tensor_args</c>.</summary>
    public static unsafe void _validate_sparse_csr_tensor_args(nint crow_indices, nint col_indices, nint values, long[] size, bool? check_pinning)
    {
        // Same layout as the csc validator with the crow and col index handles.
        ScorchException.ThrowIfError(NativeMethods._validate_sparse_csr_tensor_args(crow_indices, col_indices, values, size, size.Length, check_pinning ?? default, check_pinning.HasValue));
    }

    /// <summary>Operator <c>_values</c>.</summary>
    public static unsafe nint _values(nint self)
    {
        // The simplest wrapper layout: one input handle, then the result slot.
        ScorchException.ThrowIfError(NativeMethods._values(self, out var __ret__));
        // Returns the handle from the native call after the status check.
        return __ret__;
    }

    /// <summary>Operator <c>_values_copy</c>.</summary>
    public static unsafe nint _values_copy(nint self)
    {
        // Same single-handle layout as _values, but it calls its own native entry.
        ScorchException.ThrowIfError(NativeMethods._values_copy(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_version</c>.</summary>
    public static unsafe long _version(nint self)
    {
        // The result slot is a long rather than a handle, so the number returned is the native
        // value itself.
        ScorchException.ThrowIfError(NativeMethods._version(self, out var __ret__));
        // Only returned when the status check passes; there is no fallback value.
        return __ret__;
    }

    /// <summary>Operator <c>_weight_int4pack_mm</c>.</summary>
    public static unsafe nint _weight_int4pack_mm(nint self, nint mat2, long qGroupSize, nint qScaleAndZeros)
    {
        // qGroupSize is a long passed between the mat2 handle and qScaleAndZeros. Its value is not
        // checked here, so any error the native call reports about it surfaces through
        // ThrowIfError.
        ScorchException.ThrowIfError(NativeMethods._weight_int4pack_mm(self, mat2, qGroupSize, qScaleAndZeros, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_weight_int4pack_mm_for_cpu</c>.</summary>
    public static unsafe nint _weight_int4pack_mm_for_cpu(nint self, nint mat2, long qGroupSize, nint qScaleAndZeros)
    {
        // Same argument layout as _weight_int4pack_mm but a different native entry.
        ScorchException.ThrowIfError(NativeMethods._weight_int4pack_mm_for_cpu(self, mat2, qGroupSize, qScaleAndZeros, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_weight_int4pack_mm_with_scales_and_zeros</c>.</summary>
    public static unsafe nint _weight_int4pack_mm_with_scales_and_zeros(nint self, nint mat2, long qGroupSize, nint qScale, nint qZeros)
    {
        // Scales and zeros arrive as two separate handles, qScale then qZeros, instead of the
        // single combined handle used by _weight_int4pack_mm.
        ScorchException.ThrowIfError(NativeMethods._weight_int4pack_mm_with_scales_and_zeros(self, mat2, qGroupSize, qScale, qZeros, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_weight_int8pack_mm</c>.</summary>
    public static unsafe nint _weight_int8pack_mm(nint self, nint mat2, nint scales)
    {
        // Takes no group size: only the two matrix handles and the scales handle come before the
        // result slot.
        ScorchException.ThrowIfError(NativeMethods._weight_int8pack_mm(self, mat2, scales, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_weight_norm</c>.</summary>
    public static unsafe nint _weight_norm(nint v, nint g, long dim)
    {
        // dim is a plain long, forwarded with no range or sign check here.
        ScorchException.ThrowIfError(NativeMethods._weight_norm(v, g, dim, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_weight_norm_differentiable_backward</c>.</summary>
    public static unsafe (nint, nint) _weight_norm_differentiable_backward(nint grad_w, nint saved_v, nint saved_g, nint saved_norms, long dim)
    {
        // The native call fills two result slots. They are returned as a tuple in the order
        // written, __ret__0 first. Neither is returned if the status check throws.
        ScorchException.ThrowIfError(NativeMethods._weight_norm_differentiable_backward(grad_w, saved_v, saved_g, saved_norms, dim, out var __ret__0, out var __ret__1));
        // Tuple order matches the out parameter order of the native call; swapping these would
        // silently swap the results for callers.
        return (__ret__0, __ret__1);
    }

    /// <summary>Operator <c>_weight_norm_interface</c>.</summary>
    public static unsafe (nint, nint) _weight_norm_interface(nint v, nint g, long dim)
    {
        // Takes the same v, g, dim inputs as _weight_norm but yields two handles instead of one.
        ScorchException.ThrowIfError(NativeMethods._weight_norm_interface(v, g, dim, out var __ret__0, out var __ret__1));
        return (__ret__0, __ret__1);
    }

    /// <summary>Operator <c>_weight_norm_interface_backward</c>.</summary>
    public static unsafe (nint, nint) _weight_norm_interface_backward(nint grad_w, nint saved_v, nint saved_g, nint saved_norms, long dim)
    {
        // Same five inputs as _weight_norm_differentiable_backward, with the pair of result
        // handles returned in the same order.
        ScorchException.ThrowIfError(NativeMethods._weight_norm_interface_backward(grad_w, saved_v, saved_g, saved_norms, dim, out var __ret__0, out var __ret__1));
        return (__ret__0, __ret__1);
    }

    /// <summary>Operator <c>_wrapped_linear_prepack</c>.</summary>
    public static unsafe nint _wrapped_linear_prepack(nint weight, nint weight_scale, nint weight_zero_point, nint bias)
    {
        // Four handles go in and one comes out; the arguments are forwarded in their declared
        // order.
        ScorchException.ThrowIfError(NativeMethods._wrapped_linear_prepack(weight, weight_scale, weight_zero_point, bias, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>_wrapped_quantized_linear_prepacked</c>.</summary>
    public static unsafe nint _wrapped_quantized_linear_prepacked(nint input, nint input_scale, nint input_zero_point, nint packed_weight, nint output_scale, nint output_zero_point, long out_channel)
    {
        // Seven inputs in this order: input with its scale and zero point, the packed weight, the
        // output scale and zero point, and out_channel as a long.
        ScorchException.ThrowIfError(NativeMethods._wrapped_quantized_linear_prepacked(input, input_scale, input_zero_point, packed_weight, output_scale, output_zero_point, out_channel, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>abs</c>.</summary>
    public static unsafe nint abs(nint self)
    {
        // The unary operators from here on share one layout: the self handle, then the result
        // slot. Their out variants add @out between the two.
        ScorchException.ThrowIfError(NativeMethods.abs(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>abs.out</c>.</summary>
    public static unsafe nint abs_out(nint self, nint @out)
    {
        // @out goes before the result slot. The method returns __ret__, not the @out argument.
        ScorchException.ThrowIfError(NativeMethods.abs_out(self, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>abs_</c>.</summary>
    public static unsafe nint abs_(nint self)
    {
        // Same signature as abs; only the native entry point called differs.
        ScorchException.ThrowIfError(NativeMethods.abs_(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>absolute</c>.</summary>
    public static unsafe nint absolute(nint self)
    {
        // Same unary layout as abs, using the absolute native entry.
        ScorchException.ThrowIfError(NativeMethods.absolute(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>absolute.out</c>.</summary>
    public static unsafe nint absolute_out(nint self, nint @out)
    {
        // Unary out layout: self, @out, then the result slot.
        ScorchException.ThrowIfError(NativeMethods.absolute_out(self, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>absolute_</c>.</summary>
    public static unsafe nint absolute_(nint self)
    {
        // Same signature as absolute; only the native entry differs.
        ScorchException.ThrowIfError(NativeMethods.absolute_(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>acos</c>.</summary>
    public static unsafe nint acos(nint self)
    {
        // Single handle in, single handle out; errors come back through ThrowIfError.
        ScorchException.ThrowIfError(NativeMethods.acos(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>acos.out</c>.</summary>
    public static unsafe nint acos_out(nint self, nint @out)
    {
        // Same out layout as abs_out.
        ScorchException.ThrowIfError(NativeMethods.acos_out(self, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>acos_</c>.</summary>
    public static unsafe nint acos_(nint self)
    {
        // Same signature as acos with its own native entry.
        ScorchException.ThrowIfError(NativeMethods.acos_(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>acosh</c>.</summary>
    public static unsafe nint acosh(nint self)
    {
        // Unary layout like acos.
        ScorchException.ThrowIfError(NativeMethods.acosh(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>acosh.out</c>.</summary>
    public static unsafe nint acosh_out(nint self, nint @out)
    {
        // Out layout like acos_out.
        ScorchException.ThrowIfError(NativeMethods.acosh_out(self, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>acosh_</c>.</summary>
    public static unsafe nint acosh_(nint self)
    {
        // Same signature as acosh with its own native entry.
        ScorchException.ThrowIfError(NativeMethods.acosh_(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>adaptive_avg_pool1d</c>.</summary>
    public static unsafe nint adaptive_avg_pool1d(nint self, long[] output_size)
    {
        // output_size is sent with its Length as the count, so a one-element array {5} sends
        // (array, 1). A null array throws before the call.
        ScorchException.ThrowIfError(NativeMethods.adaptive_avg_pool1d(self, output_size, output_size.Length, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>adaptive_avg_pool2d</c>.</summary>
    public static unsafe nint adaptive_avg_pool2d(nint self, long[] output_size)
    {
        // Same as the 1d form; the count is whatever the array holds, and it is not checked
        // against 2 here.
        ScorchException.ThrowIfError(NativeMethods.adaptive_avg_pool2d(self, output_size, output_size.Length, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>adaptive_avg_pool2d.out</c>.</summary>
    public static unsafe nint adaptive_avg_pool2d_out(nint self, long[] output_size, nint @out)
    {
        // The out variant places @out after the output_size pair.
        ScorchException.ThrowIfError(NativeMethods.adaptive_avg_pool2d_out(self, output_size, output_size.Length, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>adaptive_avg_pool3d</c>.</summary>
    public static unsafe nint adaptive_avg_pool3d(nint self, long[] output_size)
    {
        // Forwards output_size with its Length; the count is not checked against 3 here.
        ScorchException.ThrowIfError(NativeMethods.adaptive_avg_pool3d(self, output_size, output_size.Length, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>adaptive_avg_pool3d.out</c>.</summary>
    public static unsafe nint adaptive_avg_pool3d_out(nint self, long[] output_size, nint @out)
    {
        // Same layout as adaptive_avg_pool2d_out with the 3d native entry.
        ScorchException.ThrowIfError(NativeMethods.adaptive_avg_pool3d_out(self, output_size, output_size.Length, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>adaptive_avg_pool3d_backward.grad_input</c>.</summary>
    public static unsafe nint adaptive_avg_pool3d_backward_grad_input(nint grad_output, nint self, nint grad_input)
    {
        // This grad_input variant takes no output_size. It forwards grad_output, self and the
        // grad_input handle.
        ScorchException.ThrowIfError(NativeMethods.adaptive_avg_pool3d_backward_grad_input(grad_output, self, grad_input, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>adaptive_max_pool1d</c>.</summary>
    public static unsafe (nint, nint) adaptive_max_pool1d(nint self, long[] output_size)
    {
        // Max pooling yields two handles from one native call. They are returned as a tuple,
        // __ret__0 then __ret__1.
        ScorchException.ThrowIfError(NativeMethods.adaptive_max_pool1d(self, output_size, output_size.Length, out var __ret__0, out var __ret__1));
        return (__ret__0, __ret__1);
    }

    /// <summary>Operator <c>adaptive_max_pool2d</c>.</summary>
    public static unsafe (nint, nint) adaptive_max_pool2d(nint self, long[] output_size)
    {
        // Same two-result layout as the 1d form.
        ScorchException.ThrowIfError(NativeMethods.adaptive_max_pool2d(self, output_size, output_size.Length, out var __ret__0, out var __ret__1));
        return (__ret__0, __ret__1);
    }

    /// <summary>Operator <c>adaptive_max_pool2d.out</c>.</summary>
    public static unsafe (nint, nint) adaptive_max_pool2d_out(nint self, long[] output_size, nint @out, nint indices)
    {
        // Both @out and indices go in as handles, and two result handles come back. The tuple
        // follows the out parameter order; it is never compared with @out or indices.
        ScorchException.ThrowIfError(NativeMethods.adaptive_max_pool2d_out(self, output_size, output_size.Length, @out, indices, out var __ret__0, out var __ret__1));
        return (__ret__0, __ret__1);
    }

    /// <summary>Operator <c>adaptive_max_pool2d_backward</c>.</summary>
    public static unsafe nint adaptive_max_pool2d_backward(nint grad_output, nint self, nint indices)
    {
        // The backward form takes three handles, grad_output, self and indices, and returns one.
        ScorchException.ThrowIfError(NativeMethods.adaptive_max_pool2d_backward(grad_output, self, indices, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>adaptive_max_pool2d_backward.grad_input</c>.</summary>
    public static unsafe nint adaptive_max_pool2d_backward_grad_input(nint grad_output, nint self, nint indices, nint grad_input)
    {
        // Same as adaptive_max_pool2d_backward with grad_input added before the result slot.
        ScorchException.ThrowIfError(NativeMethods.adaptive_max_pool2d_backward_grad_input(grad_output, self, indices, grad_input, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>adaptive_max_pool3d</c>.</summary>
    public static unsafe (nint, nint) adaptive_max_pool3d(nint self, long[] output_size)
    {
        // Two result handles, in the same tuple order as the 2d form.
        ScorchException.ThrowIfError(NativeMethods.adaptive_max_pool3d(self, output_size, output_size.Length, out var __ret__0, out var __ret__1));
        return (__ret__0, __ret__1);
    }

    /// <summary>Operator <c>adaptive_max_pool3d.out</c>.</summary>
    public static unsafe (nint, nint) adaptive_max_pool3d_out(nint self, long[] output_size, nint @out, nint indices)
    {
        // Same layout as adaptive_max_pool2d_out with the 3d native entry.
        ScorchException.ThrowIfError(NativeMethods.adaptive_max_pool3d_out(self, output_size, output_size.Length, @out, indices, out var __ret__0, out var __ret__1));
        return (__ret__0, __ret__1);
    }

    /// <summary>Operator <c>adaptive_max_pool3d_backward</c>.</summary>
    public static unsafe nint adaptive_max_pool3d_backward(nint grad_output, nint self, nint indices)
    {
        // Three handles in, one handle out, like the 2d backward.
        ScorchException.ThrowIfError(NativeMethods.adaptive_max_pool3d_backward(grad_output, self, indices, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>adaptive_max_pool3d_backward.grad_input</c>.</summary>
    public static unsafe nint adaptive_max_pool3d_backward_grad_input(nint grad_output, nint self, nint indices, nint grad_input)
    {
        // The grad_input handle comes last before the result slot.
        ScorchException.ThrowIfError(NativeMethods.adaptive_max_pool3d_backward_grad_input(grad_output, self, indices, grad_input, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>add.Scalar</c>.</summary>
    public static unsafe nint add_Scalar(nint self, ScorchScalar other, ScorchScalar alpha)
    {
        // other and alpha are ScorchScalar values passed as they are. add_Scalar and add_Tensor
        // differ only in whether other is a scalar or a handle.
        ScorchException.ThrowIfError(NativeMethods.add_Scalar(self, other, alpha, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>add.Tensor</c>.</summary>
    public static unsafe nint add_Tensor(nint self, nint other, ScorchScalar alpha)
    {
        // other is a handle here, while alpha stays a ScorchScalar.
        ScorchException.ThrowIfError(NativeMethods.add_Tensor(self, other, alpha, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>add.out</c>.</summary>
    public static unsafe nint add_out(nint self, nint other, ScorchScalar alpha, nint @out)
    {
        // The out variant takes the Tensor form of other and puts @out after alpha.
        ScorchException.ThrowIfError(NativeMethods.add_out(self, other, alpha, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>add_.Scalar</c>.</summary>
    public static unsafe nint add__Scalar(nint self, ScorchScalar other, ScorchScalar alpha)
    {
        // Same arguments as add_Scalar; the native entry is the only difference.
        ScorchException.ThrowIfError(NativeMethods.add__Scalar(self, other, alpha, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>add_.Tensor</c>.</summary>
    public static unsafe nint add__Tensor(nint self, nint other, ScorchScalar alpha)
    {
        // Same arguments as add_Tensor; only the native entry differs.
        ScorchException.ThrowIfError(NativeMethods.add__Tensor(self, other, alpha, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addbmm</c>.</summary>
    public static unsafe nint addbmm(nint self, nint batch1, nint batch2, ScorchScalar beta, ScorchScalar alpha)
    {
        // beta comes before alpha, matching the native order. Both are ScorchScalar, so swapping
        // them here would still compile and silently change the result.
        ScorchException.ThrowIfError(NativeMethods.addbmm(self, batch1, batch2, beta, alpha, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addbmm.out</c>.</summary>
    public static unsafe nint addbmm_out(nint self, nint batch1, nint batch2, ScorchScalar beta, ScorchScalar alpha, nint @out)
    {
        // Same argument order as addbmm, with @out before the result slot.
        ScorchException.ThrowIfError(NativeMethods.addbmm_out(self, batch1, batch2, beta, alpha, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addbmm_</c>.</summary>
    public static unsafe nint addbmm_(nint self, nint batch1, nint batch2, ScorchScalar beta, ScorchScalar alpha)
    {
        // Same signature as addbmm with its own native entry.
        ScorchException.ThrowIfError(NativeMethods.addbmm_(self, batch1, batch2, beta, alpha, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addcdiv</c>.</summary>
    public static unsafe nint addcdiv(nint self, nint tensor1, nint tensor2, ScorchScalar value)
    {
        // value is the single scalar coefficient. tensor1 and tensor2 are handles, and their order
        // is kept.
        ScorchException.ThrowIfError(NativeMethods.addcdiv(self, tensor1, tensor2, value, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addcdiv.out</c>.</summary>
    public static unsafe nint addcdiv_out(nint self, nint tensor1, nint tensor2, ScorchScalar value, nint @out)
    {
        // Same as addcdiv with @out added after value.
        ScorchException.ThrowIfError(NativeMethods.addcdiv_out(self, tensor1, tensor2, value, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addcdiv_</c>.</summary>
    public static unsafe nint addcdiv_(nint self, nint tensor1, nint tensor2, ScorchScalar value)
    {
        // Same signature as addcdiv; only the native entry differs.
        ScorchException.ThrowIfError(NativeMethods.addcdiv_(self, tensor1, tensor2, value, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addcmul</c>.</summary>
    public static unsafe nint addcmul(nint self, nint tensor1, nint tensor2, ScorchScalar value)
    {
        // Same layout as addcdiv: two tensor handles and one scalar value.
        ScorchException.ThrowIfError(NativeMethods.addcmul(self, tensor1, tensor2, value, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addcmul.out</c>.</summary>
    public static unsafe nint addcmul_out(nint self, nint tensor1, nint tensor2, ScorchScalar value, nint @out)
    {
        // Out layout identical to addcdiv_out.
        ScorchException.ThrowIfError(NativeMethods.addcmul_out(self, tensor1, tensor2, value, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addcmul_</c>.</summary>
    public static unsafe nint addcmul_(nint self, nint tensor1, nint tensor2, ScorchScalar value)
    {
        // Same signature as addcmul with its own native entry.
        ScorchException.ThrowIfError(NativeMethods.addcmul_(self, tensor1, tensor2, value, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addmm</c>.</summary>
    public static unsafe nint addmm(nint self, nint mat1, nint mat2, ScorchScalar beta, ScorchScalar alpha)
    {
        // Like addbmm, beta precedes alpha and both share the ScorchScalar type, so the order is
        // easy to break.
        ScorchException.ThrowIfError(NativeMethods.addmm(self, mat1, mat2, beta, alpha, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addmm.dtype</c>.</summary>
    public static unsafe nint addmm_dtype(nint self, nint mat1, nint mat2, ScalarType out_dtype, ScorchScalar beta, ScorchScalar alpha)
    {
        // out_dtype is a ScalarType passed directly before beta and alpha.
        ScorchException.ThrowIfError(NativeMethods.addmm_dtype(self, mat1, mat2, out_dtype, beta, alpha, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addmm.dtype_out</c>.</summary>
    public static unsafe nint addmm_dtype_out(nint self, nint mat1, nint mat2, ScalarType out_dtype, ScorchScalar beta, ScorchScalar alpha, nint @out)
    {
        // Argument order: the three handles, out_dtype, beta, alpha, then @out.
        ScorchException.ThrowIfError(NativeMethods.addmm_dtype_out(self, mat1, mat2, out_dtype, beta, alpha, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addmm.out</c>.</summary>
    public static unsafe nint addmm_out(nint self, nint mat1, nint mat2, ScorchScalar beta, ScorchScalar alpha, nint @out)
    {
        // The addmm arguments with @out added before the result slot.
        ScorchException.ThrowIfError(NativeMethods.addmm_out(self, mat1, mat2, beta, alpha, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addmm_</c>.</summary>
    public static unsafe nint addmm_(nint self, nint mat1, nint mat2, ScorchScalar beta, ScorchScalar alpha)
    {
        // Same signature as addmm; only the native entry differs.
        ScorchException.ThrowIfError(NativeMethods.addmm_(self, mat1, mat2, beta, alpha, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addmv</c>.</summary>
    public static unsafe nint addmv(nint self, nint mat, nint vec, ScorchScalar beta, ScorchScalar alpha)
    {
        // Same beta-then-alpha order as addmm, with mat and vec as handles.
        ScorchException.ThrowIfError(NativeMethods.addmv(self, mat, vec, beta, alpha, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addmv.out</c>.</summary>
    public static unsafe nint addmv_out(nint self, nint mat, nint vec, ScorchScalar beta, ScorchScalar alpha, nint @out)
    {
        // The addmv arguments with @out before the result slot.
        ScorchException.ThrowIfError(NativeMethods.addmv_out(self, mat, vec, beta, alpha, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addmv_</c>.</summary>
    public static unsafe nint addmv_(nint self, nint mat, nint vec, ScorchScalar beta, ScorchScalar alpha)
    {
        // Same signature as addmv with its own native entry.
        ScorchException.ThrowIfError(NativeMethods.addmv_(self, mat, vec, beta, alpha, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addr</c>.</summary>
    public static unsafe nint addr(nint self, nint vec1, nint vec2, ScorchScalar beta, ScorchScalar alpha)
    {
        // vec1 and vec2 are handles; beta and alpha follow in the same order as the other add
        // operators.
        ScorchException.ThrowIfError(NativeMethods.addr(self, vec1, vec2, beta, alpha, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addr.out</c>.</summary>
    public static unsafe nint addr_out(nint self, nint vec1, nint vec2, ScorchScalar beta, ScorchScalar alpha, nint @out)
    {
        // The addr arguments with @out before the result slot.
        ScorchException.ThrowIfError(NativeMethods.addr_out(self, vec1, vec2, beta, alpha, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>addr_</c>.</summary>
    public static unsafe nint addr_(nint self, nint vec1, nint vec2, ScorchScalar beta, ScorchScalar alpha)
    {
        // Same signature as addr with its own native entry.
        ScorchException.ThrowIfError(NativeMethods.addr_(self, vec1, vec2, beta, alpha, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>adjoint</c>.</summary>
    public static unsafe nint adjoint(nint self)
    {
        // Single handle in, single handle out.
        ScorchException.ThrowIfError(NativeMethods.adjoint(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>affine_grid_generator</c>.</summary>
    public static unsafe nint affine_grid_generator(nint theta, long[] size, bool align_corners)
    {
        // size is sent with its Length, so {1, 3, 4, 4} sends a count of 4. align_corners follows
        // as a plain bool.
        ScorchException.ThrowIfError(NativeMethods.affine_grid_generator(theta, size, size.Length, align_corners, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>affine_grid_generator_backward</c>.</summary>
    public static unsafe nint affine_grid_generator_backward(nint grad, long[] size, bool align_corners)
    {
        // Mirrors affine_grid_generator with grad in place of theta; size must be non-null.
        ScorchException.ThrowIfError(NativeMethods.affine_grid_generator_backward(grad, size, size.Length, align_corners, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>alias</c>.</summary>
    public static unsafe nint @alias(nint self)
    {
        // The @ prefix only marks an identifier in C#; the method and its native entry are still
        // named alias.
        ScorchException.ThrowIfError(NativeMethods.@alias(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>alias_copy</c>.</summary>
    public static unsafe nint alias_copy(nint self)
    {
        // Same single-handle layout as alias with its own native entry.
        ScorchException.ThrowIfError(NativeMethods.alias_copy(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>all</c>.</summary>
    public static unsafe nint all(nint self)
    {
        // No dim or keepdim here; the variants below add them.
        ScorchException.ThrowIfError(NativeMethods.all(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>all.all_out</c>.</summary>
    public static unsafe nint all_all_out(nint self, nint @out)
    {
        // The @out handle is the only extra argument.
        ScorchException.ThrowIfError(NativeMethods.all_all_out(self, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>all.dim</c>.</summary>
    public static unsafe nint all_dim(nint self, long dim, bool keepdim)
    {
        // dim is a single long and keepdim a plain bool, both forwarded unchanged.
        ScorchException.ThrowIfError(NativeMethods.all_dim(self, dim, keepdim, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>all.dims</c>.</summary>
    public static unsafe nint all_dims(nint self, long[] dim, bool keepdim)
    {
        // dim may be null here. The null-conditional Length sends a count of 0, so null and an
        // empty array reach the native call with the same count. For example, dim = {0, 2} sends
        // (array, 2).
        ScorchException.ThrowIfError(NativeMethods.all_dims(self, dim, dim?.Length ?? 0, keepdim, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>all.dims_out</c>.</summary>
    public static unsafe nint all_dims_out(nint self, long[] dim, bool keepdim, nint @out)
    {
        // Same null handling as all_dims, with @out placed after keepdim.
        ScorchException.ThrowIfError(NativeMethods.all_dims_out(self, dim, dim?.Length ?? 0, keepdim, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>all.out</c>.</summary>
    public static unsafe nint all_out(nint self, long dim, bool keepdim, nint @out)
    {
        // Takes a single long dim, unlike all_dims_out, so no count is sent.
        ScorchException.ThrowIfError(NativeMethods.all_out(self, dim, keepdim, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>allclose</c>.</summary>
    public static unsafe bool allclose(nint self, nint other, double rtol, double atol, bool equal_nan)
    {
        // rtol and atol are doubles and equal_nan is a bool. The result is a bool written by the
        // native call, not a tensor handle.
        ScorchException.ThrowIfError(NativeMethods.allclose(self, other, rtol, atol, equal_nan, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>alpha_dropout</c>.</summary>
    public static unsafe nint alpha_dropout(nint input, double p, bool train)
    {
        // p is a double and train a bool; p is not range-checked here.
        ScorchException.ThrowIfError(NativeMethods.alpha_dropout(input, p, train, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>alpha_dropout_</c>.</summary>
    public static unsafe nint alpha_dropout_(nint self, double p, bool train)
    {
        // Same arguments as alpha_dropout under the parameter name self, calling its own native
        // entry.
        ScorchException.ThrowIfError(NativeMethods.alpha_dropout_(self, p, train, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>amax</c>.</summary>
    public static unsafe nint amax(nint self, long[] dim, bool keepdim)
    {
        // Unlike all_dims, amax reads dim.Length directly, so dim must be non-null. An empty array
        // passes a count of 0.
        ScorchException.ThrowIfError(NativeMethods.amax(self, dim, dim.Length, keepdim, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>amax.out</c>.</summary>
    public static unsafe nint amax_out(nint self, long[] dim, bool keepdim, nint @out)
    {
        // Same non-null requirement on dim as amax, with @out after keepdim.
        ScorchException.ThrowIfError(NativeMethods.amax_out(self, dim, dim.Length, keepdim, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>amin</c>.</summary>
    public static unsafe nint amin(nint self, long[] dim, bool keepdim)
    {
        // Same layout and null rule as amax.
        ScorchException.ThrowIfError(NativeMethods.amin(self, dim, dim.Length, keepdim, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>amin.out</c>.</summary>
    public static unsafe nint amin_out(nint self, long[] dim, bool keepdim, nint @out)
    {
        // Same layout as amax_out.
        ScorchException.ThrowIfError(NativeMethods.amin_out(self, dim, dim.Length, keepdim, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>aminmax</c>.</summary>
    public static unsafe (nint, nint) aminmax(nint self, long? dim, bool keepdim)
    {
        // dim is an optional long. null sends (0, false) and dim = 0 sends (0, true), so only the
        // flag tells "no dim" apart from dimension zero.
        ScorchException.ThrowIfError(NativeMethods.aminmax(self, dim ?? default, dim.HasValue, keepdim, out var __ret__0, out var __ret__1));
        return (__ret__0, __ret__1);
    }

    /// <summary>Operator <c>aminmax.out</c>.</summary>
    public static unsafe (nint, nint) aminmax_out(nint self, long? dim, bool keepdim, nint min, nint max)
    {
        // min and max are passed as handles in that order, and the two result handles come back in
        // the same positions.
        ScorchException.ThrowIfError(NativeMethods.aminmax_out(self, dim ?? default, dim.HasValue, keepdim, min, max, out var __ret__0, out var __ret__1));
        // The tuple keeps the native out order, so callers read the first item for the min slot
        // and the second for the max slot.
        return (__ret__0, __ret__1);
    }

    /// <summary>Operator <c>angle</c>.</summary>
    public static unsafe nint angle(nint self)
    {
        // Single handle in, single handle out.
        ScorchException.ThrowIfError(NativeMethods.angle(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>angle.out</c>.</summary>
    public static unsafe nint angle_out(nint self, nint @out)
    {
        // Unary out layout: self, @out, then the result slot.
        ScorchException.ThrowIfError(NativeMethods.angle_out(self, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>any</c>.</summary>
    public static unsafe nint any(nint self)
    {
        // any mirrors all: the same six signatures, differing only in the native entry called.
        ScorchException.ThrowIfError(NativeMethods.any(self, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>any.all_out</c>.</summary>
    public static unsafe nint any_all_out(nint self, nint @out)
    {
        // The @out handle is the only extra argument, as in all_all_out.
        ScorchException.ThrowIfError(NativeMethods.any_all_out(self, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>any.dim</c>.</summary>
    public static unsafe nint any_dim(nint self, long dim, bool keepdim)
    {
        // dim and keepdim are forwarded unchanged, as in all_dim.
        ScorchException.ThrowIfError(NativeMethods.any_dim(self, dim, keepdim, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>any.dims</c>.</summary>
    public static unsafe nint any_dims(nint self, long[] dim, bool keepdim)
    {
        // Same null handling as all_dims: a null dim is sent as count 0.
        ScorchException.ThrowIfError(NativeMethods.any_dims(self, dim, dim?.Length ?? 0, keepdim, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>any.dims_out</c>.</summary>
    public static unsafe nint any_dims_out(nint self, long[] dim, bool keepdim, nint @out)
    {
        // Same as any_dims, with @out after keepdim.
        ScorchException.ThrowIfError(NativeMethods.any_dims_out(self, dim, dim?.Length ?? 0, keepdim, @out, out var __ret__));
        return __ret__;
    }

    /// <summary>Operator <c>any.out</c>.</summary>
    public static unsafe nint any_out(nint self, long dim, bool keepdim, nint @out)
    {
        // Takes a single long dim, so no count is sent; the handle is returned once the status
        // passes.
        ScorchException.ThrowIfError(NativeMethods.any_out(self, dim, keepdim, @out, out var __ret__));
        return __ret__;
    }
}
