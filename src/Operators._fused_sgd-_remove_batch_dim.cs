/*
 * Exposes a batch of native tensor operators as static C# methods. Each method forwards its
 * arguments to the matching NativeMethods entry point and passes the returned status to
 * ScorchException.ThrowIfError before any result is handed back. Tensors travel as opaque IntPtr
 * handles. A single result comes back through an out parameter, several results are gathered into
 * a value tuple in native order, and one list result is turned into a managed array by
 * ScorchMarshal.ReadHandles. Managed arrays are sent with an explicit length argument, and
 * nullable options are split into a value plus a HasValue flag. The methods keep no state, so any
 * required call order comes from the native side and from the handles the caller threads between
 * calls.
 */
using System;

namespace Scorch.Bindings;

/// <summary>
/// Low-level interop. All functions delegate to the native methods and throw on native errors.
/// </summary>
public static partial class Operators {
    /// <summary>
    /// Each of the three handle arrays is followed by its own Length, so the native side receives
    /// three separately sized lists, and nothing here checks that the counts agree. The method
    /// returns nothing, so its only visible outcome to the caller is whether ThrowIfError throws on
    /// the status. A null for any of the arrays throws NullReferenceException when its Length is
    /// read, before the native call is made.
    /// </summary>
    public static void _fused_sgd__tensor_lr(IntPtr[] self, IntPtr[] grads, IntPtr[] momentum_buffer_list, double weight_decay, double momentum, IntPtr lr, double dampening, bool nesterov, bool maximize, bool is_first_step, IntPtr grad_scale, IntPtr found_inf) {
        ScorchException.ThrowIfError(NativeMethods._fused_sgd__tensor_lr(self, self.Length, grads, grads.Length, momentum_buffer_list, momentum_buffer_list.Length, weight_decay, momentum, lr, dampening, nesterov, maximize, is_first_step, grad_scale, found_inf));
    }

    /// <summary>
    /// This is the pattern most methods below follow. The native call writes its handle into an out
    /// local, the status is checked first, and only then is the handle returned. When ThrowIfError
    /// throws, the caller never receives the out value, even if the native side had written one.
    /// </summary>
    public static IntPtr _fw_primal(IntPtr self, long level) {
        ScorchException.ThrowIfError(NativeMethods._fw_primal(self, level, out IntPtr result));
        return result;
    }

    /// <summary>
    /// Takes the same self and level arguments as _fw_primal and has the same call shape. The two
    /// differ only in which native entry point receives them, so any difference in the returned
    /// handle comes from the native side.
    /// </summary>
    public static IntPtr _fw_primal_copy(IntPtr self, long level) {
        ScorchException.ThrowIfError(NativeMethods._fw_primal_copy(self, level, out IntPtr result));
        return result;
    }

    public static IntPtr _gather_sparse_backward(IntPtr self, long dim, IntPtr index, IntPtr grad) {
        ScorchException.ThrowIfError(NativeMethods._gather_sparse_backward(self, dim, index, grad, out IntPtr result));
        return result;
    }

    public static IntPtr _grid_sampler_2d_cpu_fallback(IntPtr input, IntPtr grid, long interpolation_mode, long padding_mode, bool align_corners) {
        ScorchException.ThrowIfError(NativeMethods._grid_sampler_2d_cpu_fallback(input, grid, interpolation_mode, padding_mode, align_corners, out IntPtr result));
        return result;
    }

    /// <summary>
    /// The two out handles are packed into a tuple in the order the native call writes them,
    /// result0 first. Callers destructure by position, so swapping the out arguments here would
    /// swap the meanings the caller sees without any compile error.
    /// </summary>
    public static (IntPtr, IntPtr) _grid_sampler_2d_cpu_fallback_backward(IntPtr grad_output, IntPtr input, IntPtr grid, long interpolation_mode, long padding_mode, bool align_corners) {
        ScorchException.ThrowIfError(NativeMethods._grid_sampler_2d_cpu_fallback_backward(grad_output, input, grid, interpolation_mode, padding_mode, align_corners, out IntPtr result0, out IntPtr result1));
        return (result0, result1);
    }

    /// <summary>
    /// A nullable ScalarType crosses as two arguments. GetValueOrDefault() supplies the enum's
    /// default when the value is unset, and HasValue says whether it was set. For example, null
    /// becomes (default, false), while an explicit value equal to the default becomes (default,
    /// true), so the native side can tell the two apart only by the flag.
    /// </summary>
    public static IntPtr _grouped_mm(IntPtr self, IntPtr mat2, IntPtr offs, IntPtr bias, ScalarType? out_dtype) {
        ScorchException.ThrowIfError(NativeMethods._grouped_mm(self, mat2, offs, bias, out_dtype.GetValueOrDefault(), out_dtype.HasValue, out IntPtr result));
        return result;
    }

    /// <summary>
    /// Boolean queries use an out bool instead of a handle, so the answer arrives as a managed
    /// value and no native object is handed to the caller.
    /// </summary>
    public static bool _has_compatible_shallow_copy_type(IntPtr self, IntPtr from) {
        ScorchException.ThrowIfError(NativeMethods._has_compatible_shallow_copy_type(self, from, out bool result));
        return result;
    }

