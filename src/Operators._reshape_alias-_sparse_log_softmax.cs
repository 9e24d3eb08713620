/*
 * Exposes native tensor operators as static C# methods, each forwarding its arguments to the
 * matching NativeMethods entry point and returning the native handles it gets back. Arguments are
 * reshaped for the native calling convention: every array is followed by its Length, and every
 * nullable value is split into GetValueOrDefault() plus a HasValue flag. The status from each
 * native call goes to ScorchException.ThrowIfError, and the out values are returned only after
 * that call completes. Handles (nint) pass through unchanged; no method here keeps, copies or
 * releases them, so returned handles stay with the caller.
 */
namespace Scorch.Bindings;

public static unsafe partial class Operators
{
    /// <summary>
    /// Sends size and stride, each followed by its own length. Nothing here checks that the lengths
    /// agree, so a 3-element size with a 2-element stride reaches the native side as counts 3 and
    /// 2. A null array throws NullReferenceException when .Length is read, before any native call.
    /// </summary>
    public static nint _reshape_alias(nint self, long[] size, long[] stride)
    {
        // ret is assigned by the native call through out and is read only after ThrowIfError has
        // been given the returned status.
        ScorchException.ThrowIfError(NativeMethods._reshape_alias(self, size, size.Length, stride, stride.Length, out var ret));
        return ret;
    }

    /// <summary>
    /// Marshals exactly like _reshape_alias; only the native entry point differs.
    /// </summary>
    public static nint _reshape_alias_copy(nint self, long[] size, long[] stride)
    {
        ScorchException.ThrowIfError(NativeMethods._reshape_alias_copy(self, size, size.Length, stride, stride.Length, out var ret));
        return ret;
    }

    /// <summary>
    /// Takes only a size array, sent as the array plus size.Length.
    /// </summary>
    public static nint _reshape_copy(nint self, long[] size)
    {
        ScorchException.ThrowIfError(NativeMethods._reshape_copy(self, size, size.Length, out var ret));
        return ret;
    }

    /// <summary>
    /// The target shape arrives as a tensor handle rather than an array, so no length is sent; the
    /// native side reads the shape from that handle.
    /// </summary>
    public static nint _reshape_from_tensor(nint self, nint shape)
    {
        ScorchException.ThrowIfError(NativeMethods._reshape_from_tensor(self, shape, out var ret));
        return ret;
    }

    /// <summary>
    /// device is a plain ScorchDevice, not nullable, so it is passed by value with no HasValue
    /// flag, unlike the optional device in the sparse constructors below.
    /// </summary>
    public static nint _resize_output_(nint self, long[] size, ScorchDevice device)
    {
        ScorchException.ThrowIfError(NativeMethods._resize_output_(self, size, size.Length, device, out var ret));
        return ret;
    }

    /// <summary>
    /// The native call fills two out handles; the tuple keeps their order, so return0 is the first
    /// out argument and return1 the second.
    /// </summary>
    public static (nint return0, nint return1) _rowwise_prune(nint weight, nint mask, ScalarType compressed_indices_dtype)
    {
        ScorchException.ThrowIfError(NativeMethods._rowwise_prune(weight, mask, compressed_indices_dtype, out var return0, out var return1));
        return (return0, return1);
    }

    /// <summary>
    /// When dtype is null, GetValueOrDefault() yields the enum's zero value and HasValue is false.
    /// Sending both lets the native side tell "not given" apart from an explicit zero-valued
    /// ScalarType, which would otherwise arrive identically.
    /// </summary>
    public static nint _safe_softmax(nint self, long dim, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(NativeMethods._safe_softmax(self, dim, dtype.GetValueOrDefault(), dtype.HasValue, out var ret));
        return ret;
    }

    /// <summary>
    /// generator is a handle passed straight through; this wrapper does not check it or substitute
    /// a value.
    /// </summary>
    public static nint _sample_dirichlet(nint self, nint generator)
    {
        ScorchException.ThrowIfError(NativeMethods._sample_dirichlet(self, generator, out var ret));
        return ret;
    }

    /// <summary>
    /// One handle in, one handle out, with the same status check as the other wrappers.
    /// </summary>
    public static nint _saturate_weight_to_fp16(nint weight)
    {
        ScorchException.ThrowIfError(NativeMethods._saturate_weight_to_fp16(weight, out var ret));
        return ret;
    }

