/*
 * Thin static wrappers forward tensor operations, given as IntPtr handles, to the NativeMethods
 * entry point of the same name and hand back the handles those calls produce. Each nullable
 * parameter becomes two arguments, the GetValueOrDefault value and the HasValue flag. Each array
 * goes with its Length, and some parameters map a null array to a count of 0. The status from each
 * native call goes through ScorchException.ThrowIfError before any out value is returned, and
 * calls with several outputs return a tuple in the order the native method writes them. _to_cpu is
 * the only one that returns an array, read back through ScorchMarshal.ReadHandles.
 */
using System;

namespace Scorch.Bindings
{
    public static partial class Operators
    {
        /// <summary>
        /// dtype crosses as a value and a flag: with dtype null the native side gets
        /// default(ScalarType), the enum's zero value, paired with false, so only the flag
        /// separates "no dtype" from that zero member.
        /// </summary>
        public static System.IntPtr _sparse_log_softmax_int(System.IntPtr self, long dim, ScalarType? dtype)
        {
            // The out value is read only after the returned status has passed through
            // ThrowIfError; if that call throws, result never reaches the caller.
            ScorchException.ThrowIfError(NativeMethods._sparse_log_softmax_int(self, dim, dtype.GetValueOrDefault(), dtype.HasValue, out var result));
            return result;
        }

        /// <summary>
        /// Takes the forward output alongside grad_output and self; all three handles and dim cross
        /// unchanged, and the wrapper does no shape or dim checking of its own.
        /// </summary>
        public static System.IntPtr _sparse_log_softmax_backward_data(System.IntPtr grad_output, System.IntPtr output, long dim, System.IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_log_softmax_backward_data(grad_output, output, dim, self, out var result));
            return result;
        }