    public static bool _has_same_storage_numel(IntPtr self, IntPtr other) {
        ScorchException.ThrowIfError(NativeMethods._has_same_storage_numel(self, other, out bool result));
        return result;
    }

    /// <summary>
    /// bins is required, so a null array throws NullReferenceException on bins.Length. range is
    /// optional: a null range is passed through with a length of 0. The native call reports its
    /// list as a pointer plus a count, which ScorchMarshal.ReadHandles converts into the returned
    /// IntPtr[]. This is the only method in the class that returns an array of handles.
    /// </summary>
    public static IntPtr[] _histogramdd_bin_edges(IntPtr self, long[] bins, double[] range, IntPtr weight, bool density) {
        ScorchException.ThrowIfError(NativeMethods._histogramdd_bin_edges(self, bins, bins.Length, range, range != null ? range.Length : 0, weight, density, out IntPtr handles, out long length));
        return ScorchMarshal.ReadHandles(handles, length);
    }

    /// <summary>
    /// Uses the same bins and range conventions as _histogramdd_bin_edges, with a null range sent
    /// as length 0, but returns a single handle instead of a list.
    /// </summary>
    public static IntPtr _histogramdd_from_bin_cts(IntPtr self, long[] bins, double[] range, IntPtr weight, bool density) {
        ScorchException.ThrowIfError(NativeMethods._histogramdd_from_bin_cts(self, bins, bins.Length, range, range != null ? range.Length : 0, weight, density, out IntPtr result));
        return result;
    }

    /// <summary>
    /// Here bins is an array of tensor handles rather than of counts. Its Length is read
    /// unconditionally, so the array must not be null, though an empty array is sent with a count
    /// of 0.
    /// </summary>
    public static IntPtr _histogramdd_from_bin_tensors(IntPtr self, IntPtr[] bins, IntPtr weight, bool density) {
        ScorchException.ThrowIfError(NativeMethods._histogramdd_from_bin_tensors(self, bins, bins.Length, weight, density, out IntPtr result));
        return result;
    }

    public static IntPtr _index_put_impl_(IntPtr self, IntPtr[] indices, IntPtr values, bool accumulate, bool @unsafe) {
        ScorchException.ThrowIfError(NativeMethods._index_put_impl_(self, indices, indices.Length, values, accumulate, @unsafe, out IntPtr result));
        return result;
    }