    /// <summary>
    /// Seven arrays (scale_a, recipe_a, swizzle_a, scale_b, recipe_b, swizzle_b, contraction_dim)
    /// each become two native arguments, so they fill 14 slots. The lengths of each operand's three
    /// arrays are sent separately and are not compared here. scale_a and scale_b hold handles
    /// (nint[]), the rest hold longs. beta and alpha go by value.
    /// </summary>
    public static nint _scaled_addmm(nint self, nint mat1, nint mat2, nint[] scale_a, long[] recipe_a, long[] swizzle_a, nint[] scale_b, long[] recipe_b, long[] swizzle_b, long[] contraction_dim, ScorchScalar beta, ScorchScalar alpha, bool use_fast_accum)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_addmm(self, mat1, mat2, scale_a, scale_a.Length, recipe_a, recipe_a.Length, swizzle_a, swizzle_a.Length, scale_b, scale_b.Length, recipe_b, recipe_b.Length, swizzle_b, swizzle_b.Length, contraction_dim, contraction_dim.Length, beta, alpha, use_fast_accum, out var ret));
        return ret;
    }

    public static nint _scaled_addmm_out(nint self, nint mat1, nint mat2, nint[] scale_a, long[] recipe_a, long[] swizzle_a, nint[] scale_b, long[] recipe_b, long[] swizzle_b, long[] contraction_dim, ScorchScalar beta, ScorchScalar alpha, bool use_fast_accum, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_addmm_out(self, mat1, mat2, scale_a, scale_a.Length, recipe_a, recipe_a.Length, swizzle_a, swizzle_a.Length, scale_b, scale_b.Length, recipe_b, recipe_b.Length, swizzle_b, swizzle_b.Length, contraction_dim, contraction_dim.Length, beta, alpha, use_fast_accum, @out, out var ret));
        return ret;
    }

    /// <summary>
    /// Argument list and marshalling are identical to _scaled_addmm; only the native entry point
    /// differs.
    /// </summary>
    public static nint _scaled_addmm_(nint self, nint mat1, nint mat2, nint[] scale_a, long[] recipe_a, long[] swizzle_a, nint[] scale_b, long[] recipe_b, long[] swizzle_b, long[] contraction_dim, ScorchScalar beta, ScorchScalar alpha, bool use_fast_accum)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_addmm_(self, mat1, mat2, scale_a, scale_a.Length, recipe_a, recipe_a.Length, swizzle_a, swizzle_a.Length, scale_b, scale_b.Length, recipe_b, recipe_b.Length, swizzle_b, swizzle_b.Length, contraction_dim, contraction_dim.Length, beta, alpha, use_fast_accum, out var ret));
        return ret;
    }

    /// <summary>
    /// A null scale becomes 0.0 with a false flag. The flag is what separates "no scale" from an
    /// explicit scale of 0.0. attn_mask and dropout_mask are handles passed as given.
    /// </summary>
    public static (nint return0, nint return1) _scaled_dot_product_attention_math(nint query, nint key, nint value, nint attn_mask, double dropout_p, bool is_causal, nint dropout_mask, double? scale, bool enable_gqa)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_dot_product_attention_math(query, key, value, attn_mask, dropout_p, is_causal, dropout_mask, scale.GetValueOrDefault(), scale.HasValue, enable_gqa, out var return0, out var return1));
        return (return0, return1);
    }

    /// <summary>
    /// Marshals exactly like _scaled_dot_product_attention_math and returns the same two-handle
    /// tuple.
    /// </summary>
    public static (nint return0, nint return1) _scaled_dot_product_attention_math_for_mps(nint query, nint key, nint value, nint attn_mask, double dropout_p, bool is_causal, nint dropout_mask, double? scale, bool enable_gqa)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_dot_product_attention_math_for_mps(query, key, value, attn_mask, dropout_p, is_causal, dropout_mask, scale.GetValueOrDefault(), scale.HasValue, enable_gqa, out var return0, out var return1));
        return (return0, return1);
    }

    /// <summary>
    /// The native call yields nine outputs, but the tuple has eight members: return0 to return6 map
    /// one to one, and the last member is a nested pair holding the eighth and ninth outputs. For
    /// example, result.return7.Item2 is the native return8. return4 and return5 are longs, not
    /// handles.
    /// </summary>
    public static (nint return0, nint return1, nint return2, nint return3, long return4, long return5, nint return6, (nint, nint) return7) _scaled_dot_product_cudnn_attention(nint query, nint key, nint value, nint attn_bias, bool compute_log_sumexp, double dropout_p, bool is_causal, bool return_debug_mask, double? scale)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_dot_product_cudnn_attention(query, key, value, attn_bias, compute_log_sumexp, dropout_p, is_causal, return_debug_mask, scale.GetValueOrDefault(), scale.HasValue, out var return0, out var return1, out var return2, out var return3, out var return4, out var return5, out var return6, out var return7, out var return8));
        return (return0, return1, return2, return3, return4, return5, return6, (return7, return8));
    }

    /// <summary>
    /// Returns three handles. The sequence handles cum_seq_q and cum_seq_k and the sizes max_q and
    /// max_k are passed unchanged. The philox_seed and philox_offset handles come before attn_bias
    /// in this signature.
    /// </summary>
    public static (nint return0, nint return1, nint return2) _scaled_dot_product_cudnn_attention_backward(nint grad_out, nint query, nint key, nint value, nint @out, nint logsumexp, nint philox_seed, nint philox_offset, nint attn_bias, nint cum_seq_q, nint cum_seq_k, long max_q, long max_k, double dropout_p, bool is_causal, double? scale)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_dot_product_cudnn_attention_backward(grad_out, query, key, value, @out, logsumexp, philox_seed, philox_offset, attn_bias, cum_seq_q, cum_seq_k, max_q, max_k, dropout_p, is_causal, scale.GetValueOrDefault(), scale.HasValue, out var return0, out var return1, out var return2));
        return (return0, return1, return2);
    }

    /// <summary>
    /// Four handle outputs, returned in the order the native call writes them. compute_log_sumexp
    /// is forwarded as a plain bool.
    /// </summary>
    public static (nint return0, nint return1, nint return2, nint return3) _scaled_dot_product_efficient_attention(nint query, nint key, nint value, nint attn_bias, bool compute_log_sumexp, double dropout_p, bool is_causal, double? scale)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_dot_product_efficient_attention(query, key, value, attn_bias, compute_log_sumexp, dropout_p, is_causal, scale.GetValueOrDefault(), scale.HasValue, out var return0, out var return1, out var return2, out var return3));
        return (return0, return1, return2, return3);
    }

    /// <summary>
    /// grad_input_mask is sent with its length; nothing here relates that length to the four
    /// outputs. Its parameter grad_out_ has a trailing underscore and is passed first, as named.
    /// </summary>
    public static (nint return0, nint return1, nint return2, nint return3) _scaled_dot_product_efficient_attention_backward(nint grad_out_, nint query, nint key, nint value, nint attn_bias, nint @out, nint logsumexp, nint philox_seed, nint philox_offset, double dropout_p, bool[] grad_input_mask, bool is_causal, double? scale)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_dot_product_efficient_attention_backward(grad_out_, query, key, value, attn_bias, @out, logsumexp, philox_seed, philox_offset, dropout_p, grad_input_mask, grad_input_mask.Length, is_causal, scale.GetValueOrDefault(), scale.HasValue, out var return0, out var return1, out var return2, out var return3));
        return (return0, return1, return2, return3);
    }

    /// <summary>
    /// Uses the same nine-output folding as the cudnn variant, with the last two outputs nested in
    /// return7. It takes no attention bias or mask handle.
    /// </summary>
    public static (nint return0, nint return1, nint return2, nint return3, long return4, long return5, nint return6, (nint, nint) return7) _scaled_dot_product_flash_attention(nint query, nint key, nint value, double dropout_p, bool is_causal, bool return_debug_mask, double? scale)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_dot_product_flash_attention(query, key, value, dropout_p, is_causal, return_debug_mask, scale.GetValueOrDefault(), scale.HasValue, out var return0, out var return1, out var return2, out var return3, out var return4, out var return5, out var return6, out var return7, out var return8));
        return (return0, return1, return2, return3, return4, return5, return6, (return7, return8));
    }

    /// <summary>
    /// Adds three descale handles after value. Otherwise marshals like
    /// _scaled_dot_product_flash_attention, including the nested final pair.
    /// </summary>
    public static (nint return0, nint return1, nint return2, nint return3, long return4, long return5, nint return6, (nint, nint) return7) _scaled_dot_product_flash_attention_quantized(nint query, nint key, nint value, nint q_descale, nint k_descale, nint v_descale, double dropout_p, bool is_causal, bool return_debug_mask, double? scale)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_dot_product_flash_attention_quantized(query, key, value, q_descale, k_descale, v_descale, dropout_p, is_causal, return_debug_mask, scale.GetValueOrDefault(), scale.HasValue, out var return0, out var return1, out var return2, out var return3, out var return4, out var return5, out var return6, out var return7, out var return8));
        return (return0, return1, return2, return3, return4, return5, return6, (return7, return8));
    }

    /// <summary>
    /// philox_seed and philox_offset come after is_causal here but before attn_bias in the cudnn
    /// backward. Code moving between the two must reorder arguments, because both are plain nint
    /// and the compiler cannot catch a swap.
    /// </summary>
    public static (nint return0, nint return1, nint return2) _scaled_dot_product_flash_attention_backward(nint grad_out, nint query, nint key, nint value, nint @out, nint logsumexp, nint cum_seq_q, nint cum_seq_k, long max_q, long max_k, double dropout_p, bool is_causal, nint philox_seed, nint philox_offset, double? scale)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_dot_product_flash_attention_backward(grad_out, query, key, value, @out, logsumexp, cum_seq_q, cum_seq_k, max_q, max_k, dropout_p, is_causal, philox_seed, philox_offset, scale.GetValueOrDefault(), scale.HasValue, out var return0, out var return1, out var return2));
        return (return0, return1, return2);
    }

    /// <summary>
    /// Returns two handles. attn_mask sits after is_causal, a different position from the math
    /// variants above.
    /// </summary>
    public static (nint return0, nint return1) _scaled_dot_product_flash_attention_for_cpu(nint query, nint key, nint value, double dropout_p, bool is_causal, nint attn_mask, double? scale)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_dot_product_flash_attention_for_cpu(query, key, value, dropout_p, is_causal, attn_mask, scale.GetValueOrDefault(), scale.HasValue, out var return0, out var return1));
        return (return0, return1);
    }

    public static (nint return0, nint return1, nint return2) _scaled_dot_product_flash_attention_for_cpu_backward(nint grad_out, nint query, nint key, nint value, nint @out, nint logsumexp, double dropout_p, bool is_causal, nint attn_mask, double? scale)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_dot_product_flash_attention_for_cpu_backward(grad_out, query, key, value, @out, logsumexp, dropout_p, is_causal, attn_mask, scale.GetValueOrDefault(), scale.HasValue, out var return0, out var return1, out var return2));
        return (return0, return1, return2);
    }

    /// <summary>
    /// Nine native outputs folded into eight tuple members, as in the other fused attention
    /// forwards. result.return7 holds the final two handles.
    /// </summary>
    public static (nint return0, nint return1, nint return2, nint return3, long return4, long return5, nint return6, (nint, nint) return7) _scaled_dot_product_fused_attention_overrideable(nint query, nint key, nint value, nint attn_bias, double dropout_p, bool is_causal, bool return_debug_mask, double? scale)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_dot_product_fused_attention_overrideable(query, key, value, attn_bias, dropout_p, is_causal, return_debug_mask, scale.GetValueOrDefault(), scale.HasValue, out var return0, out var return1, out var return2, out var return3, out var return4, out var return5, out var return6, out var return7, out var return8));
        return (return0, return1, return2, return3, return4, return5, return6, (return7, return8));
    }

    /// <summary>
    /// grad_input_mask comes right after attn_bias here, whereas the efficient-attention backward
    /// takes it after dropout_p. Its length travels with it, and four handles come back.
    /// </summary>
    public static (nint return0, nint return1, nint return2, nint return3) _scaled_dot_product_fused_attention_overrideable_backward(nint grad_out, nint query, nint key, nint value, nint attn_bias, bool[] grad_input_mask, nint @out, nint logsumexp, nint cum_seq_q, nint cum_seq_k, long max_q, long max_k, double dropout_p, bool is_causal, nint philox_seed, nint philox_offset, double? scale)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_dot_product_fused_attention_overrideable_backward(grad_out, query, key, value, attn_bias, grad_input_mask, grad_input_mask.Length, @out, logsumexp, cum_seq_q, cum_seq_k, max_q, max_k, dropout_p, is_causal, philox_seed, philox_offset, scale.GetValueOrDefault(), scale.HasValue, out var return0, out var return1, out var return2, out var return3));
        return (return0, return1, return2, return3);
    }

    /// <summary>
    /// A null out_dtype is sent as the enum's zero value with a false flag. offs, bias and
    /// scale_result are handles forwarded unchanged.
    /// </summary>
    public static nint _scaled_grouped_mm(nint self, nint mat2, nint scale_a, nint scale_b, nint offs, nint bias, nint scale_result, ScalarType? out_dtype, bool use_fast_accum)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_grouped_mm(self, mat2, scale_a, scale_b, offs, bias, scale_result, out_dtype.GetValueOrDefault(), out_dtype.HasValue, use_fast_accum, out var ret));
        return ret;
    }

    /// <summary>
    /// Combines the seven-array layout of _scaled_addmm (14 native slots) with offs and bias
    /// handles. contraction_dim comes after the out_dtype value/flag pair rather than beside the
    /// other arrays.
    /// </summary>
    public static nint _scaled_grouped_mm_v2(nint self, nint mat2, nint[] scale_a, long[] recipe_a, long[] swizzle_a, nint[] scale_b, long[] recipe_b, long[] swizzle_b, nint offs, nint bias, ScalarType? out_dtype, long[] contraction_dim, bool use_fast_accum)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_grouped_mm_v2(self, mat2, scale_a, scale_a.Length, recipe_a, recipe_a.Length, swizzle_a, swizzle_a.Length, scale_b, scale_b.Length, recipe_b, recipe_b.Length, swizzle_b, swizzle_b.Length, offs, bias, out_dtype.GetValueOrDefault(), out_dtype.HasValue, contraction_dim, contraction_dim.Length, use_fast_accum, out var ret));
        return ret;
    }

    public static nint _scaled_grouped_mm_v2_out(nint self, nint mat2, nint[] scale_a, long[] recipe_a, long[] swizzle_a, nint[] scale_b, long[] recipe_b, long[] swizzle_b, nint offs, nint bias, ScalarType? out_dtype, long[] contraction_dim, bool use_fast_accum, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_grouped_mm_v2_out(self, mat2, scale_a, scale_a.Length, recipe_a, recipe_a.Length, swizzle_a, swizzle_a.Length, scale_b, scale_b.Length, recipe_b, recipe_b.Length, swizzle_b, swizzle_b.Length, offs, bias, out_dtype.GetValueOrDefault(), out_dtype.HasValue, contraction_dim, contraction_dim.Length, use_fast_accum, @out, out var ret));
        return ret;
    }

    /// <summary>
    /// Like _scaled_grouped_mm but with no offs handle, so bias directly follows scale_b.
    /// </summary>
    public static nint _scaled_mm(nint self, nint mat2, nint scale_a, nint scale_b, nint bias, nint scale_result, ScalarType? out_dtype, bool use_fast_accum)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_mm(self, mat2, scale_a, scale_b, bias, scale_result, out_dtype.GetValueOrDefault(), out_dtype.HasValue, use_fast_accum, out var ret));
        return ret;
    }

    public static nint _scaled_mm_out(nint self, nint mat2, nint scale_a, nint scale_b, nint bias, nint scale_result, ScalarType? out_dtype, bool use_fast_accum, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_mm_out(self, mat2, scale_a, scale_b, bias, scale_result, out_dtype.GetValueOrDefault(), out_dtype.HasValue, use_fast_accum, @out, out var ret));
        return ret;
    }

    /// <summary>
    /// Uses the v2 array layout without offs. bias comes after the six operand arrays, and
    /// contraction_dim comes after out_dtype.
    /// </summary>
    public static nint _scaled_mm_v2(nint self, nint mat2, nint[] scale_a, long[] recipe_a, long[] swizzle_a, nint[] scale_b, long[] recipe_b, long[] swizzle_b, nint bias, ScalarType? out_dtype, long[] contraction_dim, bool use_fast_accum)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_mm_v2(self, mat2, scale_a, scale_a.Length, recipe_a, recipe_a.Length, swizzle_a, swizzle_a.Length, scale_b, scale_b.Length, recipe_b, recipe_b.Length, swizzle_b, swizzle_b.Length, bias, out_dtype.GetValueOrDefault(), out_dtype.HasValue, contraction_dim, contraction_dim.Length, use_fast_accum, out var ret));
        return ret;
    }

    public static nint _scaled_mm_v2_out(nint self, nint mat2, nint[] scale_a, long[] recipe_a, long[] swizzle_a, nint[] scale_b, long[] recipe_b, long[] swizzle_b, nint bias, ScalarType? out_dtype, long[] contraction_dim, bool use_fast_accum, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods._scaled_mm_v2_out(self, mat2, scale_a, scale_a.Length, recipe_a, recipe_a.Length, swizzle_a, swizzle_a.Length, scale_b, scale_b.Length, recipe_b, recipe_b.Length, swizzle_b, swizzle_b.Length, bias, out_dtype.GetValueOrDefault(), out_dtype.HasValue, contraction_dim, contraction_dim.Length, use_fast_accum, @out, out var ret));
        return ret;
    }

    /// <summary>
    /// reduce is forwarded as a string. Because initial is ScorchScalar? and GetValueOrDefault is
    /// used on it, ScorchScalar is a value type; a null initial is sent as default(ScorchScalar)
    /// with a false flag.
    /// </summary>
    public static nint _segment_reduce_backward(nint grad, nint output, nint data, string reduce, nint lengths, nint offsets, long axis, ScorchScalar? initial)
    {
        ScorchException.ThrowIfError(NativeMethods._segment_reduce_backward(grad, output, data, reduce, lengths, offsets, axis, initial.GetValueOrDefault(), initial.HasValue, out var ret));
        return ret;
    }

    /// <summary>
    /// Takes one handle and returns one handle. No shape data is marshalled from the C# side.
    /// </summary>
    public static nint _shape_as_tensor(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods._shape_as_tensor(self, out var ret));
        return ret;
    }

    /// <summary>
    /// Three length-prefixed arrays fill six native slots. The three gradient handles are passed
    /// in, and three handles come back through separate out arguments.
    /// </summary>
    public static (nint return0, nint return1, nint return2) _slow_conv2d_backward_grad_input(nint grad_output, nint self, nint weight, long[] kernel_size, long[] stride, long[] padding, nint grad_input, nint grad_weight, nint grad_bias)
    {
        ScorchException.ThrowIfError(NativeMethods._slow_conv2d_backward_grad_input(grad_output, self, weight, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, grad_input, grad_weight, grad_bias, out var return0, out var return1, out var return2));
        return (return0, return1, return2);
    }

    /// <summary>
    /// output_mask is sent with its length; nothing here ties that length to the three returned
    /// handles.
    /// </summary>
    public static (nint return0, nint return1, nint return2) _slow_conv2d_backward_output_mask(nint grad_output, nint self, nint weight, long[] kernel_size, long[] stride, long[] padding, bool[] output_mask)
    {
        ScorchException.ThrowIfError(NativeMethods._slow_conv2d_backward_output_mask(grad_output, self, weight, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, output_mask, output_mask.Length, out var return0, out var return1, out var return2));
        return (return0, return1, return2);
    }

    /// <summary>
    /// bias sits between kernel_size and stride, and the native call keeps that same order, with
    /// each array's length right after it.
    /// </summary>
    public static nint _slow_conv2d_forward(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding)
    {
        ScorchException.ThrowIfError(NativeMethods._slow_conv2d_forward(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, out var ret));
        return ret;
    }

    /// <summary>
    /// Same as _slow_conv2d_forward with the output handle appended before the native ret.
    /// </summary>
    public static nint _slow_conv2d_forward_output(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding, nint output)
    {
        ScorchException.ThrowIfError(NativeMethods._slow_conv2d_forward_output(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, output, out var ret));
        return ret;
    }

    /// <summary>
    /// dtype is optional and split into value and flag. n, dimension and num_generated are longs
    /// passed unchanged, and two handles come back.
    /// </summary>
    public static (nint return0, nint return1) _sobol_engine_draw(nint quasi, long n, nint sobolstate, long dimension, long num_generated, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(NativeMethods._sobol_engine_draw(quasi, n, sobolstate, dimension, num_generated, dtype.GetValueOrDefault(), dtype.HasValue, out var return0, out var return1));
        return (return0, return1);
    }

    /// <summary>
    /// sobolstate is a handle. The three long counts go through without range checks here.
    /// </summary>
    public static nint _sobol_engine_ff_(nint self, long n, nint sobolstate, long dimension, long num_generated)
    {
        ScorchException.ThrowIfError(NativeMethods._sobol_engine_ff_(self, n, sobolstate, dimension, num_generated, out var ret));
        return ret;
    }

    /// <summary>
    /// Takes one handle plus a dimension and returns the handle produced by the native call.
    /// </summary>
    public static nint _sobol_engine_initialize_state_(nint self, long dimension)
    {
        ScorchException.ThrowIfError(NativeMethods._sobol_engine_initialize_state_(self, dimension, out var ret));
        return ret;
    }

    /// <summary>
    /// ltm is a handle placed between self and dimension, matching the native argument order.
    /// </summary>
    public static nint _sobol_engine_scramble_(nint self, nint ltm, long dimension)
    {
        ScorchException.ThrowIfError(NativeMethods._sobol_engine_scramble_(self, ltm, dimension, out var ret));
        return ret;
    }

    /// <summary>
    /// half_to_float is forwarded as a plain bool; no dtype argument is involved.
    /// </summary>
    public static nint _softmax(nint self, long dim, bool half_to_float)
    {
        ScorchException.ThrowIfError(NativeMethods._softmax(self, dim, half_to_float, out var ret));
        return ret;
    }

    public static nint _softmax_out(nint self, long dim, bool half_to_float, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods._softmax_out(self, dim, half_to_float, @out, out var ret));
        return ret;
    }

    /// <summary>
    /// input_dtype is a required ScalarType, so it is sent without a HasValue flag.
    /// </summary>
    public static nint _softmax_backward_data(nint grad_output, nint output, long dim, ScalarType input_dtype)
    {
        ScorchException.ThrowIfError(NativeMethods._softmax_backward_data(grad_output, output, dim, input_dtype, out var ret));
        return ret;
    }

    public static nint _softmax_backward_data_out(nint grad_output, nint output, long dim, ScalarType input_dtype, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods._softmax_backward_data_out(grad_output, output, dim, input_dtype, grad_input, out var ret));
        return ret;
    }

    /// <summary>
    /// beta and alpha are non-nullable ScorchScalar values passed in the same order the C#
    /// signature takes them.
    /// </summary>
    public static nint _sparse_addmm(nint self, nint mat1, nint mat2, ScorchScalar beta, ScorchScalar alpha)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_addmm(self, mat1, mat2, beta, alpha, out var ret));
        return ret;
    }

    /// <summary>
    /// The target size is sent as an array plus length. A null size throws before the native call.
    /// </summary>
    public static nint _sparse_broadcast_to(nint self, long[] size)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_broadcast_to(self, size, size.Length, out var ret));
        return ret;
    }

    /// <summary>
    /// Marshals identically to _sparse_broadcast_to; only the entry point differs.
    /// </summary>
    public static nint _sparse_broadcast_to_copy(nint self, long[] size)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_broadcast_to_copy(self, size, size.Length, out var ret));
        return ret;
    }

    /// <summary>
    /// Four nullable options each become a value/flag pair, so they fill eight native slots after
    /// the size array and its length. For example, dtype null with device given sends (zero value,
    /// false) for dtype and (device, true) for device.
    /// </summary>
    public static nint _sparse_bsc_tensor_unsafe(nint ccol_indices, nint row_indices, nint values, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_bsc_tensor_unsafe(ccol_indices, row_indices, values, size, size.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out var ret));
        return ret;
    }

    /// <summary>
    /// Same marshalling as _sparse_bsc_tensor_unsafe, with the index handles named crow_indices and
    /// col_indices.
    /// </summary>
    public static nint _sparse_bsr_tensor_unsafe(nint crow_indices, nint col_indices, nint values, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_bsr_tensor_unsafe(crow_indices, col_indices, values, size, size.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out var ret));
        return ret;
    }

    /// <summary>
    /// The general compressed form takes compressed_indices and plain_indices handles. Its options
    /// are split into value/flag pairs as in the other constructors.
    /// </summary>
    public static nint _sparse_compressed_tensor_unsafe(nint compressed_indices, nint plain_indices, nint values, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_compressed_tensor_unsafe(compressed_indices, plain_indices, values, size, size.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out var ret));
        return ret;
    }

    /// <summary>
    /// Sends two arrays, size and blocksize, each with its length. index_dtype is required and has
    /// no flag, while dtype is optional and gets one.
    /// </summary>
    public static nint _sparse_compressed_tensor_with_dims(long nnz, long dense_dim, long[] size, long[] blocksize, ScalarType index_dtype, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_compressed_tensor_with_dims(nnz, dense_dim, size, size.Length, blocksize, blocksize.Length, index_dtype, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out var ret));
        return ret;
    }

    /// <summary>
    /// Takes five optional values, is_coalesced included, so ten native slots follow the size pair.
    /// </summary>
    public static nint _sparse_coo_tensor_unsafe(nint indices, nint values, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, bool? is_coalesced)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_coo_tensor_unsafe(indices, values, size, size.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, is_coalesced.GetValueOrDefault(), is_coalesced.HasValue, out var ret));
        return ret;
    }

    /// <summary>
    /// Creates a tensor from dimension counts and a size only; no index or value handles are
    /// passed.
    /// </summary>
    public static nint _sparse_coo_tensor_with_dims(long sparse_dim, long dense_dim, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_coo_tensor_with_dims(sparse_dim, dense_dim, size, size.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out var ret));
        return ret;
    }

    /// <summary>
    /// sparse_dim and dense_dim come before the size pair, and the indices and values handles
    /// follow it. The five options trail as value/flag pairs.
    /// </summary>
    public static nint _sparse_coo_tensor_with_dims_and_tensors(long sparse_dim, long dense_dim, long[] size, nint indices, nint values, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, bool? is_coalesced)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_coo_tensor_with_dims_and_tensors(sparse_dim, dense_dim, size, size.Length, indices, values, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, is_coalesced.GetValueOrDefault(), is_coalesced.HasValue, out var ret));
        return ret;
    }

    /// <summary>
    /// Same marshalling as the other compressed constructors, using ccol_indices and row_indices.
    /// </summary>
    public static nint _sparse_csc_tensor_unsafe(nint ccol_indices, nint row_indices, nint values, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_csc_tensor_unsafe(ccol_indices, row_indices, values, size, size.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out var ret));
        return ret;
    }

    /// <summary>
    /// dim is an array sent with its length, so several dimensions can be given at once. keepdim is
    /// a plain bool, and dtype is split into value and flag.
    /// </summary>
    public static nint _sparse_csr_prod_dim_dtype(nint self, long[] dim, bool keepdim, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_csr_prod_dim_dtype(self, dim, dim.Length, keepdim, dtype.GetValueOrDefault(), dtype.HasValue, out var ret));
        return ret;
    }

    /// <summary>
    /// Marshals exactly like _sparse_csr_prod_dim_dtype; only the entry point differs.
    /// </summary>
    public static nint _sparse_csr_sum_dim_dtype(nint self, long[] dim, bool keepdim, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_csr_sum_dim_dtype(self, dim, dim.Length, keepdim, dtype.GetValueOrDefault(), dtype.HasValue, out var ret));
        return ret;
    }

    /// <summary>
    /// Same option splitting as the BSR constructor, with crow_indices and col_indices handles.
    /// </summary>
    public static nint _sparse_csr_tensor_unsafe(nint crow_indices, nint col_indices, nint values, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_csr_tensor_unsafe(crow_indices, col_indices, values, size, size.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out var ret));
        return ret;
    }

    /// <summary>
    /// Same arguments as _softmax (dim and half_to_float) but routed to the sparse log-softmax
    /// entry point.
    /// </summary>
    public static nint _sparse_log_softmax(nint self, long dim, bool half_to_float)
    {
        ScorchException.ThrowIfError(NativeMethods._sparse_log_softmax(self, dim, half_to_float, out var ret));
        return ret;
    }
}
