/*
 * Thin managed wrappers over native tensor operators, each built the same way: declare locals for
 * the native out parameters, call the matching NativeMethods entry, pass its return value to
 * ScorchException.ThrowIfError, then return what the native side wrote. Tensors travel in and out
 * as nint handles. Arrays are sent together with their length, and nullable value-type arguments
 * are split into a value and a HasValue flag. List results come back as a pointer plus a count
 * that ScorchMarshal.ReadHandles turns into a nint array. Variants ending in _out take an extra
 * @out destination handle, and multi-result operators return tuples ordered like the native out
 * parameters. None of these methods reads or writes shared state.
 */
namespace Scorch.Bindings;

/// <summary>
/// Low-level operator bindings. Each method calls the corresponding
/// native function and returns handles or scalars.
/// </summary>
public static partial class Operators
{
    /// <summary>
    /// A null dtype is sent as default(ScalarType) with a false flag, so native code can tell "no
    /// dtype" apart from the enum's zero member: dtype = null yields (default, false), while an
    /// explicit value v yields (v, true).
    /// </summary>
    public static nint mean(nint self, ScalarType? dtype)
    {
        // The handle written by the native call is returned only if ThrowIfError returns normally;
        // if it throws, the return statement is never reached.
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mean(self, dtype.GetValueOrDefault(), dtype.HasValue, out _result));
        return _result;
    }
    /// <summary>
    /// dim is declared non-nullable, but the null check means a null array reaches native code as a
    /// null pointer with count 0 instead of throwing here. An array such as {0, 2} is sent with
    /// count 2.
    /// </summary>
    public static nint mean_dim(nint self, long[] dim, bool keepdim, ScalarType? dtype)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mean_dim(self, dim, dim != null ? dim.Length : 0, keepdim, dtype.GetValueOrDefault(), dtype.HasValue, out _result));
        return _result;
    }
    public static nint mean_dtype_out(nint self, ScalarType? dtype, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mean_dtype_out(self, dtype.GetValueOrDefault(), dtype.HasValue, @out, out _result));
        return _result;
    }
    public static nint mean_out(nint self, long[] dim, bool keepdim, ScalarType? dtype, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mean_out(self, dim, dim != null ? dim.Length : 0, keepdim, dtype.GetValueOrDefault(), dtype.HasValue, @out, out _result));
        return _result;
    }
    /// <summary>
    /// Takes no reduction options and yields a single handle, whereas median_dim yields two.
    /// </summary>
    public static nint median(nint self)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.median(self, out _result));
        return _result;
    }
    /// <summary>
    /// The first native out parameter becomes Item1 of the tuple and the second becomes Item2, so
    /// callers rely on that order to tell the two results apart.
    /// </summary>
    public static (nint, nint) median_dim(nint self, long dim, bool keepdim)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.median_dim(self, dim, keepdim, out _result0, out _result1));
        return (_result0, _result1);
    }
    /// <summary>
    /// values and indices are caller-supplied destination handles passed ahead of the two result
    /// outs. The tuple holds whatever native code wrote to the outs, and this wrapper does not
    /// compare those with the inputs.
    /// </summary>
    public static (nint, nint) median_dim_values(nint self, long dim, bool keepdim, nint values, nint indices)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.median_dim_values(self, dim, keepdim, values, indices, out _result0, out _result1));
        return (_result0, _result1);
    }
    /// <summary>
    /// tensors.Length is read before the call, so a null array throws NullReferenceException in
    /// managed code and the native entry is never reached.
    /// </summary>
    public static nint[] meshgrid(nint[] tensors)
    {
        // This native entry reports its list result as a pointer and an element count rather than
        // as one handle.
        nint _resultPtr; long _resultLen;
        ScorchException.ThrowIfError(NativeMethods.meshgrid(tensors, tensors.Length, out _resultPtr, out _resultLen));
        // ScorchMarshal.ReadHandles builds the returned nint array from the pointer and count. It
        // runs only after ThrowIfError returns, so the pointer from a failed call is never read.
        return ScorchMarshal.ReadHandles(_resultPtr, _resultLen);
    }
    /// <summary>
    /// indexing is forwarded as a string with no managed check of its content; any validation of it
    /// is left to native code.
    /// </summary>
    public static nint[] meshgrid_indexing(nint[] tensors, string indexing)
    {
        nint _resultPtr; long _resultLen;
        ScorchException.ThrowIfError(NativeMethods.meshgrid_indexing(tensors, tensors.Length, indexing, out _resultPtr, out _resultLen));
        return ScorchMarshal.ReadHandles(_resultPtr, _resultLen);
    }
    public static nint min(nint self)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.min(self, out _result));
        return _result;
    }
    /// <summary>
    /// Both handles come from one native call and are returned in the order native code writes
    /// them.
    /// </summary>
    public static (nint, nint) min_dim(nint self, long dim, bool keepdim)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.min_dim(self, dim, keepdim, out _result0, out _result1));
        return (_result0, _result1);
    }
    /// <summary>
    /// min and min_indices are destination handles supplied by the caller, placed before the two
    /// result outs exactly as in median_dim_values.
    /// </summary>
    public static (nint, nint) min_dim_min(nint self, long dim, bool keepdim, nint min, nint min_indices)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.min_dim_min(self, dim, keepdim, min, min_indices, out _result0, out _result1));
        return (_result0, _result1);
    }
    /// <summary>
    /// This binary form takes two tensor handles. Any shape compatibility between self and other is
    /// left for native code to check.
    /// </summary>
    public static nint min_other(nint self, nint other)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.min_other(self, other, out _result));
        return _result;
    }
    public static nint min_out(nint self, nint other, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.min_out(self, other, @out, out _result));
        return _result;
    }
    public static nint min_unary_out(nint self, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.min_unary_out(self, @out, out _result));
        return _result;
    }
    /// <summary>
    /// Has the same argument shape as min_other but calls a separate native entry, minimum.
    /// </summary>
    public static nint minimum(nint self, nint other)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.minimum(self, other, out _result));
        return _result;
    }
    public static nint minimum_out(nint self, nint other, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.minimum_out(self, other, @out, out _result));
        return _result;
    }
    /// <summary>
    /// The two doubles are passed through unconverted, and three handles come back in native out
    /// order. The five tensor arguments are plain nint values, so whatever handle values the caller
    /// gives are forwarded without checks.
    /// </summary>
    public static (nint, nint, nint) miopen_batch_norm(nint input, nint weight, nint bias, nint running_mean, nint running_var, bool training, double exponential_average_factor, double epsilon)
    {
        nint _result0, _result1, _result2;
        ScorchException.ThrowIfError(NativeMethods.miopen_batch_norm(input, weight, bias, running_mean, running_var, training, exponential_average_factor, epsilon, out _result0, out _result1, out _result2));
        return (_result0, _result1, _result2);
    }
    /// <summary>
    /// Returns three handles, like the forward call. save_mean and save_var are extra inputs placed
    /// after the running statistics.
    /// </summary>
    public static (nint, nint, nint) miopen_batch_norm_backward(nint input, nint grad_output, nint weight, nint running_mean, nint running_var, nint save_mean, nint save_var, double epsilon)
    {
        nint _result0, _result1, _result2;
        ScorchException.ThrowIfError(NativeMethods.miopen_batch_norm_backward(input, grad_output, weight, running_mean, running_var, save_mean, save_var, epsilon, out _result0, out _result1, out _result2));
        return (_result0, _result1, _result2);
    }
    /// <summary>
    /// padding, stride and dilation must be non-null because each .Length is read. Each array
    /// travels with its own count, so padding {1, 1} becomes (padding, 2), and arrays of different
    /// lengths are forwarded as they are.
    /// </summary>
    public static nint miopen_convolution(nint self, nint weight, nint bias, long[] padding, long[] stride, long[] dilation, long groups, bool benchmark, bool deterministic)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.miopen_convolution(self, weight, bias, padding, padding.Length, stride, stride.Length, dilation, dilation.Length, groups, benchmark, deterministic, out _result));
        return _result;
    }
    /// <summary>
    /// ScorchScalar? is split with GetValueOrDefault and HasValue, which compiles only because
    /// ScorchScalar is a value type. A null alpha is sent as default(ScorchScalar) with a false
    /// flag.
    /// </summary>
    public static nint miopen_convolution_add_relu(nint self, nint weight, nint z, ScorchScalar? alpha, nint bias, long[] stride, long[] padding, long[] dilation, long groups)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.miopen_convolution_add_relu(self, weight, z, alpha.GetValueOrDefault(), alpha.HasValue, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, groups, out _result));
        return _result;
    }
    /// <summary>
    /// Uses the same array marshalling as miopen_convolution_add_relu without z or alpha. The order
    /// here is stride, padding, dilation, not the padding-first order of miopen_convolution.
    /// </summary>
    public static nint miopen_convolution_relu(nint self, nint weight, nint bias, long[] stride, long[] padding, long[] dilation, long groups)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.miopen_convolution_relu(self, weight, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, groups, out _result));
        return _result;
    }
    /// <summary>
    /// output_padding sits between padding and stride, giving four array-and-count pairs in the
    /// native call, each dereferenced and so required to be non-null.
    /// </summary>
    public static nint miopen_convolution_transpose(nint self, nint weight, nint bias, long[] padding, long[] output_padding, long[] stride, long[] dilation, long groups, bool benchmark, bool deterministic)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.miopen_convolution_transpose(self, weight, bias, padding, padding.Length, output_padding, output_padding.Length, stride, stride.Length, dilation, dilation.Length, groups, benchmark, deterministic, out _result));
        return _result;
    }
    /// <summary>
    /// input_lengths and target_lengths are managed long arrays here, each sent with its count. The
    /// _Tensor overload below takes them as tensor handles instead.
    /// </summary>
    public static (nint, nint) miopen_ctc_loss(nint log_probs, nint targets, long[] input_lengths, long[] target_lengths, long blank, bool deterministic, bool zero_infinity)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.miopen_ctc_loss(log_probs, targets, input_lengths, input_lengths.Length, target_lengths, target_lengths.Length, blank, deterministic, zero_infinity, out _result0, out _result1));
        return (_result0, _result1);
    }
    /// <summary>
    /// Returns the same two handles as miopen_ctc_loss, but the lengths arrive as handles, so no
    /// managed length is computed and nothing here can throw on a null array.
    /// </summary>
    public static (nint, nint) miopen_ctc_loss_Tensor(nint log_probs, nint targets, nint input_lengths, nint target_lengths, long blank, bool deterministic, bool zero_infinity)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.miopen_ctc_loss_Tensor(log_probs, targets, input_lengths, target_lengths, blank, deterministic, zero_infinity, out _result0, out _result1));
        return (_result0, _result1);
    }
    /// <summary>
    /// Shares miopen_convolution's parameter list and argument order exactly and differs only in
    /// the native entry it calls.
    /// </summary>
    public static nint miopen_depthwise_convolution(nint self, nint weight, nint bias, long[] padding, long[] stride, long[] dilation, long groups, bool benchmark, bool deterministic)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.miopen_depthwise_convolution(self, weight, bias, padding, padding.Length, stride, stride.Length, dilation, dilation.Length, groups, benchmark, deterministic, out _result));
        return _result;
    }
    /// <summary>
    /// weight is an array of handles sent with weight.Length, and batch_sizes is sent with its
    /// count. Either array being null throws before the native call. Five handles come back in
    /// native out order.
    /// </summary>
    public static (nint, nint, nint, nint, nint) miopen_rnn(nint input, nint[] weight, long weight_stride0, nint hx, nint cx, long mode, long hidden_size, long num_layers, bool batch_first, double dropout, bool train, bool bidirectional, long[] batch_sizes, nint dropout_state)
    {
        nint _result0, _result1, _result2, _result3, _result4;
        ScorchException.ThrowIfError(NativeMethods.miopen_rnn(input, weight, weight.Length, weight_stride0, hx, cx, mode, hidden_size, num_layers, batch_first, dropout, train, bidirectional, batch_sizes, batch_sizes.Length, dropout_state, out _result0, out _result1, out _result2, out _result3, out _result4));
        return (_result0, _result1, _result2, _result3, _result4);
    }
    /// <summary>
    /// Mixes fixed and variable-length results: the first three outs are single handles, while the
    /// fourth is a list returned as a pointer and count.
    /// </summary>
    public static (nint, nint, nint, nint[]) miopen_rnn_backward(nint input, nint[] weight, long weight_stride0, nint weight_buf, nint hx, nint cx, nint output, nint grad_output, nint grad_hy, nint grad_cy, long mode, long hidden_size, long num_layers, bool batch_first, double dropout, bool train, bool bidirectional, long[] batch_sizes, nint dropout_state, nint reserve, bool[] output_mask)
    {
        // _resultPtr3 and _resultLen3 together describe the list that becomes the fourth tuple
        // element.
        nint _result0, _result1, _result2, _resultPtr3; long _resultLen3;
        // Three arrays travel with counts here: weight, batch_sizes and the bool array
        // output_mask. All three are dereferenced and must be non-null.
        ScorchException.ThrowIfError(NativeMethods.miopen_rnn_backward(input, weight, weight.Length, weight_stride0, weight_buf, hx, cx, output, grad_output, grad_hy, grad_cy, mode, hidden_size, num_layers, batch_first, dropout, train, bidirectional, batch_sizes, batch_sizes.Length, dropout_state, reserve, output_mask, output_mask.Length, out _result0, out _result1, out _result2, out _resultPtr3, out _resultLen3));
        // ReadHandles runs only on the success path after ThrowIfError, and its array becomes
        // Item4 of the tuple.
        return (_result0, _result1, _result2, ScorchMarshal.ReadHandles(_resultPtr3, _resultLen3));
    }
    public static nint mish(nint self)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mish(self, out _result));
        return _result;
    }
    public static nint mish_out(nint self, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mish_out(self, @out, out _result));
        return _result;
    }
    /// <summary>
    /// Passes only self and returns whatever handle native code writes. This wrapper does not
    /// compare that handle with self.
    /// </summary>
    public static nint mish_(nint self)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mish_(self, out _result));
        return _result;
    }
    /// <summary>
    /// grad_output comes first and self second. Both are nint, so swapping them would still compile
    /// and would go unnoticed until native code ran.
    /// </summary>
    public static nint mish_backward(nint grad_output, nint self)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mish_backward(grad_output, self, out _result));
        return _result;
    }
    /// <summary>
    /// output_size is sent with its length, so a two-element array such as {7, 7} reaches native
    /// code as (pointer, 2).
    /// </summary>
    public static nint mkldnn_adaptive_avg_pool2d(nint self, long[] output_size)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_adaptive_avg_pool2d(self, output_size, output_size.Length, out _result));
        return _result;
    }
    public static nint mkldnn_adaptive_avg_pool2d_out(nint self, long[] output_size, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_adaptive_avg_pool2d_out(self, output_size, output_size.Length, @out, out _result));
        return _result;
    }
    /// <summary>
    /// Takes no output_size. Only the gradient and input handles are forwarded.
    /// </summary>
    public static nint mkldnn_adaptive_avg_pool2d_backward(nint grad_output, nint self)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_adaptive_avg_pool2d_backward(grad_output, self, out _result));
        return _result;
    }
    /// <summary>
    /// Follows the padding, stride, dilation order of miopen_convolution, with groups after the
    /// three array pairs and no benchmark or deterministic flags.
    /// </summary>
    public static nint mkldnn_convolution(nint self, nint weight, nint bias, long[] padding, long[] stride, long[] dilation, long groups)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_convolution(self, weight, bias, padding, padding.Length, stride, stride.Length, dilation, dilation.Length, groups, out _result));
        return _result;
    }
    public static nint mkldnn_linear(nint self, nint weight, nint bias)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_linear(self, weight, bias, out _result));
        return _result;
    }
    /// <summary>
    /// output_mask is sent with its length, and its entries are interpreted natively. The wrapper
    /// returns three handles whatever the mask contains.
    /// </summary>
    public static (nint, nint, nint) mkldnn_linear_backward(nint self, nint grad_output, nint weight, bool[] output_mask)
    {
        nint _result0, _result1, _result2;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_linear_backward(self, grad_output, weight, output_mask, output_mask.Length, out _result0, out _result1, out _result2));
        return (_result0, _result1, _result2);
    }
    /// <summary>
    /// input_size is the only array and comes first, sent with its count. grad_output and weight
    /// follow as handles.
    /// </summary>
    public static nint mkldnn_linear_backward_input(long[] input_size, nint grad_output, nint weight)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_linear_backward_input(input_size, input_size.Length, grad_output, weight, out _result));
        return _result;
    }
    /// <summary>
    /// bias_defined is a plain bool forwarded unchanged, and two handles come back in native order.
    /// </summary>
    public static (nint, nint) mkldnn_linear_backward_weights(nint grad_output, nint input, nint weight, bool bias_defined)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_linear_backward_weights(grad_output, input, weight, bias_defined, out _result0, out _result1));
        return (_result0, _result1);
    }
    /// <summary>
    /// Four arrays are each sent with their own length in the order kernel_size, stride, padding,
    /// dilation. None may be null, and ceil_mode follows the last pair.
    /// </summary>
    public static nint mkldnn_max_pool2d(nint self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_max_pool2d(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out _result));
        return _result;
    }
    /// <summary>
    /// Places the grad_output, output and input handles ahead of the same four array pairs used by
    /// mkldnn_max_pool2d.
    /// </summary>
    public static nint mkldnn_max_pool2d_backward(nint grad_output, nint output, nint input, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_max_pool2d_backward(grad_output, output, input, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out _result));
        return _result;
    }
    /// <summary>
    /// Mirrors mkldnn_max_pool2d argument for argument and calls the 3d native entry.
    /// </summary>
    public static nint mkldnn_max_pool3d(nint self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_max_pool3d(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out _result));
        return _result;
    }
    public static nint mkldnn_max_pool3d_backward(nint grad_output, nint output, nint input, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_max_pool3d_backward(grad_output, output, input, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out _result));
        return _result;
    }
    /// <summary>
    /// input_size is the only optional array. A null value is sent as a null pointer with count 0,
    /// while padding, stride and dilation are dereferenced and must be non-null. For input_size {1,
    /// 3, 224, 224} the pair is (array, 4).
    /// </summary>
    public static nint mkldnn_reorder_conv2d_weight(nint self, long[] padding, long[] stride, long[] dilation, long groups, long[]? input_size)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_reorder_conv2d_weight(self, padding, padding.Length, stride, stride.Length, dilation, dilation.Length, groups, input_size, input_size != null ? input_size.Length : 0, out _result));
        return _result;
    }
    /// <summary>
    /// Uses the same marshalling as mkldnn_reorder_conv2d_weight, including the null-tolerant
    /// input_size.
    /// </summary>
    public static nint mkldnn_reorder_conv3d_weight(nint self, long[] padding, long[] stride, long[] dilation, long groups, long[]? input_size)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_reorder_conv3d_weight(self, padding, padding.Length, stride, stride.Length, dilation, dilation.Length, groups, input_size, input_size != null ? input_size.Length : 0, out _result));
        return _result;
    }
    /// <summary>
    /// Four separate weight handles are passed instead of an array. batch_sizes is the only array
    /// and is sent with its count right after reverse.
    /// </summary>
    public static (nint, nint, nint, nint) mkldnn_rnn_layer(nint input, nint weight0, nint weight1, nint weight2, nint weight3, nint hx_, nint cx_, bool reverse, long[] batch_sizes, long mode, long hidden_size, long num_layers, bool has_biases, bool bidirectional, bool batch_first, bool train)
    {
        nint _result0, _result1, _result2, _result3;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_rnn_layer(input, weight0, weight1, weight2, weight3, hx_, cx_, reverse, batch_sizes, batch_sizes.Length, mode, hidden_size, num_layers, has_biases, bidirectional, batch_first, train, out _result0, out _result1, out _result2, out _result3));
        return (_result0, _result1, _result2, _result3);
    }
    /// <summary>
    /// Seven handles come back. batch_sizes and its count sit between bidirectional and
    /// batch_first, following the managed parameter order.
    /// </summary>
    public static (nint, nint, nint, nint, nint, nint, nint) mkldnn_rnn_layer_backward(nint input, nint weight1, nint weight2, nint weight3, nint weight4, nint hx_, nint cx_tmp, nint output, nint hy_, nint cy_, nint grad_output, nint grad_hy, nint grad_cy, bool reverse, long mode, long hidden_size, long num_layers, bool has_biases, bool train, bool bidirectional, long[] batch_sizes, bool batch_first, nint workspace)
    {
        nint _result0, _result1, _result2, _result3, _result4, _result5, _result6;
        ScorchException.ThrowIfError(NativeMethods.mkldnn_rnn_layer_backward(input, weight1, weight2, weight3, weight4, hx_, cx_tmp, output, hy_, cy_, grad_output, grad_hy, grad_cy, reverse, mode, hidden_size, num_layers, has_biases, train, bidirectional, batch_sizes, batch_sizes.Length, batch_first, workspace, out _result0, out _result1, out _result2, out _result3, out _result4, out _result5, out _result6));
        return (_result0, _result1, _result2, _result3, _result4, _result5, _result6);
    }
    public static nint mm(nint self, nint mat2)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mm(self, mat2, out _result));
        return _result;
    }
    /// <summary>
    /// out_dtype is a non-nullable ScalarType, so it is passed directly with no HasValue flag,
    /// unlike mean's optional dtype.
    /// </summary>
    public static nint mm_dtype(nint self, nint mat2, ScalarType out_dtype)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mm_dtype(self, mat2, out_dtype, out _result));
        return _result;
    }
    public static nint mm_dtype_out(nint self, nint mat2, ScalarType out_dtype, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mm_dtype_out(self, mat2, out_dtype, @out, out _result));
        return _result;
    }
    public static nint mm_out(nint self, nint mat2, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mm_out(self, mat2, @out, out _result));
        return _result;
    }
    /// <summary>
    /// Returns two handles in native out order from a single call; mode_values is the variant that
    /// also accepts destination handles.
    /// </summary>
    public static (nint, nint) mode(nint self, long dim, bool keepdim)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.mode(self, dim, keepdim, out _result0, out _result1));
        return (_result0, _result1);
    }
    public static (nint, nint) mode_values(nint self, long dim, bool keepdim, nint values, nint indices)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.mode_values(self, dim, keepdim, values, indices, out _result0, out _result1));
        return (_result0, _result1);
    }
    public static nint moveaxis_int(nint self, long source, long destination)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.moveaxis_int(self, source, destination, out _result));
        return _result;
    }
    /// <summary>
    /// source and destination are sent with separate lengths, and nothing here checks that the
    /// counts match. For example, source {0, 1} with destination {2} reaches native code with
    /// lengths 2 and 1.
    /// </summary>
    public static nint moveaxis_intlist(nint self, long[] source, long[] destination)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.moveaxis_intlist(self, source, source.Length, destination, destination.Length, out _result));
        return _result;
    }
    public static nint movedim_int(nint self, long source, long destination)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.movedim_int(self, source, destination, out _result));
        return _result;
    }
    /// <summary>
    /// Marshals exactly like moveaxis_intlist: two arrays, two independent counts and no managed
    /// length comparison.
    /// </summary>
    public static nint movedim_intlist(nint self, long[] source, long[] destination)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.movedim_intlist(self, source, source.Length, destination, destination.Length, out _result));
        return _result;
    }
    /// <summary>
    /// Three arrays plus the bool output_mask are sent with counts, and three handles come back
    /// whatever the mask says.
    /// </summary>
    public static (nint, nint, nint) mps_convolution_backward(nint self, nint grad_output, nint weight, long[] padding, long[] stride, long[] dilation, long groups, bool[] output_mask)
    {
        nint _result0, _result1, _result2;
        ScorchException.ThrowIfError(NativeMethods.mps_convolution_backward(self, grad_output, weight, padding, padding.Length, stride, stride.Length, dilation, dilation.Length, groups, output_mask, output_mask.Length, out _result0, out _result1, out _result2));
        return (_result0, _result1, _result2);
    }
    /// <summary>
    /// Takes an extra output_padding array but returns two handles rather than three.
    /// </summary>
    public static (nint, nint) mps_convolution_transpose_backward(nint self, nint grad_output, nint weight, long[] padding, long[] output_padding, long[] stride, long[] dilation, long groups, bool[] output_mask)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.mps_convolution_transpose_backward(self, grad_output, weight, padding, padding.Length, output_padding, output_padding.Length, stride, stride.Length, dilation, dilation.Length, groups, output_mask, output_mask.Length, out _result0, out _result1));
        return (_result0, _result1);
    }
    /// <summary>
    /// reduction is a long passed through unchanged. No managed range check is applied, so any
    /// value reaches native code.
    /// </summary>
    public static nint mse_loss(nint self, nint target, long reduction)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mse_loss(self, target, reduction, out _result));
        return _result;
    }
    public static nint mse_loss_out(nint self, nint target, long reduction, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mse_loss_out(self, target, reduction, @out, out _result));
        return _result;
    }
    public static nint mse_loss_backward(nint grad_output, nint self, nint target, long reduction)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mse_loss_backward(grad_output, self, target, reduction, out _result));
        return _result;
    }
    /// <summary>
    /// grad_input is a destination handle placed after reduction, just before the result out.
    /// </summary>
    public static nint mse_loss_backward_grad_input(nint grad_output, nint self, nint target, long reduction, nint grad_input)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mse_loss_backward_grad_input(grad_output, self, target, reduction, grad_input, out _result));
        return _result;
    }
    public static nint msort(nint self)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.msort(self, out _result));
        return _result;
    }
    public static nint msort_out(nint self, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.msort_out(self, @out, out _result));
        return _result;
    }
    /// <summary>
    /// other is a non-nullable ScorchScalar passed by value, so no presence flag accompanies it.
    /// </summary>
    public static nint mul_Scalar(nint self, ScorchScalar other)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mul_Scalar(self, other, out _result));
        return _result;
    }
    public static nint mul_Tensor(nint self, nint other)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mul_Tensor(self, other, out _result));
        return _result;
    }
    public static nint mul_out(nint self, nint other, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mul_out(self, other, @out, out _result));
        return _result;
    }
    /// <summary>
    /// Has the same arguments as mul_Scalar but calls the separate mul__Scalar native entry.
    /// </summary>
    public static nint mul__Scalar(nint self, ScorchScalar other)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mul__Scalar(self, other, out _result));
        return _result;
    }
    public static nint mul__Tensor(nint self, nint other)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mul__Tensor(self, other, out _result));
        return _result;
    }
    /// <summary>
    /// p and margin are required scalars with no presence flag, while weight is a handle forwarded
    /// as given.
    /// </summary>
    public static nint multi_margin_loss(nint self, nint target, ScorchScalar p, ScorchScalar margin, nint weight, long reduction)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multi_margin_loss(self, target, p, margin, weight, reduction, out _result));
        return _result;
    }
    public static nint multi_margin_loss_out(nint self, nint target, ScorchScalar p, ScorchScalar margin, nint weight, long reduction, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multi_margin_loss_out(self, target, p, margin, weight, reduction, @out, out _result));
        return _result;
    }
    public static nint multi_margin_loss_backward(nint grad_output, nint self, nint target, ScorchScalar p, ScorchScalar margin, nint weight, long reduction)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multi_margin_loss_backward(grad_output, self, target, p, margin, weight, reduction, out _result));
        return _result;
    }
    public static nint multi_margin_loss_backward_grad_input(nint grad_output, nint self, nint target, ScorchScalar p, ScorchScalar margin, nint weight, long reduction, nint grad_input)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multi_margin_loss_backward_grad_input(grad_output, self, target, p, margin, weight, reduction, grad_input, out _result));
        return _result;
    }
    public static nint multilabel_margin_loss(nint self, nint target, long reduction)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multilabel_margin_loss(self, target, reduction, out _result));
        return _result;
    }
    public static nint multilabel_margin_loss_out(nint self, nint target, long reduction, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multilabel_margin_loss_out(self, target, reduction, @out, out _result));
        return _result;
    }
    /// <summary>
    /// is_target is an extra handle input placed after reduction, which mse_loss_backward does not
    /// take.
    /// </summary>
    public static nint multilabel_margin_loss_backward(nint grad_output, nint self, nint target, long reduction, nint is_target)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multilabel_margin_loss_backward(grad_output, self, target, reduction, is_target, out _result));
        return _result;
    }
    public static nint multilabel_margin_loss_backward_grad_input(nint grad_output, nint self, nint target, long reduction, nint is_target, nint grad_input)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multilabel_margin_loss_backward_grad_input(grad_output, self, target, reduction, is_target, grad_input, out _result));
        return _result;
    }
    /// <summary>
    /// Returns two handles. multilabel_margin_loss_forward_output takes output and is_target
    /// destinations for the same pair.
    /// </summary>
    public static (nint, nint) multilabel_margin_loss_forward(nint self, nint target, long reduction)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.multilabel_margin_loss_forward(self, target, reduction, out _result0, out _result1));
        return (_result0, _result1);
    }
    public static (nint, nint) multilabel_margin_loss_forward_output(nint self, nint target, long reduction, nint output, nint is_target)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.multilabel_margin_loss_forward_output(self, target, reduction, output, is_target, out _result0, out _result1));
        return (_result0, _result1);
    }
    /// <summary>
    /// generator is a handle like any tensor, so the caller decides which handle value is passed.
    /// num_samples and replacement are forwarded unchanged.
    /// </summary>
    public static nint multinomial(nint self, long num_samples, bool replacement, nint generator)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multinomial(self, num_samples, replacement, generator, out _result));
        return _result;
    }
    public static nint multinomial_out(nint self, long num_samples, bool replacement, nint generator, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multinomial_out(self, num_samples, replacement, generator, @out, out _result));
        return _result;
    }
    /// <summary>
    /// Takes the same arguments as mul_Scalar but calls the distinct native entry multiply_Scalar.
    /// </summary>
    public static nint multiply_Scalar(nint self, ScorchScalar other)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multiply_Scalar(self, other, out _result));
        return _result;
    }
    public static nint multiply_Tensor(nint self, nint other)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multiply_Tensor(self, other, out _result));
        return _result;
    }
    public static nint multiply_out(nint self, nint other, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multiply_out(self, other, @out, out _result));
        return _result;
    }
    public static nint multiply__Scalar(nint self, ScorchScalar other)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multiply__Scalar(self, other, out _result));
        return _result;
    }
    public static nint multiply__Tensor(nint self, nint other)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.multiply__Tensor(self, other, out _result));
        return _result;
    }
    public static nint mv(nint self, nint vec)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mv(self, vec, out _result));
        return _result;
    }
    public static nint mv_out(nint self, nint vec, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mv_out(self, vec, @out, out _result));
        return _result;
    }
    /// <summary>
    /// p is a plain long forwarded without a range check.
    /// </summary>
    public static nint mvlgamma(nint self, long p)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mvlgamma(self, p, out _result));
        return _result;
    }
    public static nint mvlgamma_out(nint self, long p, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mvlgamma_out(self, p, @out, out _result));
        return _result;
    }
    public static nint mvlgamma_(nint self, long p)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.mvlgamma_(self, p, out _result));
        return _result;
    }
    /// <summary>
    /// Each optional double becomes a (value, flag) pair. For nan = null, posinf = 1e6 and neginf =
    /// null, the call receives (0.0, false, 1e6, true, 0.0, false), so a null and an explicit 0.0
    /// differ only in the flag.
    /// </summary>
    public static nint nan_to_num(nint self, double? nan, double? posinf, double? neginf)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.nan_to_num(self, nan.GetValueOrDefault(), nan.HasValue, posinf.GetValueOrDefault(), posinf.HasValue, neginf.GetValueOrDefault(), neginf.HasValue, out _result));
        return _result;
    }
    public static nint nan_to_num_out(nint self, double? nan, double? posinf, double? neginf, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.nan_to_num_out(self, nan.GetValueOrDefault(), nan.HasValue, posinf.GetValueOrDefault(), posinf.HasValue, neginf.GetValueOrDefault(), neginf.HasValue, @out, out _result));
        return _result;
    }
    public static nint nan_to_num_(nint self, double? nan, double? posinf, double? neginf)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.nan_to_num_(self, nan.GetValueOrDefault(), nan.HasValue, posinf.GetValueOrDefault(), posinf.HasValue, neginf.GetValueOrDefault(), neginf.HasValue, out _result));
        return _result;
    }
    /// <summary>
    /// dim is declared nullable here, and a null becomes a null pointer with count 0. dtype uses
    /// the same value-and-flag split as mean.
    /// </summary>
    public static nint nanmean(nint self, long[]? dim, bool keepdim, ScalarType? dtype)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.nanmean(self, dim, dim != null ? dim.Length : 0, keepdim, dtype.GetValueOrDefault(), dtype.HasValue, out _result));
        return _result;
    }
    public static nint nanmean_out(nint self, long[]? dim, bool keepdim, ScalarType? dtype, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.nanmean_out(self, dim, dim != null ? dim.Length : 0, keepdim, dtype.GetValueOrDefault(), dtype.HasValue, @out, out _result));
        return _result;
    }
    public static nint nanmedian(nint self)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.nanmedian(self, out _result));
        return _result;
    }
    /// <summary>
    /// Returns two handles in native order, like median_dim, and calls the nan-aware native entry.
    /// </summary>
    public static (nint, nint) nanmedian_dim(nint self, long dim, bool keepdim)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.nanmedian_dim(self, dim, keepdim, out _result0, out _result1));
        return (_result0, _result1);
    }
    public static (nint, nint) nanmedian_dim_values(nint self, long dim, bool keepdim, nint values, nint indices)
    {
        nint _result0, _result1;
        ScorchException.ThrowIfError(NativeMethods.nanmedian_dim_values(self, dim, keepdim, values, indices, out _result0, out _result1));
        return (_result0, _result1);
    }
    /// <summary>
    /// q is a tensor handle, not a number. dim is split into a value and a flag, so dim = null
    /// sends (0, false) and dim = 0 sends (0, true); only the flag tells native code whether a
    /// dimension was chosen. interpolation is forwarded as a string.
    /// </summary>
    public static nint nanquantile(nint self, nint q, long? dim, bool keepdim, string interpolation)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.nanquantile(self, q, dim.GetValueOrDefault(), dim.HasValue, keepdim, interpolation, out _result));
        return _result;
    }
    public static nint nanquantile_out(nint self, nint q, long? dim, bool keepdim, string interpolation, nint @out)
    {
        nint _result;
        ScorchException.ThrowIfError(NativeMethods.nanquantile_out(self, q, dim.GetValueOrDefault(), dim.HasValue, keepdim, interpolation, @out, out _result));
        return _result;
    }
}