        /// <summary>
        /// accumulate_matches is a plain bool, not nullable, so it crosses as one argument with no
        /// HasValue flag.
        /// </summary>
        public static System.IntPtr _sparse_mask_projection(System.IntPtr self, System.IntPtr mask, bool accumulate_matches)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_mask_projection(self, mask, accumulate_matches, out var result));
            return result;
        }

        public static System.IntPtr _sparse_mm(System.IntPtr sparse, System.IntPtr dense)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_mm(sparse, dense, out var result));
            return result;
        }

        /// <summary>
        /// reduce is passed as a managed string without being checked here, so an unrecognised
        /// value is left to the native call and the status it returns.
        /// </summary>
        public static System.IntPtr _sparse_mm_reduce(System.IntPtr sparse, System.IntPtr dense, string reduce)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_mm_reduce(sparse, dense, reduce, out var result));
            return result;
        }

        /// <summary>
        /// The two out parameters come back as (result, arg_out) in native order; arg_out has the
        /// same name as an input of the backward wrapper below.
        /// </summary>
        public static (System.IntPtr, System.IntPtr) _sparse_mm_reduce_impl(System.IntPtr self, System.IntPtr other, string reduce)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_mm_reduce_impl(self, other, reduce, out var result, out var arg_out));
            return (result, arg_out);
        }

        /// <summary>
        /// output_mask goes with output_mask.Length, so {true, false} reaches native code as the
        /// array plus count 2; a null mask throws NullReferenceException on .Length before any
        /// native call.
        /// </summary>
        public static (System.IntPtr, System.IntPtr) _sparse_mm_reduce_impl_backward(System.IntPtr self, System.IntPtr grad_out, System.IntPtr weight, string reduce, System.IntPtr arg_out, bool[] output_mask)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_mm_reduce_impl_backward(self, grad_out, weight, reduce, arg_out, output_mask, output_mask.Length, out var grad_self, out var grad_other));
            return (grad_self, grad_other);
        }

        /// <summary>
        /// alpha and beta are ScorchScalar values passed as they are, while out_dtype uses the
        /// value-plus-flag pair; with out_dtype null the flag sent is false.
        /// </summary>
        public static System.IntPtr _sparse_semi_structured_addmm(System.IntPtr input, System.IntPtr mat1, System.IntPtr mat1_meta, System.IntPtr mat2, ScorchScalar alpha, ScorchScalar beta, ScalarType? out_dtype)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_semi_structured_addmm(input, mat1, mat1_meta, mat2, alpha, beta, out_dtype.GetValueOrDefault(), out_dtype.HasValue, out var result));
            return result;
        }

        /// <summary>
        /// The tuple keeps native order: packed_reordered first, then threads_masks_out, so callers
        /// destructure by position.
        /// </summary>
        public static (System.IntPtr, System.IntPtr) _sparse_semi_structured_apply(System.IntPtr input, System.IntPtr thread_masks)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_semi_structured_apply(input, thread_masks, out var packed_reordered, out var threads_masks_out));
            return (packed_reordered, threads_masks_out);
        }

        public static System.IntPtr _sparse_semi_structured_apply_dense(System.IntPtr input, System.IntPtr thread_masks)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_semi_structured_apply_dense(input, thread_masks, out var result));
            return result;
        }

        /// <summary>
        /// bias and activation are forwarded without inspection; out_dtype becomes a value/flag
        /// pair as in the other semi-structured wrappers.
        /// </summary>
        public static System.IntPtr _sparse_semi_structured_linear(System.IntPtr input, System.IntPtr weight, System.IntPtr meta, System.IntPtr bias, string activation, ScalarType? out_dtype)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_semi_structured_linear(input, weight, meta, bias, activation, out_dtype.GetValueOrDefault(), out_dtype.HasValue, out var result));
            return result;
        }

        public static System.IntPtr _sparse_semi_structured_mm(System.IntPtr mat1, System.IntPtr mat1_meta, System.IntPtr mat2, ScalarType? out_dtype)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_semi_structured_mm(mat1, mat1_meta, mat2, out_dtype.GetValueOrDefault(), out_dtype.HasValue, out var result));
            return result;
        }

        /// <summary>
        /// Five out parameters are gathered into a five-element tuple in declaration order: packed,
        /// meta, thread masks, second packed, then temporary packed; callers must destructure by
        /// position.
        /// </summary>
        public static (System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr) _sparse_semi_structured_tile(System.IntPtr input, string algorithm, bool use_cutlass)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_semi_structured_tile(input, algorithm, use_cutlass, out var packed_out, out var meta_out, out var threads_masks_out, out var packed_2_out, out var temp_packed_out));
            return (packed_out, meta_out, threads_masks_out, packed_2_out, temp_packed_out);
        }

        /// <summary>
        /// Unlike _sparse_softmax_int, this variant takes a required half_to_float bool instead of
        /// an optional dtype, so no flag pair is built.
        /// </summary>
        public static System.IntPtr _sparse_softmax(System.IntPtr self, long dim, bool half_to_float)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_softmax(self, dim, half_to_float, out var result));
            return result;
        }

        public static System.IntPtr _sparse_softmax_int(System.IntPtr self, long dim, ScalarType? dtype)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_softmax_int(self, dim, dtype.GetValueOrDefault(), dtype.HasValue, out var result));
            return result;
        }

        public static System.IntPtr _sparse_softmax_backward_data(System.IntPtr grad_output, System.IntPtr output, long dim, System.IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_softmax_backward_data(grad_output, output, dim, self, out var result));
            return result;
        }

        public static System.IntPtr _sparse_sparse_matmul(System.IntPtr self, System.IntPtr other)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_sparse_matmul(self, other, out var result));
            return result;
        }

        public static System.IntPtr _sparse_sum(System.IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_sum(self, out var result));
            return result;
        }

        /// <summary>
        /// dim is passed with dim.Length; for dim = {0, 2} the native call gets the array and count
        /// 2. Length is read without a null check, so a null dim throws here, unlike the
        /// optional-list wrappers further down that map null to 0.
        /// </summary>
        public static System.IntPtr _sparse_sum_dim(System.IntPtr self, long[] dim)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_sum_dim(self, dim, dim.Length, out var result));
            return result;
        }

        public static System.IntPtr _sparse_sum_dim_dtype(System.IntPtr self, long[] dim, ScalarType dtype)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_sum_dim_dtype(self, dim, dim.Length, dtype, out var result));
            return result;
        }

        public static System.IntPtr _sparse_sum_dtype(System.IntPtr self, ScalarType dtype)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_sum_dtype(self, dtype, out var result));
            return result;
        }

        /// <summary>
        /// The dim array follows the same array-plus-length rule as _sparse_sum_dim; grad and self
        /// are forwarded without checks.
        /// </summary>
        public static System.IntPtr _sparse_sum_backward(System.IntPtr grad, System.IntPtr self, long[] dim)
        {
            ScorchException.ThrowIfError(NativeMethods._sparse_sum_backward(grad, self, dim, dim.Length, out var result));
            return result;
        }

        /// <summary>
        /// shape is required because its Length is read directly, but layout is optional; shape {3,
        /// 3} with layout null sends count 2 and (default(Layout), false).
        /// </summary>
        public static System.IntPtr _spdiags(System.IntPtr diagonals, System.IntPtr offsets, long[] shape, Layout? layout)
        {
            ScorchException.ThrowIfError(NativeMethods._spdiags(diagonals, offsets, shape, shape.Length, layout.GetValueOrDefault(), layout.HasValue, out var result));
            return result;
        }

        public static System.IntPtr _spsolve(System.IntPtr A, System.IntPtr B, bool left)
        {
            ScorchException.ThrowIfError(NativeMethods._spsolve(A, B, left, out var result));
            return result;
        }

        /// <summary>
        /// tensors is an array of handles sent with its count; an empty array sends count 0 and is
        /// not rejected here.
        /// </summary>
        public static System.IntPtr _stack(System.IntPtr[] tensors, long dim)
        {
            ScorchException.ThrowIfError(NativeMethods._stack(tensors, tensors.Length, dim, out var result));
            return result;
        }

        public static System.IntPtr _stack_out(System.IntPtr[] tensors, long dim, System.IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods._stack_out(tensors, tensors.Length, dim, @out, out var result));
            return result;
        }

        /// <summary>
        /// generator is a plain IntPtr with no null check, so any value the caller gives, including
        /// IntPtr.Zero, is forwarded unchanged.
        /// </summary>
        public static System.IntPtr _standard_gamma(System.IntPtr self, System.IntPtr generator)
        {
            ScorchException.ThrowIfError(NativeMethods._standard_gamma(self, generator, out var result));
            return result;
        }

        public static System.IntPtr _standard_gamma_grad(System.IntPtr self, System.IntPtr output)
        {
            ScorchException.ThrowIfError(NativeMethods._standard_gamma_grad(self, output, out var result));
            return result;
        }

        /// <summary>
        /// a and b are plain parameters with no C# defaults, so the caller must supply both; the
        /// values cross as given.
        /// </summary>
        public static System.IntPtr _test_ambiguous_defaults_a(System.IntPtr dummy, long a, long b)
        {
            ScorchException.ThrowIfError(NativeMethods._test_ambiguous_defaults_a(dummy, a, b, out var result));
            return result;
        }

        /// <summary>
        /// b is a string here where the _a variant takes a long; the two wrappers call separate
        /// native entry points.
        /// </summary>
        public static System.IntPtr _test_ambiguous_defaults_b(System.IntPtr dummy, long a, string b)
        {
            ScorchException.ThrowIfError(NativeMethods._test_ambiguous_defaults_b(dummy, a, b, out var result));
            return result;
        }

        public static System.IntPtr _test_autograd_multiple_dispatch_fullcoverage(System.IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods._test_autograd_multiple_dispatch_fullcoverage(self, out var result));
            return result;
        }

        public static System.IntPtr _test_autograd_multiple_dispatch_ntonly(System.IntPtr self, bool b)
        {
            ScorchException.ThrowIfError(NativeMethods._test_autograd_multiple_dispatch_ntonly(self, b, out var result));
            return result;
        }

        public static System.IntPtr _test_autograd_multiple_dispatch_view(System.IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods._test_autograd_multiple_dispatch_view(self, out var result));
            return result;
        }

        /// <summary>
        /// The view and view-copy variants pass the same single handle to different native entry
        /// points; the wrapper itself copies nothing.
        /// </summary>
        public static System.IntPtr _test_autograd_multiple_dispatch_view_copy(System.IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods._test_autograd_multiple_dispatch_view_copy(self, out var result));
            return result;
        }

        public static System.IntPtr _test_check_tensor(System.IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods._test_check_tensor(self, out var result));
            return result;
        }

        public static System.IntPtr _test_functorch_fallback(System.IntPtr self, System.IntPtr other)
        {
            ScorchException.ThrowIfError(NativeMethods._test_functorch_fallback(self, other, out var result));
            return result;
        }

        /// <summary>
        /// addends is optional: {1, 2, 3} sends count 3, while null sends count 0 with the null
        /// array passed on as it is.
        /// </summary>
        public static System.IntPtr _test_optional_filled_intlist(System.IntPtr values, long[] addends)
        {
            ScorchException.ThrowIfError(NativeMethods._test_optional_filled_intlist(values, addends, addends is null ? 0 : addends.Length, out var result));
            return result;
        }

        /// <summary>
        /// The same null-to-zero count rule applies to this double[]; only the element type differs
        /// from _test_optional_intlist.
        /// </summary>
        public static System.IntPtr _test_optional_floatlist(System.IntPtr values, double[] addends)
        {
            ScorchException.ThrowIfError(NativeMethods._test_optional_floatlist(values, addends, addends is null ? 0 : addends.Length, out var result));
            return result;
        }

        public static System.IntPtr _test_optional_intlist(System.IntPtr values, long[] addends)
        {
            ScorchException.ThrowIfError(NativeMethods._test_optional_intlist(values, addends, addends is null ? 0 : addends.Length, out var result));
            return result;
        }

        /// <summary>
        /// num_parallel is forwarded as a long without range checks, so zero or negative values
        /// reach native code unchanged.
        /// </summary>
        public static System.IntPtr _test_parallel_materialize(System.IntPtr self, long num_parallel, bool skip_first)
        {
            ScorchException.ThrowIfError(NativeMethods._test_parallel_materialize(self, num_parallel, skip_first, out var result));
            return result;
        }

        /// <summary>
        /// alpha is a ScorchScalar passed by value alongside the two tensor handles.
        /// </summary>
        public static System.IntPtr _test_serialization_subcmul(System.IntPtr self, System.IntPtr other, ScorchScalar alpha)
        {
            ScorchException.ThrowIfError(NativeMethods._test_serialization_subcmul(self, other, alpha, out var result));
            return result;
        }

        /// <summary>
        /// Both strings are forwarded as managed strings; a null is not replaced with anything
        /// here.
        /// </summary>
        public static System.IntPtr _test_string_default(System.IntPtr dummy, string a, string b)
        {
            ScorchException.ThrowIfError(NativeMethods._test_string_default(dummy, a, b, out var result));
            return result;
        }

        public static System.IntPtr _test_warn_in_autograd(System.IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods._test_warn_in_autograd(self, out var result));
            return result;
        }

        /// <summary>
        /// Six inputs produce five outputs, returned as grad_input, grad_hidden, grad_hx,
        /// grad_input_bias, grad_hidden_bias, matching the out parameter order.
        /// </summary>
        public static (System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr) _thnn_differentiable_gru_cell_backward(System.IntPtr grad_hy, System.IntPtr input_gates, System.IntPtr hidden_gates, System.IntPtr hx, System.IntPtr input_bias, System.IntPtr hidden_bias)
        {
            ScorchException.ThrowIfError(NativeMethods._thnn_differentiable_gru_cell_backward(grad_hy, input_gates, hidden_gates, hx, input_bias, hidden_bias, out var grad_input, out var grad_hidden, out var grad_hx, out var grad_input_bias, out var grad_hidden_bias));
            return (grad_input, grad_hidden, grad_hx, grad_input_bias, grad_hidden_bias);
        }

        /// <summary>
        /// The LSTM variant returns grad_cx last, after the bias gradients, while the GRU variant
        /// puts grad_hx third; positional destructuring must follow each signature.
        /// </summary>
        public static (System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr) _thnn_differentiable_lstm_cell_backward(System.IntPtr grad_hy, System.IntPtr grad_cy, System.IntPtr input_gates, System.IntPtr hidden_gates, System.IntPtr input_bias, System.IntPtr hidden_bias, System.IntPtr cx, System.IntPtr cy)
        {
            ScorchException.ThrowIfError(NativeMethods._thnn_differentiable_lstm_cell_backward(grad_hy, grad_cy, input_gates, hidden_gates, input_bias, hidden_bias, cx, cy, out var grad_input, out var grad_hidden, out var grad_input_bias, out var grad_hidden_bias, out var grad_cx));
            return (grad_input, grad_hidden, grad_input_bias, grad_hidden_bias, grad_cx);
        }

        /// <summary>
        /// Returns hy and a workspace handle; the fused GRU backward wrapper below takes a
        /// workspace handle as one of its inputs.
        /// </summary>
        public static (System.IntPtr, System.IntPtr) _thnn_fused_gru_cell(System.IntPtr input_gates, System.IntPtr hidden_gates, System.IntPtr hx, System.IntPtr input_bias, System.IntPtr hidden_bias)
        {
            ScorchException.ThrowIfError(NativeMethods._thnn_fused_gru_cell(input_gates, hidden_gates, hx, input_bias, hidden_bias, out var hy, out var workspace));
            return (hy, workspace);
        }

        /// <summary>
        /// has_bias is a plain bool; the wrapper returns five handles whatever its value, and what
        /// the bias gradient handles hold when it is false is set natively.
        /// </summary>
        public static (System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr) _thnn_fused_gru_cell_backward(System.IntPtr grad_hy, System.IntPtr workspace, bool has_bias)
        {
            ScorchException.ThrowIfError(NativeMethods._thnn_fused_gru_cell_backward(grad_hy, workspace, has_bias, out var grad_input_gates, out var grad_hidden_gates, out var grad_hx, out var grad_input_bias, out var grad_hidden_bias));
            return (grad_input_gates, grad_hidden_gates, grad_hx, grad_input_bias, grad_hidden_bias);
        }

        /// <summary>
        /// Three outputs come back in the order hy, cy, workspace.
        /// </summary>
        public static (System.IntPtr, System.IntPtr, System.IntPtr) _thnn_fused_lstm_cell(System.IntPtr input_gates, System.IntPtr hidden_gates, System.IntPtr cx, System.IntPtr input_bias, System.IntPtr hidden_bias)
        {
            ScorchException.ThrowIfError(NativeMethods._thnn_fused_lstm_cell(input_gates, hidden_gates, cx, input_bias, hidden_bias, out var hy, out var cy, out var workspace));
            return (hy, cy, workspace);
        }

        /// <summary>
        /// Needs cx and cy as well as the workspace, and returns grad_cx third, between the
        /// hidden-gates gradient and the bias gradients.
        /// </summary>
        public static (System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr) _thnn_fused_lstm_cell_backward(System.IntPtr grad_hy, System.IntPtr grad_cy, System.IntPtr cx, System.IntPtr cy, System.IntPtr workspace, bool has_bias)
        {
            ScorchException.ThrowIfError(NativeMethods._thnn_fused_lstm_cell_backward(grad_hy, grad_cy, cx, cy, workspace, has_bias, out var grad_input_gates, out var grad_hidden_gates, out var grad_cx, out var grad_input_bias, out var grad_hidden_bias));
            return (grad_input_gates, grad_hidden_gates, grad_cx, grad_input_bias, grad_hidden_bias);
        }

        /// <summary>
        /// The impl variant takes the same inputs as _thnn_fused_lstm_cell_backward but returns
        /// three handles, a single grad_gates, grad_cx and grad_bias, instead of five.
        /// </summary>
        public static (System.IntPtr, System.IntPtr, System.IntPtr) _thnn_fused_lstm_cell_backward_impl(System.IntPtr grad_hy, System.IntPtr grad_cy, System.IntPtr cx, System.IntPtr cy, System.IntPtr workspace, bool has_bias)
        {
            ScorchException.ThrowIfError(NativeMethods._thnn_fused_lstm_cell_backward_impl(grad_hy, grad_cy, cx, cy, workspace, has_bias, out var grad_gates, out var grad_cx, out var grad_bias));
            return (grad_gates, grad_cx, grad_bias);
        }

        /// <summary>
        /// Five optional settings become value/flag pairs while non_blocking stays a bare bool;
        /// with only pin_memory set to true, the call gets (true, true) for it and (default, false)
        /// for each of the other four.
        /// </summary>
        public static System.IntPtr _to_copy(System.IntPtr self, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, bool non_blocking, MemoryFormat? memory_format)
        {
            ScorchException.ThrowIfError(NativeMethods._to_copy(self, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, non_blocking, memory_format.GetValueOrDefault(), memory_format.HasValue, out var result));
            return result;
        }

        /// <summary>
        /// The native call reports a pointer and a count through out_ptr and out_n instead of a
        /// single handle.
        /// </summary>
        public static System.IntPtr[] _to_cpu(System.IntPtr[] tensors)
        {
            ScorchException.ThrowIfError(NativeMethods._to_cpu(tensors, tensors.Length, out var out_ptr, out var out_n));
            // ReadHandles is reached only after ThrowIfError returns, so out_ptr from a failed
            // call is never read.
            return ScorchMarshal.ReadHandles(out_ptr, out_n);
        }

        /// <summary>
        /// masked_grad is a bool? split into value and flag: null sends (false, false) and true
        /// sends (true, true).
        /// </summary>
        public static System.IntPtr _to_dense(System.IntPtr self, ScalarType? dtype, bool? masked_grad)
        {
            ScorchException.ThrowIfError(NativeMethods._to_dense(self, dtype.GetValueOrDefault(), dtype.HasValue, masked_grad.GetValueOrDefault(), masked_grad.HasValue, out var result));
            return result;
        }

        /// <summary>
        /// Three optional forms combine here: layout and dense_dim as value/flag pairs and
        /// blocksize as an array whose null becomes count 0; blocksize {2, 2} with dense_dim null
        /// sends count 2 and (0, false).
        /// </summary>
        public static System.IntPtr _to_sparse(System.IntPtr self, Layout? layout, long[] blocksize, long? dense_dim)
        {
            ScorchException.ThrowIfError(NativeMethods._to_sparse(self, layout.GetValueOrDefault(), layout.HasValue, blocksize, blocksize is null ? 0 : blocksize.Length, dense_dim.GetValueOrDefault(), dense_dim.HasValue, out var result));
            return result;
        }

        public static System.IntPtr _to_sparse_sparse_dim(System.IntPtr self, long sparse_dim)
        {
            ScorchException.ThrowIfError(NativeMethods._to_sparse_sparse_dim(self, sparse_dim, out var result));
            return result;
        }

        /// <summary>
        /// Here blocksize is required and its Length is read directly, unlike _to_sparse, where it
        /// may be null.
        /// </summary>
        public static System.IntPtr _to_sparse_bsc(System.IntPtr self, long[] blocksize, long? dense_dim)
        {
            ScorchException.ThrowIfError(NativeMethods._to_sparse_bsc(self, blocksize, blocksize.Length, dense_dim.GetValueOrDefault(), dense_dim.HasValue, out var result));
            return result;
        }

        public static System.IntPtr _to_sparse_bsr(System.IntPtr self, long[] blocksize, long? dense_dim)
        {
            ScorchException.ThrowIfError(NativeMethods._to_sparse_bsr(self, blocksize, blocksize.Length, dense_dim.GetValueOrDefault(), dense_dim.HasValue, out var result));
            return result;
        }

        /// <summary>
        /// Only dense_dim is optional, crossing as a value/flag pair.
        /// </summary>
        public static System.IntPtr _to_sparse_csc(System.IntPtr self, long? dense_dim)
        {
            ScorchException.ThrowIfError(NativeMethods._to_sparse_csc(self, dense_dim.GetValueOrDefault(), dense_dim.HasValue, out var result));
            return result;
        }

        public static System.IntPtr _to_sparse_csr(System.IntPtr self, long? dense_dim)
        {
            ScorchException.ThrowIfError(NativeMethods._to_sparse_csr(self, dense_dim.GetValueOrDefault(), dense_dim.HasValue, out var result));
            return result;
        }

        /// <summary>
        /// The tuple holds sparse first and meta second, matching the native out order.
        /// </summary>
        public static (System.IntPtr, System.IntPtr) _to_sparse_semi_structured(System.IntPtr dense)
        {
            ScorchException.ThrowIfError(NativeMethods._to_sparse_semi_structured(dense, out var sparse, out var meta));
            return (sparse, meta);
        }

        /// <summary>
        /// num_heads is forwarded unchanged; the outputs come back as query, key, value.
        /// </summary>
        public static (System.IntPtr, System.IntPtr, System.IntPtr) _transform_bias_rescale_qkv(System.IntPtr qkv, System.IntPtr qkv_bias, long num_heads)
        {
            ScorchException.ThrowIfError(NativeMethods._transform_bias_rescale_qkv(qkv, qkv_bias, num_heads, out var query, out var key, out var value));
            return (query, key, value);
        }

        /// <summary>
        /// The inputs cross in their declared order; mask_type is the only optional one and becomes
        /// a value/flag pair at the end. The handles are not null-checked, so IntPtr.Zero passes
        /// through as is.
        /// </summary>
        public static System.IntPtr _transformer_encoder_layer_fwd(System.IntPtr src, long embed_dim, long num_heads, System.IntPtr qkv_weight, System.IntPtr qkv_bias, System.IntPtr proj_weight, System.IntPtr proj_bias, bool use_gelu, bool norm_first, double eps, System.IntPtr norm_weight_1, System.IntPtr norm_bias_1, System.IntPtr norm_weight_2, System.IntPtr norm_bias_2, System.IntPtr ffn_weight_1, System.IntPtr ffn_bias_1, System.IntPtr ffn_weight_2, System.IntPtr ffn_bias_2, System.IntPtr mask, long? mask_type)
        {
            ScorchException.ThrowIfError(NativeMethods._transformer_encoder_layer_fwd(src, embed_dim, num_heads, qkv_weight, qkv_bias, proj_weight, proj_bias, use_gelu, norm_first, eps, norm_weight_1, norm_bias_1, norm_weight_2, norm_bias_2, ffn_weight_1, ffn_bias_1, ffn_weight_2, ffn_bias_2, mask, mask_type.GetValueOrDefault(), mask_type.HasValue, out var result));
            return result;
        }

        /// <summary>
        /// Each of the four arrays goes with its own Length and none is null-checked; expand1 {0}
        /// and sumdim {1, 2} send counts 1 and 2.
        /// </summary>
        public static System.IntPtr _trilinear(System.IntPtr i1, System.IntPtr i2, System.IntPtr i3, long[] expand1, long[] expand2, long[] expand3, long[] sumdim, long unroll_dim)
        {
            ScorchException.ThrowIfError(NativeMethods._trilinear(i1, i2, i3, expand1, expand1.Length, expand2, expand2.Length, expand3, expand3.Length, sumdim, sumdim.Length, unroll_dim, out var result));
            return result;
        }

        public static System.IntPtr _triton_multi_head_attention(System.IntPtr query, System.IntPtr key, System.IntPtr value, long embed_dim, long num_head, System.IntPtr qkv_weight, System.IntPtr qkv_bias, System.IntPtr proj_weight, System.IntPtr proj_bias, System.IntPtr mask)
        {
            ScorchException.ThrowIfError(NativeMethods._triton_multi_head_attention(query, key, value, embed_dim, num_head, qkv_weight, qkv_bias, proj_weight, proj_bias, mask, out var result));
            return result;
        }

        /// <summary>
        /// dropout_p is a double forwarded without clamping or validation.
        /// </summary>
        public static System.IntPtr _triton_scaled_dot_attention(System.IntPtr q, System.IntPtr k, System.IntPtr v, double dropout_p)
        {
            ScorchException.ThrowIfError(NativeMethods._triton_scaled_dot_attention(q, k, v, dropout_p, out var result));
            return result;
        }

        /// <summary>
        /// Both result and inverse_indices are returned even when return_inverse is false; the
        /// wrapper does not drop the second handle.
        /// </summary>
        public static (System.IntPtr, System.IntPtr) _unique(System.IntPtr self, bool sorted, bool return_inverse)
        {
            ScorchException.ThrowIfError(NativeMethods._unique(self, sorted, return_inverse, out var result, out var inverse_indices));
            return (result, inverse_indices);
        }

        /// <summary>
        /// Three handles come back whatever the flags; the wrapper does not inspect return_inverse
        /// or return_counts.
        /// </summary>
        public static (System.IntPtr, System.IntPtr, System.IntPtr) _unique2(System.IntPtr self, bool sorted, bool return_inverse, bool return_counts)
        {
            ScorchException.ThrowIfError(NativeMethods._unique2(self, sorted, return_inverse, return_counts, out var result, out var inverse_indices, out var counts));
            return (result, inverse_indices, counts);
        }

        /// <summary>
        /// level is forwarded as a long; primal comes first in the tuple, tangent second.
        /// </summary>
        public static (System.IntPtr, System.IntPtr) _unpack_dual(System.IntPtr dual, long level)
        {
            ScorchException.ThrowIfError(NativeMethods._unpack_dual(dual, level, out var primal, out var tangent));
            return (primal, tangent);
        }

        /// <summary>
        /// indices is an array of handles sent with its count; a null array throws at .Length
        /// before the native call.
        /// </summary>
        public static System.IntPtr _unsafe_index_Tensor(System.IntPtr self, System.IntPtr[] indices)
        {
            ScorchException.ThrowIfError(NativeMethods._unsafe_index_Tensor(self, indices, indices.Length, out var result));
            return result;
        }

        /// <summary>
        /// accumulate crosses as a bool alongside values, and the returned result is a handle
        /// separate from self in this signature.
        /// </summary>
        public static System.IntPtr _unsafe_index_put(System.IntPtr self, System.IntPtr[] indices, System.IntPtr values, bool accumulate)
        {
            ScorchException.ThrowIfError(NativeMethods._unsafe_index_put(self, indices, indices.Length, values, accumulate, out var result));
            return result;
        }

        /// <summary>
        /// fill is a ScorchScalar passed by value; mask and each index handle are forwarded
        /// unchanged.
        /// </summary>
        public static System.IntPtr _unsafe_masked_index(System.IntPtr self, System.IntPtr mask, System.IntPtr[] indices, ScorchScalar fill)
        {
            ScorchException.ThrowIfError(NativeMethods._unsafe_masked_index(self, mask, indices, indices.Length, fill, out var result));
            return result;
        }

        public static System.IntPtr _unsafe_masked_index_put_accumulate(System.IntPtr self, System.IntPtr mask, System.IntPtr[] indices, System.IntPtr values)
        {
            ScorchException.ThrowIfError(NativeMethods._unsafe_masked_index_put_accumulate(self, mask, indices, indices.Length, values, out var result));
            return result;
        }

        /// <summary>
        /// size is sent as the array plus its Length, so size {2, 3} sends count 2; a null size
        /// throws at .Length.
        /// </summary>
        public static System.IntPtr _unsafe_view(System.IntPtr self, long[] size)
        {
            ScorchException.ThrowIfError(NativeMethods._unsafe_view(self, size, size.Length, out var result));
            return result;
        }

        /// <summary>
        /// The two scales are independent optionals: scales_h null with scales_w 0.5 sends (0.0,
        /// false, 0.5, true).
        /// </summary>
        public static System.IntPtr _upsample_bicubic2d_aa(System.IntPtr self, long[] output_size, bool align_corners, double? scales_h, double? scales_w)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_bicubic2d_aa(self, output_size, output_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out var result));
            return result;
        }

        public static System.IntPtr _upsample_bicubic2d_aa_out(System.IntPtr self, long[] output_size, bool align_corners, double? scales_h, double? scales_w, System.IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_bicubic2d_aa_out(self, output_size, output_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, @out, out var result));
            return result;
        }

        /// <summary>
        /// Both arrays are optional and mapped independently: output_size null with scale_factors
        /// {2.0, 2.0} sends counts 0 and 2.
        /// </summary>
        public static System.IntPtr _upsample_bicubic2d_aa_vec(System.IntPtr input, long[] output_size, bool align_corners, double[] scale_factors)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_bicubic2d_aa_vec(input, output_size, output_size is null ? 0 : output_size.Length, align_corners, scale_factors, scale_factors is null ? 0 : scale_factors.Length, out var result));
            return result;
        }

        /// <summary>
        /// output_size and input_size are both required here, since each Length is read without a
        /// null check.
        /// </summary>
        public static System.IntPtr _upsample_bicubic2d_aa_backward(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales_h, double? scales_w)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_bicubic2d_aa_backward(grad_output, output_size, output_size.Length, input_size, input_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out var result));
            return result;
        }

        /// <summary>
        /// grad_input is forwarded as an extra handle and a separate result handle is returned.
        /// </summary>
        public static System.IntPtr _upsample_bicubic2d_aa_backward_grad_input(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales_h, double? scales_w, System.IntPtr grad_input)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_bicubic2d_aa_backward_grad_input(grad_output, output_size, output_size.Length, input_size, input_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, grad_input, out var result));
            return result;
        }

        /// <summary>
        /// Bilinear wrappers use the same argument mapping as the bicubic ones above: value/flag
        /// pairs for the scales, and array lengths for the sizes.
        /// </summary>
        public static System.IntPtr _upsample_bilinear2d_aa(System.IntPtr self, long[] output_size, bool align_corners, double? scales_h, double? scales_w)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_bilinear2d_aa(self, output_size, output_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out var result));
            return result;
        }

        public static System.IntPtr _upsample_bilinear2d_aa_out(System.IntPtr self, long[] output_size, bool align_corners, double? scales_h, double? scales_w, System.IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_bilinear2d_aa_out(self, output_size, output_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, @out, out var result));
            return result;
        }

        /// <summary>
        /// The null-to-zero count rule applies to both output_size and scale_factors, as in the
        /// bicubic vec form.
        /// </summary>
        public static System.IntPtr _upsample_bilinear2d_aa_vec(System.IntPtr input, long[] output_size, bool align_corners, double[] scale_factors)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_bilinear2d_aa_vec(input, output_size, output_size is null ? 0 : output_size.Length, align_corners, scale_factors, scale_factors is null ? 0 : scale_factors.Length, out var result));
            return result;
        }

        public static System.IntPtr _upsample_bilinear2d_aa_backward(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales_h, double? scales_w)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_bilinear2d_aa_backward(grad_output, output_size, output_size.Length, input_size, input_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out var result));
            return result;
        }

        public static System.IntPtr _upsample_bilinear2d_aa_backward_grad_input(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales_h, double? scales_w, System.IntPtr grad_input)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_bilinear2d_aa_backward_grad_input(grad_output, output_size, output_size.Length, input_size, input_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, grad_input, out var result));
            return result;
        }

        /// <summary>
        /// Lanczos wrappers repeat the bilinear mapping exactly; only the native entry point
        /// differs.
        /// </summary>
        public static System.IntPtr _upsample_lanczos2d_aa(System.IntPtr self, long[] output_size, bool align_corners, double? scales_h, double? scales_w)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_lanczos2d_aa(self, output_size, output_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out var result));
            return result;
        }

        public static System.IntPtr _upsample_lanczos2d_aa_out(System.IntPtr self, long[] output_size, bool align_corners, double? scales_h, double? scales_w, System.IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_lanczos2d_aa_out(self, output_size, output_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, @out, out var result));
            return result;
        }

        /// <summary>
        /// The vec form again accepts null for either array, sending count 0 for that one.
        /// </summary>
        public static System.IntPtr _upsample_lanczos2d_aa_vec(System.IntPtr input, long[] output_size, bool align_corners, double[] scale_factors)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_lanczos2d_aa_vec(input, output_size, output_size is null ? 0 : output_size.Length, align_corners, scale_factors, scale_factors is null ? 0 : scale_factors.Length, out var result));
            return result;
        }

        public static System.IntPtr _upsample_lanczos2d_aa_backward(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales_h, double? scales_w)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_lanczos2d_aa_backward(grad_output, output_size, output_size.Length, input_size, input_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out var result));
            return result;
        }

        /// <summary>
        /// grad_input crosses as a handle and the returned handle comes from the native result out
        /// parameter.
        /// </summary>
        public static System.IntPtr _upsample_lanczos2d_aa_backward_grad_input(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales_h, double? scales_w, System.IntPtr grad_input)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_lanczos2d_aa_backward_grad_input(grad_output, output_size, output_size.Length, input_size, input_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, grad_input, out var result));
            return result;
        }

        /// <summary>
        /// The 1d form has a single scales value/flag pair instead of separate scales_h and
        /// scales_w; output_size {8} sends count 1.
        /// </summary>
        public static System.IntPtr _upsample_nearest_exact1d(System.IntPtr self, long[] output_size, double? scales)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact1d(self, output_size, output_size.Length, scales.GetValueOrDefault(), scales.HasValue, out var result));
            return result;
        }

        public static System.IntPtr _upsample_nearest_exact1d_out(System.IntPtr self, long[] output_size, double? scales, System.IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact1d_out(self, output_size, output_size.Length, scales.GetValueOrDefault(), scales.HasValue, @out, out var result));
            return result;
        }

        /// <summary>
        /// output_size and scale_factors may each be null, which sends count 0 for that array.
        /// </summary>
        public static System.IntPtr _upsample_nearest_exact1d_vec(System.IntPtr input, long[] output_size, double[] scale_factors)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact1d_vec(input, output_size, output_size is null ? 0 : output_size.Length, scale_factors, scale_factors is null ? 0 : scale_factors.Length, out var result));
            return result;
        }

        /// <summary>
        /// Both size arrays are required and sent with their lengths; scales stays optional as a
        /// value/flag pair.
        /// </summary>
        public static System.IntPtr _upsample_nearest_exact1d_backward(System.IntPtr grad_output, long[] output_size, long[] input_size, double? scales)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact1d_backward(grad_output, output_size, output_size.Length, input_size, input_size.Length, scales.GetValueOrDefault(), scales.HasValue, out var result));
            return result;
        }

        /// <summary>
        /// grad_input is forwarded as a handle, and the native result is returned rather than
        /// grad_input itself.
        /// </summary>
        public static System.IntPtr _upsample_nearest_exact1d_backward_grad_input(System.IntPtr grad_output, long[] output_size, long[] input_size, double? scales, System.IntPtr grad_input)
        {
            ScorchException.ThrowIfError(NativeMethods._upsample_nearest_exact1d_backward_grad_input(grad_output, output_size, output_size.Length, input_size, input_size.Length, scales.GetValueOrDefault(), scales.HasValue, grad_input, out var result));
            return result;
        }
    }
}
