/*
 * Exposes native tensor operators to C# as static pass-through methods. Each method hands its
 * arguments to the matching NativeMethods entry point and passes the returned status to
 * ScorchException.ThrowIfError; only after that call returns are out values given back. Tensors
 * travel as IntPtr handles and arrays are sent with their Length. Each nullable option is split
 * into a value (0, false or default when null) plus its HasValue flag. Methods yielding tensor
 * lists get two out values and pass both to ScorchMarshal.ReadHandles to build the returned
 * IntPtr[]. This code keeps no state of its own and needs no call order.
 */
using System;

namespace Scorch.Bindings;

public static partial class Operators
{
    /// <summary>
    /// device_index is an sbyte, so only -128 to 127 can be sent. There is no result, so a normal
    /// return means only that ThrowIfError accepted the status.
    /// </summary>
    public static void _cufft_set_plan_cache_max_size(sbyte device_index, long max_size)
    {
        ScorchException.ThrowIfError(NativeMethods._cufft_set_plan_cache_max_size(device_index, max_size));
    }

    /// <summary>
    /// values and indices are inputs here, not out parameters, and nothing is returned.
    /// _cummin_helper below has exactly the same shape.
    /// </summary>
    public static void _cummax_helper(IntPtr self, IntPtr values, IntPtr indices, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods._cummax_helper(self, values, indices, dim));
    }

    public static void _cummin_helper(IntPtr self, IntPtr values, IntPtr indices, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods._cummin_helper(self, values, indices, dim));
    }

    /// <summary>
    /// The long is read from __result only after ThrowIfError has taken the status. If that call
    /// throws, no value reaches the caller.
    /// </summary>
    public static long _debug_has_internal_overlap(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods._debug_has_internal_overlap(self, out var __result));
        return __result;
    }

    /// <summary>
    /// Same pattern as _debug_has_internal_overlap: one handle in, one long out, with no conversion
    /// of the value on the C# side.
    /// </summary>
    public static long _dimI(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods._dimI(self, out var __result));
        return __result;
    }

    public static long _dimV(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods._dimV(self, out var __result));
        return __result;
    }

    /// <summary>
    /// like and dim are forwarded unchanged, with no range check on dim here. The returned handle
    /// is whatever the native call wrote to __result.
    /// </summary>
    public static IntPtr _dim_arange(IntPtr like, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods._dim_arange(like, dim, out var __result));
        return __result;
    }

    public static IntPtr _dirichlet_grad(IntPtr x, IntPtr alpha, IntPtr total)
    {
        ScorchException.ThrowIfError(NativeMethods._dirichlet_grad(x, alpha, total, out var __result));
        return __result;
    }

    /// <summary>
    /// block_size, in_features and out_features go across as plain longs. This wrapper does not
    /// check that they agree with each other or with the handles.
    /// </summary>
    public static IntPtr _dyn_quant_matmul_4bit(IntPtr inp, IntPtr packed_weights, long block_size, long in_features, long out_features)
    {
        ScorchException.ThrowIfError(NativeMethods._dyn_quant_matmul_4bit(inp, packed_weights, block_size, in_features, out_features, out var __result));
        return __result;
    }

    /// <summary>
    /// Same size arguments as _dyn_quant_matmul_4bit, preceded by three handles (weights,
    /// scales_zeros, bias) that are forwarded as given.
    /// </summary>
    public static IntPtr _dyn_quant_pack_4bit_weight(IntPtr weights, IntPtr scales_zeros, IntPtr bias, long block_size, long in_features, long out_features)
    {
        ScorchException.ThrowIfError(NativeMethods._dyn_quant_pack_4bit_weight(weights, scales_zeros, bias, block_size, in_features, out_features, out var __result));
        return __result;
    }

    /// <summary>
    /// Each of scale, num_splits_key and window_size becomes two arguments. For example, scale =
    /// null sends 0 and false, while scale = 0.125 sends 0.125 and true, so an explicit 0 and an
    /// absent value differ only in the flag. The four handles come back in out-parameter order,
    /// __result_0 first.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr, IntPtr) _efficient_attention_backward(IntPtr grad_out_, IntPtr query, IntPtr key, IntPtr value, IntPtr bias, IntPtr @out, IntPtr cu_seqlens_q, IntPtr cu_seqlens_k, long max_seqlen_q, long max_seqlen_k, IntPtr logsumexp, double dropout_p, IntPtr philox_seed, IntPtr philox_offset, long custom_mask_type, bool bias_requires_grad, double? scale, long? num_splits_key, long? window_size, bool shared_storage_dqdkdv)
    {
        ScorchException.ThrowIfError(NativeMethods._efficient_attention_backward(grad_out_, query, key, value, bias, @out, cu_seqlens_q, cu_seqlens_k, max_seqlen_q, max_seqlen_k, logsumexp, dropout_p, philox_seed, philox_offset, custom_mask_type, bias_requires_grad, scale ?? 0, scale.HasValue, num_splits_key ?? 0, num_splits_key.HasValue, window_size ?? 0, window_size.HasValue, shared_storage_dqdkdv, out var __result_0, out var __result_1, out var __result_2, out var __result_3));
        return (__result_0, __result_1, __result_2, __result_3);
    }

    /// <summary>
    /// Here max_seqlen_q and max_seqlen_k are nullable and expand into value/flag pairs, while the
    /// backward call takes them as plain longs. The returned tuple mixes four handles with two
    /// longs, in out-parameter order.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr, IntPtr, long, long) _efficient_attention_forward(IntPtr query, IntPtr key, IntPtr value, IntPtr bias, IntPtr cu_seqlens_q, IntPtr cu_seqlens_k, long? max_seqlen_q, long? max_seqlen_k, double dropout_p, long custom_mask_type, bool compute_log_sumexp, double? scale, IntPtr seqlen_k, long? window_size)
    {
        ScorchException.ThrowIfError(NativeMethods._efficient_attention_forward(query, key, value, bias, cu_seqlens_q, cu_seqlens_k, max_seqlen_q ?? 0, max_seqlen_q.HasValue, max_seqlen_k ?? 0, max_seqlen_k.HasValue, dropout_p, custom_mask_type, compute_log_sumexp, scale ?? 0, scale.HasValue, seqlen_k, window_size ?? 0, window_size.HasValue, out var __result_0, out var __result_1, out var __result_2, out var __result_3, out var __result_4, out var __result_5));
        return (__result_0, __result_1, __result_2, __result_3, __result_4, __result_5);
    }

    /// <summary>
    /// size is sent followed by size.Length, so an empty array sends a count of 0, and a null array
    /// throws NullReferenceException before the native call. device uses GetValueOrDefault, giving
    /// default(ScorchDevice) when null, and device.HasValue tells that apart from a real device. A
    /// null pin_memory sends false with a false flag.
    /// </summary>
    public static IntPtr _efficientzerotensor(long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods._efficientzerotensor(size, size.Length, dtype ?? 0, dtype.HasValue, layout ?? 0, layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory ?? false, pin_memory.HasValue, out var __result));
        return __result;
    }

    /// <summary>
    /// Returns four handles in out-parameter order. _embedding_bag_forward_only below takes
    /// identical arguments and returns the same tuple shape.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr, IntPtr) _embedding_bag(IntPtr weight, IntPtr indices, IntPtr offsets, bool scale_grad_by_freq, long mode, bool sparse, IntPtr per_sample_weights, bool include_last_offset, long padding_idx)
    {
        ScorchException.ThrowIfError(NativeMethods._embedding_bag(weight, indices, offsets, scale_grad_by_freq, mode, sparse, per_sample_weights, include_last_offset, padding_idx, out var __result_0, out var __result_1, out var __result_2, out var __result_3));
        return (__result_0, __result_1, __result_2, __result_3);
    }

    /// <summary>
    /// Nothing in this wrapper links offset2bag, bag_size or maximum_indices to an earlier call;
    /// whatever handles the caller passes are forwarded as they are. num_weights and padding_idx
    /// are plain longs with no range check here.
    /// </summary>
    public static IntPtr _embedding_bag_backward(IntPtr grad, IntPtr indices, IntPtr offsets, IntPtr offset2bag, IntPtr bag_size, IntPtr maximum_indices, long num_weights, bool scale_grad_by_freq, long mode, bool sparse, IntPtr per_sample_weights, long padding_idx)
    {
        ScorchException.ThrowIfError(NativeMethods._embedding_bag_backward(grad, indices, offsets, offset2bag, bag_size, maximum_indices, num_weights, scale_grad_by_freq, mode, sparse, per_sample_weights, padding_idx, out var __result));
        return __result;
    }

    /// <summary>
    /// Unlike _embedding_bag_backward, this takes no offsets handle and no sparse flag. The
    /// argument order is otherwise the same.
    /// </summary>
    public static IntPtr _embedding_bag_dense_backward(IntPtr grad, IntPtr indices, IntPtr offset2bag, IntPtr bag_size, IntPtr maximum_indices, long num_weights, bool scale_grad_by_freq, long mode, IntPtr per_sample_weights, long padding_idx)
    {
        ScorchException.ThrowIfError(NativeMethods._embedding_bag_dense_backward(grad, indices, offset2bag, bag_size, maximum_indices, num_weights, scale_grad_by_freq, mode, per_sample_weights, padding_idx, out var __result));
        return __result;
    }

    /// <summary>
    /// Same argument list and four-handle result as _embedding_bag; only the native entry point
    /// differs.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr, IntPtr) _embedding_bag_forward_only(IntPtr weight, IntPtr indices, IntPtr offsets, bool scale_grad_by_freq, long mode, bool sparse, IntPtr per_sample_weights, bool include_last_offset, long padding_idx)
    {
        ScorchException.ThrowIfError(NativeMethods._embedding_bag_forward_only(weight, indices, offsets, scale_grad_by_freq, mode, sparse, per_sample_weights, include_last_offset, padding_idx, out var __result_0, out var __result_1, out var __result_2, out var __result_3));
        return (__result_0, __result_1, __result_2, __result_3);
    }

    /// <summary>
    /// The result is a single handle, and mode and padding_idx are forwarded as longs.
    /// </summary>
    public static IntPtr _embedding_bag_per_sample_weights_backward(IntPtr grad, IntPtr weight, IntPtr indices, IntPtr offsets, IntPtr offset2bag, long mode, long padding_idx)
    {
        ScorchException.ThrowIfError(NativeMethods._embedding_bag_per_sample_weights_backward(grad, weight, indices, offsets, offset2bag, mode, padding_idx, out var __result));
        return __result;
    }

    /// <summary>
    /// Unlike _embedding_bag_backward, this takes no maximum_indices handle and no sparse flag.
    /// offsets is kept.
    /// </summary>
    public static IntPtr _embedding_bag_sparse_backward(IntPtr grad, IntPtr indices, IntPtr offsets, IntPtr offset2bag, IntPtr bag_size, long num_weights, bool scale_grad_by_freq, long mode, IntPtr per_sample_weights, long padding_idx)
    {
        ScorchException.ThrowIfError(NativeMethods._embedding_bag_sparse_backward(grad, indices, offsets, offset2bag, bag_size, num_weights, scale_grad_by_freq, mode, per_sample_weights, padding_idx, out var __result));
        return __result;
    }

    /// <summary>
    /// Besides the size/dtype/layout/device/pin_memory expansion shared with _efficientzerotensor,
    /// memory_format is split the same way, while scale and zero_point are required plain values.
    /// Example: size = {2, 3} with every option null sends the array, 2, then 0/false for dtype and
    /// layout, default/false for device, false/false for pin_memory, scale, zero_point and 0/false
    /// for memory_format.
    /// </summary>
    public static IntPtr _empty_affine_quantized(long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, double scale, long zero_point, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(NativeMethods._empty_affine_quantized(size, size.Length, dtype ?? 0, dtype.HasValue, layout ?? 0, layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory ?? false, pin_memory.HasValue, scale, zero_point, memory_format ?? 0, memory_format.HasValue, out var __result));
        return __result;
    }

    /// <summary>
    /// scales and zero_points are handles here, unlike the single double and long of
    /// _empty_affine_quantized. size.Length is inserted directly after size, ahead of them.
    /// </summary>
    public static IntPtr _empty_per_channel_affine_quantized(long[] size, IntPtr scales, IntPtr zero_points, long axis, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(NativeMethods._empty_per_channel_affine_quantized(size, size.Length, scales, zero_points, axis, dtype ?? 0, dtype.HasValue, layout ?? 0, layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory ?? false, pin_memory.HasValue, memory_format ?? 0, memory_format.HasValue, out var __result));
        return __result;
    }

    /// <summary>
    /// Two handles in, one handle out; no shape comparison of x1 and x2 happens on this side.
    /// </summary>
    public static IntPtr _euclidean_dist(IntPtr x1, IntPtr x2)
    {
        ScorchException.ThrowIfError(NativeMethods._euclidean_dist(x1, x2, out var __result));
        return __result;
    }

    /// <summary>
    /// quant_min, quant_max and grad_factor are forwarded without any ordering or range check in
    /// C#. axis selects nothing here and is passed straight through.
    /// </summary>
    public static IntPtr _fake_quantize_learnable_per_channel_affine(IntPtr self, IntPtr scale, IntPtr zero_point, long axis, long quant_min, long quant_max, double grad_factor)
    {
        ScorchException.ThrowIfError(NativeMethods._fake_quantize_learnable_per_channel_affine(self, scale, zero_point, axis, quant_min, quant_max, grad_factor, out var __result));
        return __result;
    }

    /// <summary>
    /// Returns three handles in out-parameter order. The per-tensor backward below has the same
    /// shape except that it has no axis argument.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr) _fake_quantize_learnable_per_channel_affine_backward(IntPtr grad, IntPtr self, IntPtr scale, IntPtr zero_point, long axis, long quant_min, long quant_max, double grad_factor)
    {
        ScorchException.ThrowIfError(NativeMethods._fake_quantize_learnable_per_channel_affine_backward(grad, self, scale, zero_point, axis, quant_min, quant_max, grad_factor, out var __result_0, out var __result_1, out var __result_2));
        return (__result_0, __result_1, __result_2);
    }

    /// <summary>
    /// Per-tensor form of the learnable fake quantize: the same arguments as the per-channel
    /// version without axis.
    /// </summary>
    public static IntPtr _fake_quantize_learnable_per_tensor_affine(IntPtr self, IntPtr scale, IntPtr zero_point, long quant_min, long quant_max, double grad_factor)
    {
        ScorchException.ThrowIfError(NativeMethods._fake_quantize_learnable_per_tensor_affine(self, scale, zero_point, quant_min, quant_max, grad_factor, out var __result));
        return __result;
    }

    public static (IntPtr, IntPtr, IntPtr) _fake_quantize_learnable_per_tensor_affine_backward(IntPtr grad, IntPtr self, IntPtr scale, IntPtr zero_point, long quant_min, long quant_max, double grad_factor)
    {
        ScorchException.ThrowIfError(NativeMethods._fake_quantize_learnable_per_tensor_affine_backward(grad, self, scale, zero_point, quant_min, quant_max, grad_factor, out var __result_0, out var __result_1, out var __result_2));
        return (__result_0, __result_1, __result_2);
    }

    /// <summary>
    /// fake_quant_enabled is a handle, not a bool, so it is forwarded without interpretation. The
    /// two out handles come back as a pair in out-parameter order.
    /// </summary>
    public static (IntPtr, IntPtr) _fake_quantize_per_tensor_affine_cachemask_tensor_qparams(IntPtr self, IntPtr scale, IntPtr zero_point, IntPtr fake_quant_enabled, long quant_min, long quant_max)
    {
        ScorchException.ThrowIfError(NativeMethods._fake_quantize_per_tensor_affine_cachemask_tensor_qparams(self, scale, zero_point, fake_quant_enabled, quant_min, quant_max, out var __result_0, out var __result_1));
        return (__result_0, __result_1);
    }

    /// <summary>
    /// dim is sent with dim.Length, so an empty array sends a count of 0. normalization is a plain
    /// long whose meaning is left entirely to the native side.
    /// </summary>
    public static IntPtr _fft_c2c(IntPtr self, long[] dim, long normalization, bool forward)
    {
        ScorchException.ThrowIfError(NativeMethods._fft_c2c(self, dim, dim.Length, normalization, forward, out var __result));
        return __result;
    }

    public static IntPtr _fft_c2c_out(IntPtr self, long[] dim, long normalization, bool forward, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods._fft_c2c_out(self, dim, dim.Length, normalization, forward, @out, out var __result));
        return __result;
    }

    /// <summary>
    /// last_dim_size is forwarded as a plain long after normalization. Nothing here relates it to
    /// the sizes along dim.
    /// </summary>
    public static IntPtr _fft_c2r(IntPtr self, long[] dim, long normalization, long last_dim_size)
    {
        ScorchException.ThrowIfError(NativeMethods._fft_c2r(self, dim, dim.Length, normalization, last_dim_size, out var __result));
        return __result;
    }

    public static IntPtr _fft_c2r_out(IntPtr self, long[] dim, long normalization, long last_dim_size, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods._fft_c2r_out(self, dim, dim.Length, normalization, last_dim_size, @out, out var __result));
        return __result;
    }

    /// <summary>
    /// onesided is forwarded as given. The dim array again carries its own length.
    /// </summary>
    public static IntPtr _fft_r2c(IntPtr self, long[] dim, long normalization, bool onesided)
    {
        ScorchException.ThrowIfError(NativeMethods._fft_r2c(self, dim, dim.Length, normalization, onesided, out var __result));
        return __result;
    }

    public static IntPtr _fft_r2c_out(IntPtr self, long[] dim, long normalization, bool onesided, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods._fft_r2c_out(self, dim, dim.Length, normalization, onesided, @out, out var __result));
        return __result;
    }

    /// <summary>
    /// Although the name ends in an underscore, this returns the handle written to __result. seed
    /// and offset go across as longs, and dropout_p is not range-checked here.
    /// </summary>
    public static IntPtr _fill_mem_eff_dropout_mask_(IntPtr self, double dropout_p, long seed, long offset)
    {
        ScorchException.ThrowIfError(NativeMethods._fill_mem_eff_dropout_mask_(self, dropout_p, seed, offset, out var __result));
        return __result;
    }

    /// <summary>
    /// rng_state and unused are forwarded as plain handles. The three optional values each expand
    /// into value and HasValue pairs, in the order scale, window_size_left, window_size_right.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr) _flash_attention_backward(IntPtr grad_out, IntPtr query, IntPtr key, IntPtr value, IntPtr @out, IntPtr logsumexp, IntPtr cum_seq_q, IntPtr cum_seq_k, long max_q, long max_k, double dropout_p, bool is_causal, IntPtr rng_state, IntPtr unused, double? scale, long? window_size_left, long? window_size_right)
    {
        ScorchException.ThrowIfError(NativeMethods._flash_attention_backward(grad_out, query, key, value, @out, logsumexp, cum_seq_q, cum_seq_k, max_q, max_k, dropout_p, is_causal, rng_state, unused, scale ?? 0, scale.HasValue, window_size_left ?? 0, window_size_left.HasValue, window_size_right ?? 0, window_size_right.HasValue, out var __result_0, out var __result_1, out var __result_2));
        return (__result_0, __result_1, __result_2);
    }

    /// <summary>
    /// num_splits is the last option. It is sent after the three handles seqused_k, alibi_slopes
    /// and block_table, again as a value plus flag. Five handles come back in out-parameter order.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr, IntPtr, IntPtr) _flash_attention_forward(IntPtr query, IntPtr key, IntPtr value, IntPtr cum_seq_q, IntPtr cum_seq_k, long max_q, long max_k, double dropout_p, bool is_causal, bool return_debug_mask, double? scale, long? window_size_left, long? window_size_right, IntPtr seqused_k, IntPtr alibi_slopes, IntPtr block_table, long? num_splits)
    {
        ScorchException.ThrowIfError(NativeMethods._flash_attention_forward(query, key, value, cum_seq_q, cum_seq_k, max_q, max_k, dropout_p, is_causal, return_debug_mask, scale ?? 0, scale.HasValue, window_size_left ?? 0, window_size_left.HasValue, window_size_right ?? 0, window_size_right.HasValue, seqused_k, alibi_slopes, block_table, num_splits ?? 0, num_splits.HasValue, out var __result_0, out var __result_1, out var __result_2, out var __result_3, out var __result_4));
        return (__result_0, __result_1, __result_2, __result_3, __result_4);
    }

    /// <summary>
    /// q_descale, k_descale and v_descale are extra handles placed before the optional trio. Unlike
    /// _flash_attention_forward, there is no block_table or num_splits.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr, IntPtr, IntPtr) _flash_attention_forward_quantized(IntPtr query, IntPtr key, IntPtr value, IntPtr cum_seq_q, IntPtr cum_seq_k, long max_q, long max_k, double dropout_p, bool is_causal, bool return_debug_mask, IntPtr q_descale, IntPtr k_descale, IntPtr v_descale, double? scale, long? window_size_left, long? window_size_right, IntPtr seqused_k, IntPtr alibi_slopes)
    {
        ScorchException.ThrowIfError(NativeMethods._flash_attention_forward_quantized(query, key, value, cum_seq_q, cum_seq_k, max_q, max_k, dropout_p, is_causal, return_debug_mask, q_descale, k_descale, v_descale, scale ?? 0, scale.HasValue, window_size_left ?? 0, window_size_left.HasValue, window_size_right ?? 0, window_size_right.HasValue, seqused_k, alibi_slopes, out var __result_0, out var __result_1, out var __result_2, out var __result_3, out var __result_4));
        return (__result_0, __result_1, __result_2, __result_3, __result_4);
    }

    public static IntPtr _flash_attention_forward_no_dropout_inplace(IntPtr @out, IntPtr query, IntPtr key, IntPtr value, IntPtr cum_seq_q, IntPtr cum_seq_k, long max_q, long max_k, double dropout_p, bool is_causal, bool return_debug_mask, double? scale, long? window_size_left, long? window_size_right, IntPtr seqused_k, IntPtr alibi_slopes, IntPtr block_table, long? num_splits)
    {
        ScorchException.ThrowIfError(NativeMethods._flash_attention_forward_no_dropout_inplace(@out, query, key, value, cum_seq_q, cum_seq_k, max_q, max_k, dropout_p, is_causal, return_debug_mask, scale ?? 0, scale.HasValue, window_size_left ?? 0, window_size_left.HasValue, window_size_right ?? 0, window_size_right.HasValue, seqused_k, alibi_slopes, block_table, num_splits ?? 0, num_splits.HasValue, out var __result));
        return __result;
    }

    /// <summary>
    /// The three bools are forwarded as given, and the single result handle is returned.
    /// </summary>
    public static IntPtr _foobar(IntPtr self, bool arg1, bool arg2, bool arg3)
    {
        ScorchException.ThrowIfError(NativeMethods._foobar(self, arg1, arg2, arg3, out var __result));
        return __result;
    }

    /// <summary>
    /// self.Length is sent as the count, so an empty list sends 0. The two out values are passed
    /// together to ScorchMarshal.ReadHandles, which produces the returned IntPtr[].
    /// </summary>
    public static IntPtr[] _foreach_abs(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_abs(self, self.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    /// <summary>
    /// This in-place form has no out parameters, so nothing is read back. A normal return is all
    /// the caller gets, and every later *_ method here follows this pattern.
    /// </summary>
    public static void _foreach_abs_(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_abs_(self, self.Length));
    }

    /// <summary>
    /// Same list-in, list-out shape as _foreach_abs.
    /// </summary>
    public static IntPtr[] _foreach_acos(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_acos(self, self.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    public static void _foreach_acos_(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_acos_(self, self.Length));
    }

    /// <summary>
    /// self and other are sent with their own lengths and are not compared here, so a mismatch
    /// reaches the native call unchanged. alpha is one ScorchScalar for the whole call.
    /// </summary>
    public static IntPtr[] _foreach_add_List(IntPtr[] self, IntPtr[] other, ScorchScalar alpha)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_add_List(self, self.Length, other, other.Length, alpha, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    /// <summary>
    /// One ScorchScalar goes with the whole list. By contrast, _foreach_add_ScalarList sends a
    /// scalar array with its own length.
    /// </summary>
    public static IntPtr[] _foreach_add_Scalar(IntPtr[] self, ScorchScalar scalar)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_add_Scalar(self, self.Length, scalar, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    /// <summary>
    /// scalars.Length is sent separately from self.Length. For example, 3 tensors with 2 scalars
    /// sends counts 3 and 2 without complaint from this wrapper.
    /// </summary>
    public static IntPtr[] _foreach_add_ScalarList(IntPtr[] self, ScorchScalar[] scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_add_ScalarList(self, self.Length, scalars, scalars.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    /// <summary>
    /// other is a single handle, not a list, so only self carries a length.
    /// </summary>
    public static IntPtr[] _foreach_add_Tensor(IntPtr[] self, IntPtr other, ScorchScalar alpha)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_add_Tensor(self, self.Length, other, alpha, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    /// <summary>
    /// Same argument order as _foreach_add_List without the two out values.
    /// </summary>
    public static void _foreach_add__List(IntPtr[] self, IntPtr[] other, ScorchScalar alpha)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_add__List(self, self.Length, other, other.Length, alpha));
    }

    public static void _foreach_add__Scalar(IntPtr[] self, ScorchScalar scalar)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_add__Scalar(self, self.Length, scalar));
    }

    public static void _foreach_add__ScalarList(IntPtr[] self, ScorchScalar[] scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_add__ScalarList(self, self.Length, scalars, scalars.Length));
    }

    public static void _foreach_add__Tensor(IntPtr[] self, IntPtr other, ScorchScalar alpha)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_add__Tensor(self, self.Length, other, alpha));
    }

    /// <summary>
    /// The three lists each carry their own length, in the order self, tensor1, tensor2, followed
    /// by the single value. No length comparison happens here.
    /// </summary>
    public static IntPtr[] _foreach_addcdiv_Scalar(IntPtr[] self, IntPtr[] tensor1, IntPtr[] tensor2, ScorchScalar value)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_addcdiv_Scalar(self, self.Length, tensor1, tensor1.Length, tensor2, tensor2.Length, value, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    public static IntPtr[] _foreach_addcdiv_ScalarList(IntPtr[] self, IntPtr[] tensor1, IntPtr[] tensor2, ScorchScalar[] scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_addcdiv_ScalarList(self, self.Length, tensor1, tensor1.Length, tensor2, tensor2.Length, scalars, scalars.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    /// <summary>
    /// scalars here is one IntPtr handle rather than a ScorchScalar array, so no count is sent for
    /// it.
    /// </summary>
    public static IntPtr[] _foreach_addcdiv_Tensor(IntPtr[] self, IntPtr[] tensor1, IntPtr[] tensor2, IntPtr scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_addcdiv_Tensor(self, self.Length, tensor1, tensor1.Length, tensor2, tensor2.Length, scalars, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    /// <summary>
    /// In-place form of _foreach_addcdiv_Scalar, with the same argument order and no result.
    /// </summary>
    public static void _foreach_addcdiv__Scalar(IntPtr[] self, IntPtr[] tensor1, IntPtr[] tensor2, ScorchScalar value)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_addcdiv__Scalar(self, self.Length, tensor1, tensor1.Length, tensor2, tensor2.Length, value));
    }

    public static void _foreach_addcdiv__ScalarList(IntPtr[] self, IntPtr[] tensor1, IntPtr[] tensor2, ScorchScalar[] scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_addcdiv__ScalarList(self, self.Length, tensor1, tensor1.Length, tensor2, tensor2.Length, scalars, scalars.Length));
    }

    public static void _foreach_addcdiv__Tensor(IntPtr[] self, IntPtr[] tensor1, IntPtr[] tensor2, IntPtr scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_addcdiv__Tensor(self, self.Length, tensor1, tensor1.Length, tensor2, tensor2.Length, scalars));
    }

    /// <summary>
    /// Same argument layout as _foreach_addcdiv_Scalar: three counted lists, then one value.
    /// </summary>
    public static IntPtr[] _foreach_addcmul_Scalar(IntPtr[] self, IntPtr[] tensor1, IntPtr[] tensor2, ScorchScalar value)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_addcmul_Scalar(self, self.Length, tensor1, tensor1.Length, tensor2, tensor2.Length, value, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    public static IntPtr[] _foreach_addcmul_ScalarList(IntPtr[] self, IntPtr[] tensor1, IntPtr[] tensor2, ScorchScalar[] scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_addcmul_ScalarList(self, self.Length, tensor1, tensor1.Length, tensor2, tensor2.Length, scalars, scalars.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    /// <summary>
    /// As in _foreach_addcdiv_Tensor, scalars is a single handle and is sent without a length.
    /// </summary>
    public static IntPtr[] _foreach_addcmul_Tensor(IntPtr[] self, IntPtr[] tensor1, IntPtr[] tensor2, IntPtr scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_addcmul_Tensor(self, self.Length, tensor1, tensor1.Length, tensor2, tensor2.Length, scalars, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    public static void _foreach_addcmul__Scalar(IntPtr[] self, IntPtr[] tensor1, IntPtr[] tensor2, ScorchScalar value)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_addcmul__Scalar(self, self.Length, tensor1, tensor1.Length, tensor2, tensor2.Length, value));
    }

    public static void _foreach_addcmul__ScalarList(IntPtr[] self, IntPtr[] tensor1, IntPtr[] tensor2, ScorchScalar[] scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_addcmul__ScalarList(self, self.Length, tensor1, tensor1.Length, tensor2, tensor2.Length, scalars, scalars.Length));
    }

    public static void _foreach_addcmul__Tensor(IntPtr[] self, IntPtr[] tensor1, IntPtr[] tensor2, IntPtr scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_addcmul__Tensor(self, self.Length, tensor1, tensor1.Length, tensor2, tensor2.Length, scalars));
    }

    public static IntPtr[] _foreach_asin(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_asin(self, self.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    public static void _foreach_asin_(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_asin_(self, self.Length));
    }

    public static IntPtr[] _foreach_atan(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_atan(self, self.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    public static void _foreach_atan_(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_atan_(self, self.Length));
    }

    public static IntPtr[] _foreach_ceil(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_ceil(self, self.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    public static void _foreach_ceil_(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_ceil_(self, self.Length));
    }

    /// <summary>
    /// Two counted lists are sent, and their lengths go separately with no check in C#.
    /// </summary>
    public static IntPtr[] _foreach_clamp_max_List(IntPtr[] self, IntPtr[] other)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_clamp_max_List(self, self.Length, other, other.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    /// <summary>
    /// A single scalar bound applies to every tensor in self.
    /// </summary>
    public static IntPtr[] _foreach_clamp_max_Scalar(IntPtr[] self, ScorchScalar scalar)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_clamp_max_Scalar(self, self.Length, scalar, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    /// <summary>
    /// Each list carries its own count, so scalars need not match self in length for this wrapper
    /// to make the call.
    /// </summary>
    public static IntPtr[] _foreach_clamp_max_ScalarList(IntPtr[] self, ScorchScalar[] scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_clamp_max_ScalarList(self, self.Length, scalars, scalars.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    public static void _foreach_clamp_max__List(IntPtr[] self, IntPtr[] other)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_clamp_max__List(self, self.Length, other, other.Length));
    }

    public static void _foreach_clamp_max__Scalar(IntPtr[] self, ScorchScalar scalar)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_clamp_max__Scalar(self, self.Length, scalar));
    }

    public static void _foreach_clamp_max__ScalarList(IntPtr[] self, ScorchScalar[] scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_clamp_max__ScalarList(self, self.Length, scalars, scalars.Length));
    }

    /// <summary>
    /// Mirrors the clamp_max variants above in every argument and result.
    /// </summary>
    public static IntPtr[] _foreach_clamp_min_List(IntPtr[] self, IntPtr[] other)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_clamp_min_List(self, self.Length, other, other.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    public static IntPtr[] _foreach_clamp_min_Scalar(IntPtr[] self, ScorchScalar scalar)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_clamp_min_Scalar(self, self.Length, scalar, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    public static IntPtr[] _foreach_clamp_min_ScalarList(IntPtr[] self, ScorchScalar[] scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_clamp_min_ScalarList(self, self.Length, scalars, scalars.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    public static void _foreach_clamp_min__List(IntPtr[] self, IntPtr[] other)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_clamp_min__List(self, self.Length, other, other.Length));
    }

    public static void _foreach_clamp_min__Scalar(IntPtr[] self, ScorchScalar scalar)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_clamp_min__Scalar(self, self.Length, scalar));
    }

    public static void _foreach_clamp_min__ScalarList(IntPtr[] self, ScorchScalar[] scalars)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_clamp_min__ScalarList(self, self.Length, scalars, scalars.Length));
    }

    /// <summary>
    /// A null memory_format sends 0 with a false flag, which keeps it distinct from an explicit
    /// format whose value is 0.
    /// </summary>
    public static IntPtr[] _foreach_clone(IntPtr[] self, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_clone(self, self.Length, memory_format ?? 0, memory_format.HasValue, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    /// <summary>
    /// non_blocking is a plain bool. The self and src lengths are sent separately and not compared
    /// here.
    /// </summary>
    public static IntPtr[] _foreach_copy(IntPtr[] self, IntPtr[] src, bool non_blocking)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_copy(self, self.Length, src, src.Length, non_blocking, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    /// <summary>
    /// In-place form of _foreach_copy. It has no out values, so only the status is checked.
    /// </summary>
    public static void _foreach_copy_(IntPtr[] self, IntPtr[] src, bool non_blocking)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_copy_(self, self.Length, src, src.Length, non_blocking));
    }

    /// <summary>
    /// Same list-in, list-out path as _foreach_abs, through ReadHandles.
    /// </summary>
    public static IntPtr[] _foreach_cos(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_cos(self, self.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    public static void _foreach_cos_(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_cos_(self, self.Length));
    }

    /// <summary>
    /// Same list-in, list-out path: the status is checked first, then ReadHandles builds the array.
    /// </summary>
    public static IntPtr[] _foreach_cosh(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_cosh(self, self.Length, out var __result_0, out var __result_1));
        return ScorchMarshal.ReadHandles(__result_0, __result_1);
    }

    /// <summary>
    /// In-place counterpart of _foreach_cosh. Only the status is checked.
    /// </summary>
    public static void _foreach_cosh_(IntPtr[] self)
    {
        ScorchException.ThrowIfError(NativeMethods._foreach_cosh_(self, self.Length));
    }
}