    public static IntPtr _indices(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._indices(self, out IntPtr result));
        return result;
    }

    public static IntPtr _indices_copy(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._indices_copy(self, out IntPtr result));
        return result;
    }

    public static IntPtr _int_mm(IntPtr self, IntPtr mat2) {
        ScorchException.ThrowIfError(NativeMethods._int_mm(self, mat2, out IntPtr result));
        return result;
    }

    public static IntPtr _int_mm_out(IntPtr self, IntPtr mat2, IntPtr @out) {
        ScorchException.ThrowIfError(NativeMethods._int_mm_out(self, mat2, @out, out IntPtr result));
        return result;
    }

    public static IntPtr _is_all_true(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._is_all_true(self, out IntPtr result));
        return result;
    }

    public static IntPtr _is_any_true(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._is_any_true(self, out IntPtr result));
        return result;
    }

    /// <summary>
    /// The result is a managed bool filled by the native call, not a tensor, unlike _is_all_true
    /// and _is_any_true above, which return handles.
    /// </summary>
    public static bool _is_zerotensor(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._is_zerotensor(self, out bool result));
        return result;
    }

    /// <summary>
    /// Two arrays of different element types, handles and longs, are each followed by their own
    /// length. Both are required, so a null for either one throws when its Length is read, before
    /// any native work starts.
    /// </summary>
    public static IntPtr _jagged_to_padded_dense_forward(IntPtr values, IntPtr[] offsets, long[] max_lengths, double padding_value) {
        ScorchException.ThrowIfError(NativeMethods._jagged_to_padded_dense_forward(values, offsets, offsets.Length, max_lengths, max_lengths.Length, padding_value, out IntPtr result));
        return result;
    }

    public static IntPtr _lazy_clone(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._lazy_clone(self, out IntPtr result));
        return result;
    }

    /// <summary>
    /// No result is read back, so to the caller the outcome is only whether ThrowIfError throws on
    /// the returned status. The info handle, the api_name string and is_matrix are forwarded
    /// unchanged. How the string is marshalled is set by the NativeMethods declaration, not here.
    /// </summary>
    public static void _linalg_check_errors(IntPtr info, string api_name, bool is_matrix) {
        ScorchException.ThrowIfError(NativeMethods._linalg_check_errors(info, api_name, is_matrix));
    }

    /// <summary>
    /// Three handles come back from one native call and are returned positionally. Callers must
    /// destructure them in the order result0, result1, result2.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr) _linalg_det(IntPtr A) {
        ScorchException.ThrowIfError(NativeMethods._linalg_det(A, out IntPtr result0, out IntPtr result1, out IntPtr result2));
        return (result0, result1, result2);
    }

    /// <summary>
    /// The caller's destination handles result, LU and pivots go in, and three handles come back in
    /// the same tuple positions. The parameter named result is distinct from the locals result0 to
    /// result2, which hold what the native call writes.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr) _linalg_det_result(IntPtr A, IntPtr result, IntPtr LU, IntPtr pivots) {
        ScorchException.ThrowIfError(NativeMethods._linalg_det_result(A, result, LU, pivots, out IntPtr result0, out IntPtr result1, out IntPtr result2));
        return (result0, result1, result2);
    }

    /// <summary>
    /// UPLO is a managed string and compute_v a bool, both forwarded as given. The native call
    /// fills two out handles, which become the tuple in write order.
    /// </summary>
    public static (IntPtr, IntPtr) _linalg_eigh(IntPtr A, string UPLO, bool compute_v) {
        ScorchException.ThrowIfError(NativeMethods._linalg_eigh(A, UPLO, compute_v, out IntPtr result0, out IntPtr result1));
        return (result0, result1);
    }

    public static (IntPtr, IntPtr) _linalg_eigh_eigenvalues(IntPtr A, string UPLO, bool compute_v, IntPtr eigenvalues, IntPtr eigenvectors) {
        ScorchException.ThrowIfError(NativeMethods._linalg_eigh_eigenvalues(A, UPLO, compute_v, eigenvalues, eigenvectors, out IntPtr result0, out IntPtr result1));
        return (result0, result1);
    }

    public static IntPtr _linalg_eigvals(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._linalg_eigvals(self, out IntPtr result));
        return result;
    }

    /// <summary>
    /// Returns four handles, with no destination tensors passed in. _linalg_slogdet_sign below
    /// takes four destinations and returns four handles in the same positions.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr, IntPtr) _linalg_slogdet(IntPtr A) {
        ScorchException.ThrowIfError(NativeMethods._linalg_slogdet(A, out IntPtr result0, out IntPtr result1, out IntPtr result2, out IntPtr result3));
        return (result0, result1, result2, result3);
    }

    public static (IntPtr, IntPtr, IntPtr, IntPtr) _linalg_slogdet_sign(IntPtr A, IntPtr sign, IntPtr logabsdet, IntPtr LU, IntPtr pivots) {
        ScorchException.ThrowIfError(NativeMethods._linalg_slogdet_sign(A, sign, logabsdet, LU, pivots, out IntPtr result0, out IntPtr result1, out IntPtr result2, out IntPtr result3));
        return (result0, result1, result2, result3);
    }

    /// <summary>
    /// left and check_errors are forwarded unchanged. The four returned handles keep native order.
    /// The _result variant below adds four destination handles but keeps this same four-slot tuple.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr, IntPtr) _linalg_solve_ex(IntPtr A, IntPtr B, bool left, bool check_errors) {
        ScorchException.ThrowIfError(NativeMethods._linalg_solve_ex(A, B, left, check_errors, out IntPtr result0, out IntPtr result1, out IntPtr result2, out IntPtr result3));
        return (result0, result1, result2, result3);
    }

    public static (IntPtr, IntPtr, IntPtr, IntPtr) _linalg_solve_ex_result(IntPtr A, IntPtr B, bool left, bool check_errors, IntPtr result, IntPtr LU, IntPtr pivots, IntPtr info) {
        ScorchException.ThrowIfError(NativeMethods._linalg_solve_ex_result(A, B, left, check_errors, result, LU, pivots, info, out IntPtr result0, out IntPtr result1, out IntPtr result2, out IntPtr result3));
        return (result0, result1, result2, result3);
    }

    /// <summary>
    /// driver is passed as a managed string alongside the two flags. The three returned handles are
    /// positional, and the _U variant adds U, S and Vh as destinations in that order.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr) _linalg_svd(IntPtr A, bool full_matrices, bool compute_uv, string driver) {
        ScorchException.ThrowIfError(NativeMethods._linalg_svd(A, full_matrices, compute_uv, driver, out IntPtr result0, out IntPtr result1, out IntPtr result2));
        return (result0, result1, result2);
    }

    public static (IntPtr, IntPtr, IntPtr) _linalg_svd_U(IntPtr A, bool full_matrices, bool compute_uv, string driver, IntPtr U, IntPtr S, IntPtr Vh) {
        ScorchException.ThrowIfError(NativeMethods._linalg_svd_U(A, full_matrices, compute_uv, driver, U, S, Vh, out IntPtr result0, out IntPtr result1, out IntPtr result2));
        return (result0, result1, result2);
    }

    /// <summary>
    /// This is the only method here whose result is a ScorchScalar. The native call fills the
    /// struct through an out parameter, so the caller receives a managed value rather than a tensor
    /// handle.
    /// </summary>
    public static ScorchScalar _local_scalar_dense(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._local_scalar_dense(self, out ScorchScalar result));
        return result;
    }

    /// <summary>
    /// dim is a plain long and half_to_float a plain bool, so both are always sent as values.
    /// Unlike the nullable options elsewhere, there is no flag telling the native side that either
    /// was omitted.
    /// </summary>
    public static IntPtr _log_softmax(IntPtr self, long dim, bool half_to_float) {
        ScorchException.ThrowIfError(NativeMethods._log_softmax(self, dim, half_to_float, out IntPtr result));
        return result;
    }

    public static IntPtr _log_softmax_out(IntPtr self, long dim, bool half_to_float, IntPtr @out) {
        ScorchException.ThrowIfError(NativeMethods._log_softmax_out(self, dim, half_to_float, @out, out IntPtr result));
        return result;
    }

    /// <summary>
    /// input_dtype is a non-nullable ScalarType, so it is always sent as a value with no HasValue
    /// flag. In contrast, optional dtypes such as the one in _grouped_mm are split into a value and
    /// a flag.
    /// </summary>
    public static IntPtr _log_softmax_backward_data(IntPtr grad_output, IntPtr output, long dim, ScalarType input_dtype) {
        ScorchException.ThrowIfError(NativeMethods._log_softmax_backward_data(grad_output, output, dim, input_dtype, out IntPtr result));
        return result;
    }

    public static IntPtr _log_softmax_backward_data_out(IntPtr grad_output, IntPtr output, long dim, ScalarType input_dtype, IntPtr @out) {
        ScorchException.ThrowIfError(NativeMethods._log_softmax_backward_data_out(grad_output, output, dim, input_dtype, @out, out IntPtr result));
        return result;
    }

    public static IntPtr _logcumsumexp(IntPtr self, long dim) {
        ScorchException.ThrowIfError(NativeMethods._logcumsumexp(self, dim, out IntPtr result));
        return result;
    }

    public static IntPtr _logcumsumexp_out(IntPtr self, long dim, IntPtr @out) {
        ScorchException.ThrowIfError(NativeMethods._logcumsumexp_out(self, dim, @out, out IntPtr result));
        return result;
    }

    public static (IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr) _lstm_mps(IntPtr input, IntPtr[] hx, IntPtr[] @params, bool has_biases, long num_layers, double dropout, bool train, bool bidirectional, bool batch_first) {
        ScorchException.ThrowIfError(NativeMethods._lstm_mps(input, hx, hx.Length, @params, @params.Length, has_biases, num_layers, dropout, train, bidirectional, batch_first, out IntPtr result0, out IntPtr result1, out IntPtr result2, out IntPtr result3, out IntPtr result4, out IntPtr result5));
        return (result0, result1, result2, result3, result4, result5);
    }

    public static (IntPtr, IntPtr, IntPtr) _lu_with_info(IntPtr self, bool pivot, bool check_errors) {
        ScorchException.ThrowIfError(NativeMethods._lu_with_info(self, pivot, check_errors, out IntPtr result0, out IntPtr result1, out IntPtr result2));
        return (result0, result1, result2);
    }

    /// <summary>
    /// Five optional settings each become a value/flag pair, giving ten native arguments before the
    /// out handle. pin_memory uses ?? false for its value. For example, a null pin_memory sends
    /// (false, false), while an explicit false sends (false, true), so only the flag distinguishes
    /// them.
    /// </summary>
    public static IntPtr _make_dep_token(ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format) {
        ScorchException.ThrowIfError(NativeMethods._make_dep_token(dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory ?? false, pin_memory.HasValue, memory_format.GetValueOrDefault(), memory_format.HasValue, out IntPtr result));
        return result;
    }

    public static IntPtr _make_dual(IntPtr primal, IntPtr tangent, long level) {
        ScorchException.ThrowIfError(NativeMethods._make_dual(primal, tangent, level, out IntPtr result));
        return result;
    }

    public static IntPtr _make_dual_copy(IntPtr primal, IntPtr tangent, long level) {
        ScorchException.ThrowIfError(NativeMethods._make_dual_copy(primal, tangent, level, out IntPtr result));
        return result;
    }

    public static IntPtr _make_per_channel_quantized_tensor(IntPtr self, IntPtr scale, IntPtr zero_point, long axis) {
        ScorchException.ThrowIfError(NativeMethods._make_per_channel_quantized_tensor(self, scale, zero_point, axis, out IntPtr result));
        return result;
    }

    public static IntPtr _make_per_tensor_quantized_tensor(IntPtr self, double scale, long zero_point) {
        ScorchException.ThrowIfError(NativeMethods._make_per_tensor_quantized_tensor(self, scale, zero_point, out IntPtr result));
        return result;
    }

    public static IntPtr _masked_scale(IntPtr self, IntPtr mask, double scale) {
        ScorchException.ThrowIfError(NativeMethods._masked_scale(self, mask, scale, out IntPtr result));
        return result;
    }

    /// <summary>
    /// dim and mask_type are optional longs, and a null one is sent as 0 with a false flag. For
    /// example, a null dim gives (0, false) while dim 0 gives (0, true), so the native side must
    /// read the flag to tell them apart.
    /// </summary>
    public static IntPtr _masked_softmax(IntPtr self, IntPtr mask, long? dim, long? mask_type) {
        ScorchException.ThrowIfError(NativeMethods._masked_softmax(self, mask, dim ?? 0, dim.HasValue, mask_type ?? 0, mask_type.HasValue, out IntPtr result));
        return result;
    }

    public static IntPtr _masked_softmax_backward(IntPtr grad_output, IntPtr output, IntPtr mask, long? dim) {
        ScorchException.ThrowIfError(NativeMethods._masked_softmax_backward(grad_output, output, mask, dim ?? 0, dim.HasValue, out IntPtr result));
        return result;
    }

    public static IntPtr _mixed_dtypes_linear(IntPtr input, IntPtr weight, IntPtr scale, IntPtr bias, string activation) {
        ScorchException.ThrowIfError(NativeMethods._mixed_dtypes_linear(input, weight, scale, bias, activation, out IntPtr result));
        return result;
    }

    /// <summary>
    /// shape is required and sent with its length. An empty array is passed with length 0, and a
    /// null one throws on Length.
    /// </summary>
    public static IntPtr _mkldnn_reshape(IntPtr self, long[] shape) {
        ScorchException.ThrowIfError(NativeMethods._mkldnn_reshape(self, shape, shape.Length, out IntPtr result));
        return result;
    }

    public static IntPtr _mkldnn_transpose(IntPtr self, long dim0, long dim1) {
        ScorchException.ThrowIfError(NativeMethods._mkldnn_transpose(self, dim0, dim1, out IntPtr result));
        return result;
    }

    /// <summary>
    /// Takes the same arguments as _mkldnn_transpose. The trailing underscore selects a different
    /// native entry point, and both methods return whatever handle the native call writes to
    /// result.
    /// </summary>
    public static IntPtr _mkldnn_transpose_(IntPtr self, long dim0, long dim1) {
        ScorchException.ThrowIfError(NativeMethods._mkldnn_transpose_(self, dim0, dim1, out IntPtr result));
        return result;
    }

    /// <summary>
    /// padding, stride and dilation are forwarded each with its own length and are not checked
    /// against one another here. For example, a padding of length 2 with a stride of length 1 is
    /// sent as given, and any mismatch is left to the native status.
    /// </summary>
    public static IntPtr _mps_convolution(IntPtr self, IntPtr weight, IntPtr bias, long[] padding, long[] stride, long[] dilation, long groups) {
        ScorchException.ThrowIfError(NativeMethods._mps_convolution(self, weight, bias, padding, padding.Length, stride, stride.Length, dilation, dilation.Length, groups, out IntPtr result));
        return result;
    }

    public static IntPtr _mps_convolution_transpose(IntPtr self, IntPtr weight, long[] padding, long[] output_padding, long[] stride, long[] dilation, long groups) {
        ScorchException.ThrowIfError(NativeMethods._mps_convolution_transpose(self, weight, padding, padding.Length, output_padding, output_padding.Length, stride, stride.Length, dilation, dilation.Length, groups, out IntPtr result));
        return result;
    }

    public static (IntPtr, IntPtr, IntPtr) _native_batch_norm_legit(IntPtr input, IntPtr weight, IntPtr bias, IntPtr running_mean, IntPtr running_var, bool training, double momentum, double eps) {
        ScorchException.ThrowIfError(NativeMethods._native_batch_norm_legit(input, weight, bias, running_mean, running_var, training, momentum, eps, out IntPtr result0, out IntPtr result1, out IntPtr result2));
        return (result0, result1, result2);
    }

    public static (IntPtr, IntPtr, IntPtr) _native_batch_norm_legit_no_stats(IntPtr input, IntPtr weight, IntPtr bias, bool training, double momentum, double eps) {
        ScorchException.ThrowIfError(NativeMethods._native_batch_norm_legit_no_stats(input, weight, bias, training, momentum, eps, out IntPtr result0, out IntPtr result1, out IntPtr result2));
        return (result0, result1, result2);
    }

    public static (IntPtr, IntPtr, IntPtr) _native_batch_norm_legit_no_stats_out(IntPtr input, IntPtr weight, IntPtr bias, bool training, double momentum, double eps, IntPtr @out, IntPtr save_mean, IntPtr save_invstd) {
        ScorchException.ThrowIfError(NativeMethods._native_batch_norm_legit_no_stats_out(input, weight, bias, training, momentum, eps, @out, save_mean, save_invstd, out IntPtr result0, out IntPtr result1, out IntPtr result2));
        return (result0, result1, result2);
    }

    public static (IntPtr, IntPtr, IntPtr) _native_batch_norm_legit_out(IntPtr input, IntPtr weight, IntPtr bias, IntPtr running_mean, IntPtr running_var, bool training, double momentum, double eps, IntPtr @out, IntPtr save_mean, IntPtr save_invstd) {
        ScorchException.ThrowIfError(NativeMethods._native_batch_norm_legit_out(input, weight, bias, running_mean, running_var, training, momentum, eps, @out, save_mean, save_invstd, out IntPtr result0, out IntPtr result1, out IntPtr result2));
        return (result0, result1, result2);
    }

    public static (IntPtr, IntPtr, IntPtr) _native_batch_norm_legit_no_training(IntPtr input, IntPtr weight, IntPtr bias, IntPtr running_mean, IntPtr running_var, double momentum, double eps) {
        ScorchException.ThrowIfError(NativeMethods._native_batch_norm_legit_no_training(input, weight, bias, running_mean, running_var, momentum, eps, out IntPtr result0, out IntPtr result1, out IntPtr result2));
        return (result0, result1, result2);
    }

    /// <summary>
    /// Twelve plain arguments are forwarded as given. Only mask_type is optional: null becomes (0,
    /// false). The two returned handles are positional, result0 first.
    /// </summary>
    public static (IntPtr, IntPtr) _native_multi_head_attention(IntPtr query, IntPtr key, IntPtr value, long embed_dim, long num_head, IntPtr qkv_weight, IntPtr qkv_bias, IntPtr proj_weight, IntPtr proj_bias, IntPtr mask, bool need_weights, bool average_attn_weights, long? mask_type) {
        ScorchException.ThrowIfError(NativeMethods._native_multi_head_attention(query, key, value, embed_dim, num_head, qkv_weight, qkv_bias, proj_weight, proj_bias, mask, need_weights, average_attn_weights, mask_type ?? 0, mask_type.HasValue, out IntPtr result0, out IntPtr result1));
        return (result0, result1);
    }

    public static IntPtr _neg_view(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._neg_view(self, out IntPtr result));
        return result;
    }

    public static IntPtr _neg_view_copy(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._neg_view_copy(self, out IntPtr result));
        return result;
    }

    public static (IntPtr, IntPtr) _nested_compute_contiguous_strides_offsets(IntPtr nested_size) {
        ScorchException.ThrowIfError(NativeMethods._nested_compute_contiguous_strides_offsets(nested_size, out IntPtr result0, out IntPtr result1));
        return (result0, result1);
    }

    public static IntPtr _nested_from_padded(IntPtr padded, IntPtr cpu_nested_shape_example, bool fuse_transform_0213) {
        ScorchException.ThrowIfError(NativeMethods._nested_from_padded(padded, cpu_nested_shape_example, fuse_transform_0213, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_from_padded_and_nested_example(IntPtr padded, IntPtr nt_example) {
        ScorchException.ThrowIfError(NativeMethods._nested_from_padded_and_nested_example(padded, nt_example, out IntPtr result));
        return result;
    }

    /// <summary>
    /// sum_S is the only optional argument here. A null sum_S is sent as 0 with a false flag, while
    /// the handle arguments, including min_seqlen and max_seqlen, are forwarded unchanged.
    /// </summary>
    public static IntPtr _nested_from_padded_tensor(IntPtr padded, IntPtr offsets, IntPtr dummy, long ragged_idx, IntPtr min_seqlen, IntPtr max_seqlen, long? sum_S) {
        ScorchException.ThrowIfError(NativeMethods._nested_from_padded_tensor(padded, offsets, dummy, ragged_idx, min_seqlen, max_seqlen, sum_S ?? 0, sum_S.HasValue, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_get_jagged_dummy(IntPtr any) {
        ScorchException.ThrowIfError(NativeMethods._nested_get_jagged_dummy(any, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_get_lengths(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._nested_get_lengths(self, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_get_max_seqlen(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._nested_get_max_seqlen(self, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_get_min_seqlen(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._nested_get_min_seqlen(self, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_get_offsets(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._nested_get_offsets(self, out IntPtr result));
        return result;
    }

    /// <summary>
    /// Returns a managed long written by the native call instead of a handle, so nothing native is
    /// handed back for this query.
    /// </summary>
    public static long _nested_get_ragged_idx(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._nested_get_ragged_idx(self, out long result));
        return result;
    }

    public static IntPtr _nested_get_values(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._nested_get_values(self, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_get_values_copy(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._nested_get_values_copy(self, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_select_backward(IntPtr grad_output, IntPtr self, long dim, long index) {
        ScorchException.ThrowIfError(NativeMethods._nested_select_backward(grad_output, self, dim, index, out IntPtr result));
        return result;
    }

    /// <summary>
    /// dim is optional in the same way range is for the histogram methods. A null dim is passed
    /// through with a length of 0, while keepdim is always sent as a value.
    /// </summary>
    public static IntPtr _nested_sum_backward(IntPtr grad, IntPtr self, long[] dim, bool keepdim) {
        ScorchException.ThrowIfError(NativeMethods._nested_sum_backward(grad, self, dim, dim != null ? dim.Length : 0, keepdim, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_tensor_from_mask(IntPtr t, IntPtr mask, bool mask_check) {
        ScorchException.ThrowIfError(NativeMethods._nested_tensor_from_mask(t, mask, mask_check, out IntPtr result));
        return result;
    }

    public static bool _nested_tensor_from_mask_left_aligned(IntPtr t, IntPtr mask) {
        ScorchException.ThrowIfError(NativeMethods._nested_tensor_from_mask_left_aligned(t, mask, out bool result));
        return result;
    }

    /// <summary>
    /// list is required and sent with its count. The four optional settings follow as value/flag
    /// pairs in the same order as in _make_dep_token, without memory_format.
    /// </summary>
    public static IntPtr _nested_tensor_from_tensor_list(IntPtr[] list, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory) {
        ScorchException.ThrowIfError(NativeMethods._nested_tensor_from_tensor_list(list, list.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory ?? false, pin_memory.HasValue, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_tensor_size(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._nested_tensor_size(self, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_tensor_softmax_with_shape(IntPtr self, IntPtr query) {
        ScorchException.ThrowIfError(NativeMethods._nested_tensor_softmax_with_shape(self, query, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_tensor_storage_offsets(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._nested_tensor_storage_offsets(self, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_tensor_strides(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._nested_tensor_strides(self, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_view_from_buffer(IntPtr self, IntPtr nested_size, IntPtr nested_strides, IntPtr offsets) {
        ScorchException.ThrowIfError(NativeMethods._nested_view_from_buffer(self, nested_size, nested_strides, offsets, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_view_from_buffer_copy(IntPtr self, IntPtr nested_size, IntPtr nested_strides, IntPtr offsets) {
        ScorchException.ThrowIfError(NativeMethods._nested_view_from_buffer_copy(self, nested_size, nested_strides, offsets, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_view_from_jagged(IntPtr self, IntPtr offsets, IntPtr dummy, IntPtr lengths, long ragged_idx, IntPtr min_seqlen, IntPtr max_seqlen) {
        ScorchException.ThrowIfError(NativeMethods._nested_view_from_jagged(self, offsets, dummy, lengths, ragged_idx, min_seqlen, max_seqlen, out IntPtr result));
        return result;
    }

    public static IntPtr _nested_view_from_jagged_copy(IntPtr self, IntPtr offsets, IntPtr dummy, IntPtr lengths, long ragged_idx, IntPtr min_seqlen, IntPtr max_seqlen) {
        ScorchException.ThrowIfError(NativeMethods._nested_view_from_jagged_copy(self, offsets, dummy, lengths, ragged_idx, min_seqlen, max_seqlen, out IntPtr result));
        return result;
    }

    public static IntPtr _new_zeros_with_same_feature_meta(IntPtr self, IntPtr other, long self_num_batch_dims) {
        ScorchException.ThrowIfError(NativeMethods._new_zeros_with_same_feature_meta(self, other, self_num_batch_dims, out IntPtr result));
        return result;
    }

    /// <summary>
    /// Takes no input at all. The native call only fills an out bool, and that bool is returned
    /// after the status check.
    /// </summary>
    public static bool _nnpack_available() {
        ScorchException.ThrowIfError(NativeMethods._nnpack_available(out bool result));
        return result;
    }

    public static IntPtr _nnpack_spatial_convolution(IntPtr input, IntPtr weight, IntPtr bias, long[] padding, long[] stride) {
        ScorchException.ThrowIfError(NativeMethods._nnpack_spatial_convolution(input, weight, bias, padding, padding.Length, stride, stride.Length, out IntPtr result));
        return result;
    }

    public static long _nnz(IntPtr self) {
        ScorchException.ThrowIfError(NativeMethods._nnz(self, out long result));
        return result;
    }

    public static (IntPtr, IntPtr) _pack_padded_sequence(IntPtr input, IntPtr lengths, bool batch_first) {
        ScorchException.ThrowIfError(NativeMethods._pack_padded_sequence(input, lengths, batch_first, out IntPtr result0, out IntPtr result1));
        return (result0, result1);
    }

    public static IntPtr _pack_padded_sequence_backward(IntPtr grad, long[] input_size, IntPtr batch_sizes, bool batch_first) {
        ScorchException.ThrowIfError(NativeMethods._pack_padded_sequence_backward(grad, input_size, input_size.Length, batch_sizes, batch_first, out IntPtr result));
        return result;
    }

    public static IntPtr _pad_circular(IntPtr self, long[] pad) {
        ScorchException.ThrowIfError(NativeMethods._pad_circular(self, pad, pad.Length, out IntPtr result));
        return result;
    }

    /// <summary>
    /// value is an optional double, so null is sent as 0 with a false flag. pad is required and
    /// sent with its length, and mode is always sent as a plain long.
    /// </summary>
    public static IntPtr _pad_enum(IntPtr self, long[] pad, long mode, double? value) {
        ScorchException.ThrowIfError(NativeMethods._pad_enum(self, pad, pad.Length, mode, value ?? 0, value.HasValue, out IntPtr result));
        return result;
    }

    /// <summary>
    /// padding_value is a ScorchScalar passed in by value, the reverse of _local_scalar_dense,
    /// which receives one. total_length is a plain long with no flag.
    /// </summary>
    public static (IntPtr, IntPtr) _pad_packed_sequence(IntPtr data, IntPtr batch_sizes, bool batch_first, ScorchScalar padding_value, long total_length) {
        ScorchException.ThrowIfError(NativeMethods._pad_packed_sequence(data, batch_sizes, batch_first, padding_value, total_length, out IntPtr result0, out IntPtr result1));
        return (result0, result1);
    }

    /// <summary>
    /// offsets is a required handle array sent with its count. total_L is optional, and null
    /// becomes (0, false).
    /// </summary>
    public static IntPtr _padded_dense_to_jagged_forward(IntPtr dense, IntPtr[] offsets, long? total_L) {
        ScorchException.ThrowIfError(NativeMethods._padded_dense_to_jagged_forward(dense, offsets, offsets.Length, total_L ?? 0, total_L.HasValue, out IntPtr result));
        return result;
    }

    public static IntPtr _pdist_backward(IntPtr grad_output, IntPtr self, double p, IntPtr pdist) {
        ScorchException.ThrowIfError(NativeMethods._pdist_backward(grad_output, self, p, pdist, out IntPtr result));
        return result;
    }

    public static IntPtr _pdist_forward(IntPtr self, double p) {
        ScorchException.ThrowIfError(NativeMethods._pdist_forward(self, p, out IntPtr result));
        return result;
    }

    public static IntPtr _philox_key_fold_in(IntPtr key, long data) {
        ScorchException.ThrowIfError(NativeMethods._philox_key_fold_in(key, data, out IntPtr result));
        return result;
    }

    public static IntPtr _philox_key_fold_in_Tensor(IntPtr key, IntPtr data) {
        ScorchException.ThrowIfError(NativeMethods._philox_key_fold_in_Tensor(key, data, out IntPtr result));
        return result;
    }

    public static IntPtr _philox_key_split(IntPtr key, long num_splits) {
        ScorchException.ThrowIfError(NativeMethods._philox_key_split(key, num_splits, out IntPtr result));
        return result;
    }

    public static IntPtr _philox_normal_(IntPtr self, IntPtr key, double mean, double std) {
        ScorchException.ThrowIfError(NativeMethods._philox_normal_(self, key, mean, std, out IntPtr result));
        return result;
    }

    /// <summary>
    /// low and high are each optional and independent. For example, low null with high 10 sends (0,
    /// false, 10, true), so a missing bound and a bound of 0 differ only in the flag.
    /// </summary>
    public static IntPtr _philox_randint_(IntPtr self, IntPtr key, long? low, long? high) {
        ScorchException.ThrowIfError(NativeMethods._philox_randint_(self, key, low ?? 0, low.HasValue, high ?? 0, high.HasValue, out IntPtr result));
        return result;
    }

    public static IntPtr _philox_uniform_(IntPtr self, IntPtr key, double low, double high) {
        ScorchException.ThrowIfError(NativeMethods._philox_uniform_(self, key, low, high, out IntPtr result));
        return result;
    }

    /// <summary>
    /// device is an optional ScorchDevice. When it is null, GetValueOrDefault() sends the struct's
    /// default value together with a false flag.
    /// </summary>
    public static IntPtr _pin_memory(IntPtr self, ScorchDevice? device) {
        ScorchException.ThrowIfError(NativeMethods._pin_memory(self, device.GetValueOrDefault(), device.HasValue, out IntPtr result));
        return result;
    }

    public static IntPtr _prelu_kernel(IntPtr self, IntPtr weight) {
        ScorchException.ThrowIfError(NativeMethods._prelu_kernel(self, weight, out IntPtr result));
        return result;
    }

    public static (IntPtr, IntPtr) _prelu_kernel_backward(IntPtr grad_output, IntPtr self, IntPtr weight) {
        ScorchException.ThrowIfError(NativeMethods._prelu_kernel_backward(grad_output, self, weight, out IntPtr result0, out IntPtr result1));
        return (result0, result1);
    }

    /// <summary>
    /// Forwards a managed string and reads nothing back. Its only visible outcome to the caller is
    /// whether ThrowIfError throws.
    /// </summary>
    public static void _print(string s) {
        ScorchException.ThrowIfError(NativeMethods._print(s));
    }

    /// <summary>
    /// Passes two handles and returns nothing. Any effect is on the native objects behind input and
    /// output, and a failure shows only as the exception.
    /// </summary>
    public static void _propagate_xla_data(IntPtr input, IntPtr output) {
        ScorchException.ThrowIfError(NativeMethods._propagate_xla_data(input, output));
    }

    /// <summary>
    /// level, batch_size and out_dim are all plain longs forwarded in declaration order. Because
    /// they share a type, the compiler cannot catch a swapped pair, so callers must keep this
    /// order.
    /// </summary>
    public static IntPtr _remove_batch_dim(IntPtr self, long level, long batch_size, long out_dim) {
        ScorchException.ThrowIfError(NativeMethods._remove_batch_dim(self, level, batch_size, out_dim, out IntPtr result));
        return result;
    }
}
