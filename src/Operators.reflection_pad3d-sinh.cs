namespace Scorch.Bindings;

/// <summary>
/// Wrapper methods which compute the ATen operator.
/// </summary>
public static partial class Operators
{
    /// <summary>
    /// Roughly equivalent to NativeMethods.reflection_pad3d_backward.
    /// </summary>
    public static nint reflection_pad3d_backward(nint grad_output, nint self, long[] padding)
    {
        // The padding count is taken from the array itself, so the native side always receives a
        // length that matches the array. A null array throws NullReferenceException at .Length
        // before any native work happens.
        ScorchException.ThrowIfError(NativeMethods.reflection_pad3d_backward(grad_output, self, padding, padding.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.reflection_pad3d_backward_grad_input.
    /// </summary>
    public static nint reflection_pad3d_backward_grad_input(nint grad_output, nint self, long[] padding, nint grad_input)
    {
        // The grad_input handle is passed alongside, and the method returns the separate handle
        // from the out parameter. If the native status is an error, ThrowIfError raises and result
        // is never returned.
        ScorchException.ThrowIfError(NativeMethods.reflection_pad3d_backward_grad_input(grad_output, self, padding, padding.Length, grad_input, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.relu.
    /// </summary>
    public static nint relu(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.relu(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.relu6.
    /// </summary>
    public static nint relu6(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.relu6(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.relu6_.
    /// </summary>
    public static nint relu6_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.relu6_(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.relu_.
    /// </summary>
    public static nint relu_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.relu_(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.remainder_Scalar.
    /// </summary>
    public static nint remainder_Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.remainder_Scalar(self, other, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.remainder_Scalar_Tensor.
    /// </summary>
    public static nint remainder_Scalar_Tensor(ScorchScalar self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.remainder_Scalar_Tensor(self, other, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.remainder_Scalar_out.
    /// </summary>
    public static nint remainder_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        // The handle from the native out parameter is returned, not the @out argument. The two are
        // passed separately, so callers should use the returned handle.
        ScorchException.ThrowIfError(NativeMethods.remainder_Scalar_out(self, other, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.remainder_Tensor.
    /// </summary>
    public static nint remainder_Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.remainder_Tensor(self, other, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.remainder_Tensor_out.
    /// </summary>
    public static nint remainder_Tensor_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.remainder_Tensor_out(self, other, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.remainder__Scalar.
    /// </summary>
    public static nint remainder__Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.remainder__Scalar(self, other, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.remainder__Tensor.
    /// </summary>
    public static nint remainder__Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.remainder__Tensor(self, other, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.renorm.
    /// </summary>
    public static nint renorm(nint self, ScorchScalar p, long dim, ScorchScalar maxnorm)
    {
        ScorchException.ThrowIfError(NativeMethods.renorm(self, p, dim, maxnorm, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.renorm_out.
    /// </summary>
    public static nint renorm_out(nint self, ScorchScalar p, long dim, ScorchScalar maxnorm, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.renorm_out(self, p, dim, maxnorm, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.renorm_.
    /// </summary>
    public static nint renorm_(nint self, ScorchScalar p, long dim, ScorchScalar maxnorm)
    {
        ScorchException.ThrowIfError(NativeMethods.renorm_(self, p, dim, maxnorm, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.repeat.
    /// </summary>
    public static nint repeat(nint self, long[] repeats)
    {
        // An empty repeats array sends a count of 0. Whether that is valid is decided natively,
        // and any error surfaces as an exception.
        ScorchException.ThrowIfError(NativeMethods.repeat(self, repeats, repeats.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.repeat_interleave_Tensor.
    /// </summary>
    public static nint repeat_interleave_Tensor(nint repeats, long? output_size)
    {
        // A null output_size is sent as (0, false), not as a size of 0. A caller who passes 0
        // sends (0, true), so the native side can tell "not given" from "zero".
        ScorchException.ThrowIfError(NativeMethods.repeat_interleave_Tensor(repeats, output_size ?? default, output_size != null, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.repeat_interleave_self_Tensor.
    /// </summary>
    public static nint repeat_interleave_self_Tensor(nint self, nint repeats, long? dim, long? output_size)
    {
        // Each optional argument travels as a value plus a presence flag, so a null dim and an
        // explicit dim of 0 stay distinct. For example, dim = null sends (0, false), while dim = 0
        // sends (0, true). Keep each value next to its own flag when editing this argument list.
        ScorchException.ThrowIfError(NativeMethods.repeat_interleave_self_Tensor(self, repeats, dim ?? default, dim != null, output_size ?? default, output_size != null, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.repeat_interleave_self_int.
    /// </summary>
    public static nint repeat_interleave_self_int(nint self, long repeats, long? dim, long? output_size)
    {
        // Unlike the Tensor overload, repeats is a plain count here. Only dim and output_size are
        // optional, and each carries its own presence flag.
        ScorchException.ThrowIfError(NativeMethods.repeat_interleave_self_int(self, repeats, dim ?? default, dim != null, output_size ?? default, output_size != null, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.replication_pad1d.
    /// </summary>
    public static nint replication_pad1d(nint self, long[] padding)
    {
        // The padding length is forwarded as is. Any length check for the 1-D case is made
        // natively, and a failure is raised by ThrowIfError.
        ScorchException.ThrowIfError(NativeMethods.replication_pad1d(self, padding, padding.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.replication_pad1d_out.
    /// </summary>
    public static nint replication_pad1d_out(nint self, long[] padding, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.replication_pad1d_out(self, padding, padding.Length, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.replication_pad1d_backward.
    /// </summary>
    public static nint replication_pad1d_backward(nint grad_output, nint self, long[] padding)
    {
        ScorchException.ThrowIfError(NativeMethods.replication_pad1d_backward(grad_output, self, padding, padding.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.replication_pad1d_backward_grad_input.
    /// </summary>
    public static nint replication_pad1d_backward_grad_input(nint grad_output, nint self, long[] padding, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.replication_pad1d_backward_grad_input(grad_output, self, padding, padding.Length, grad_input, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.replication_pad2d.
    /// </summary>
    public static nint replication_pad2d(nint self, long[] padding)
    {
        // The padding length is forwarded unchecked for the 2-D case, in the same way as the 1-D
        // overloads.
        ScorchException.ThrowIfError(NativeMethods.replication_pad2d(self, padding, padding.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.replication_pad2d_out.
    /// </summary>
    public static nint replication_pad2d_out(nint self, long[] padding, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.replication_pad2d_out(self, padding, padding.Length, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.replication_pad2d_backward.
    /// </summary>
    public static nint replication_pad2d_backward(nint grad_output, nint self, long[] padding)
    {
        ScorchException.ThrowIfError(NativeMethods.replication_pad2d_backward(grad_output, self, padding, padding.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.replication_pad2d_backward_grad_input.
    /// </summary>
    public static nint replication_pad2d_backward_grad_input(nint grad_output, nint self, long[] padding, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.replication_pad2d_backward_grad_input(grad_output, self, padding, padding.Length, grad_input, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.replication_pad3d.
    /// </summary>
    public static nint replication_pad3d(nint self, long[] padding)
    {
        // The padding length is forwarded unchecked for the 3-D case. Native errors become
        // exceptions.
        ScorchException.ThrowIfError(NativeMethods.replication_pad3d(self, padding, padding.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.replication_pad3d_out.
    /// </summary>
    public static nint replication_pad3d_out(nint self, long[] padding, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.replication_pad3d_out(self, padding, padding.Length, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.replication_pad3d_backward.
    /// </summary>
    public static nint replication_pad3d_backward(nint grad_output, nint self, long[] padding)
    {
        ScorchException.ThrowIfError(NativeMethods.replication_pad3d_backward(grad_output, self, padding, padding.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.replication_pad3d_backward_grad_input.
    /// </summary>
    public static nint replication_pad3d_backward_grad_input(nint grad_output, nint self, long[] padding, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.replication_pad3d_backward_grad_input(grad_output, self, padding, padding.Length, grad_input, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.requires_grad_.
    /// </summary>
    public static nint requires_grad_(nint self, bool requires_grad)
    {
        // The returned handle comes from the native out parameter, and ThrowIfError raises before
        // it can be returned on failure.
        ScorchException.ThrowIfError(NativeMethods.requires_grad_(self, requires_grad, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.reshape.
    /// </summary>
    public static nint reshape(nint self, long[] shape)
    {
        // The shape count is taken from the array, and no element values are inspected here. A
        // null shape throws at .Length before the native call.
        ScorchException.ThrowIfError(NativeMethods.reshape(self, shape, shape.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.reshape_as.
    /// </summary>
    public static nint reshape_as(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.reshape_as(self, other, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.resize_.
    /// </summary>
    public static nint resize_(nint self, long[] size, MemoryFormat? memory_format)
    {
        // A null memory_format sends the enum's default value with the flag false. A null size
        // array throws NullReferenceException at .Length before the native call.
        ScorchException.ThrowIfError(NativeMethods.resize_(self, size, size.Length, memory_format ?? default, memory_format != null, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.resize_as_.
    /// </summary>
    public static nint resize_as_(nint self, nint the_template, MemoryFormat? memory_format)
    {
        // The flag, not the enum value, marks whether memory_format was given. A null
        // memory_format and an explicitly passed default-valued format send the same value but
        // different flags.
        ScorchException.ThrowIfError(NativeMethods.resize_as_(self, the_template, memory_format ?? default, memory_format != null, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.resize_as_sparse_.
    /// </summary>
    public static nint resize_as_sparse_(nint self, nint the_template)
    {
        ScorchException.ThrowIfError(NativeMethods.resize_as_sparse_(self, the_template, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.resolve_conj.
    /// </summary>
    public static nint resolve_conj(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.resolve_conj(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.resolve_neg.
    /// </summary>
    public static nint resolve_neg(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.resolve_neg(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.result_type_Scalar.
    /// </summary>
    public static ScalarType result_type_Scalar(nint tensor, ScorchScalar other)
    {
        // This returns a ScalarType value rather than a tensor handle, so there is no native
        // resource for the caller to release.
        ScorchException.ThrowIfError(NativeMethods.result_type_Scalar(tensor, other, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.result_type_Scalar_Scalar.
    /// </summary>
    public static ScalarType result_type_Scalar_Scalar(ScorchScalar scalar1, ScorchScalar scalar2)
    {
        ScorchException.ThrowIfError(NativeMethods.result_type_Scalar_Scalar(scalar1, scalar2, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.result_type_Scalar_Tensor.
    /// </summary>
    public static ScalarType result_type_Scalar_Tensor(ScorchScalar scalar, nint tensor)
    {
        ScorchException.ThrowIfError(NativeMethods.result_type_Scalar_Tensor(scalar, tensor, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.result_type_Tensor.
    /// </summary>
    public static ScalarType result_type_Tensor(nint tensor, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.result_type_Tensor(tensor, other, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.retain_grad.
    /// </summary>
    public static void retain_grad(nint self)
    {
        // There is no result to hand back, so the only observable effect of failure is the
        // exception thrown from the native status.
        ScorchException.ThrowIfError(NativeMethods.retain_grad(self));
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.retains_grad.
    /// </summary>
    public static bool retains_grad(nint self)
    {
        // The bool is read from the native out parameter. It is returned only when the status
        // reports success, because ThrowIfError raises first on failure.
        ScorchException.ThrowIfError(NativeMethods.retains_grad(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rms_norm.
    /// </summary>
    public static nint rms_norm(nint input, long[] normalized_shape, nint weight, double? eps)
    {
        // A null eps is sent as (0.0, false). normalized_shape is sent as its elements plus its
        // count, so an empty array sends a count of 0. A null array throws NullReferenceException
        // at .Length before the native call is made.
        ScorchException.ThrowIfError(NativeMethods.rms_norm(input, normalized_shape, normalized_shape.Length, weight, eps ?? default, eps != null, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rnn_relu_data.
    /// </summary>
    public static (nint, nint) rnn_relu_data(nint data, nint batch_sizes, nint hx, nint[] @params, bool has_biases, long num_layers, double dropout, bool train, bool bidirectional)
    {
        // The two outputs come back in native order as (result_0, result_1). Callers destructure
        // by position, so the tuple order must stay the same. The length of @params is sent
        // alongside the array, and a null array throws before the native call.
        ScorchException.ThrowIfError(NativeMethods.rnn_relu_data(data, batch_sizes, hx, @params, @params.Length, has_biases, num_layers, dropout, train, bidirectional, out var result_0, out var result_1));
        return (result_0, result_1);
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rnn_relu_input.
    /// </summary>
    public static (nint, nint) rnn_relu_input(nint input, nint hx, nint[] @params, bool has_biases, long num_layers, double dropout, bool train, bool bidirectional, bool batch_first)
    {
        // batch_first is the only extra argument compared with the data variant. The remaining
        // arguments must stay in the same order as the native signature, because many adjacent
        // bools would still compile if swapped.
        ScorchException.ThrowIfError(NativeMethods.rnn_relu_input(input, hx, @params, @params.Length, has_biases, num_layers, dropout, train, bidirectional, batch_first, out var result_0, out var result_1));
        return (result_0, result_1);
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rnn_relu_cell.
    /// </summary>
    public static nint rnn_relu_cell(nint input, nint hx, nint w_ih, nint w_hh, nint b_ih, nint b_hh)
    {
        ScorchException.ThrowIfError(NativeMethods.rnn_relu_cell(input, hx, w_ih, w_hh, b_ih, b_hh, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rnn_tanh_data.
    /// </summary>
    public static (nint, nint) rnn_tanh_data(nint data, nint batch_sizes, nint hx, nint[] @params, bool has_biases, long num_layers, double dropout, bool train, bool bidirectional)
    {
        // The tuple order matches the native out parameters, in the same way as the relu variant.
        // The length of @params is taken from the array itself, so a null array throws before the
        // native call.
        ScorchException.ThrowIfError(NativeMethods.rnn_tanh_data(data, batch_sizes, hx, @params, @params.Length, has_biases, num_layers, dropout, train, bidirectional, out var result_0, out var result_1));
        return (result_0, result_1);
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rnn_tanh_input.
    /// </summary>
    public static (nint, nint) rnn_tanh_input(nint input, nint hx, nint[] @params, bool has_biases, long num_layers, double dropout, bool train, bool bidirectional, bool batch_first)
    {
        // Argument order mirrors rnn_relu_input. Swapped bool arguments would still compile, so
        // their order needs care when editing.
        ScorchException.ThrowIfError(NativeMethods.rnn_tanh_input(input, hx, @params, @params.Length, has_biases, num_layers, dropout, train, bidirectional, batch_first, out var result_0, out var result_1));
        return (result_0, result_1);
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rnn_tanh_cell.
    /// </summary>
    public static nint rnn_tanh_cell(nint input, nint hx, nint w_ih, nint w_hh, nint b_ih, nint b_hh)
    {
        ScorchException.ThrowIfError(NativeMethods.rnn_tanh_cell(input, hx, w_ih, w_hh, b_ih, b_hh, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.roll.
    /// </summary>
    public static nint roll(nint self, long[] shifts, long[] dims)
    {
        // The lengths of shifts and dims are sent separately and are not compared here. Any
        // mismatch is left for the native call to report, and it surfaces as a thrown exception.
        // Either array being null throws NullReferenceException before the native call.
        ScorchException.ThrowIfError(NativeMethods.roll(self, shifts, shifts.Length, dims, dims.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rot90.
    /// </summary>
    public static nint rot90(nint self, long k, long[] dims)
    {
        // Only dims is an array, and its count is sent after it. k is passed unchanged with no
        // range check in this wrapper.
        ScorchException.ThrowIfError(NativeMethods.rot90(self, k, dims, dims.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.round.
    /// </summary>
    public static nint round(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.round(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.round_decimals.
    /// </summary>
    public static nint round_decimals(nint self, long decimals)
    {
        ScorchException.ThrowIfError(NativeMethods.round_decimals(self, decimals, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.round_decimals_out.
    /// </summary>
    public static nint round_decimals_out(nint self, long decimals, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.round_decimals_out(self, decimals, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.round_out.
    /// </summary>
    public static nint round_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.round_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.round_.
    /// </summary>
    public static nint round_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.round_(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.round__decimals.
    /// </summary>
    public static nint round__decimals(nint self, long decimals)
    {
        ScorchException.ThrowIfError(NativeMethods.round__decimals(self, decimals, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.row_indices.
    /// </summary>
    public static nint row_indices(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.row_indices(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.row_indices_copy.
    /// </summary>
    public static nint row_indices_copy(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.row_indices_copy(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.row_stack.
    /// </summary>
    public static nint row_stack(nint[] tensors)
    {
        // The tensor handles are sent with their count, so an empty array sends a count of 0. A
        // null array throws before the native call.
        ScorchException.ThrowIfError(NativeMethods.row_stack(tensors, tensors.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.row_stack_out.
    /// </summary>
    public static nint row_stack_out(nint[] tensors, nint @out)
    {
        // The count comes from tensors, and @out is a separate handle. The returned handle is the
        // native out parameter.
        ScorchException.ThrowIfError(NativeMethods.row_stack_out(tensors, tensors.Length, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rrelu.
    /// </summary>
    public static nint rrelu(nint self, ScorchScalar lower, ScorchScalar upper, bool training, nint generator)
    {
        // The generator handle is passed unchanged, and this wrapper applies no interpretation to
        // it.
        ScorchException.ThrowIfError(NativeMethods.rrelu(self, lower, upper, training, generator, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rrelu_.
    /// </summary>
    public static nint rrelu_(nint self, ScorchScalar lower, ScorchScalar upper, bool training, nint generator)
    {
        ScorchException.ThrowIfError(NativeMethods.rrelu_(self, lower, upper, training, generator, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rrelu_with_noise.
    /// </summary>
    public static nint rrelu_with_noise(nint self, nint noise, ScorchScalar lower, ScorchScalar upper, bool training, nint generator)
    {
        ScorchException.ThrowIfError(NativeMethods.rrelu_with_noise(self, noise, lower, upper, training, generator, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rrelu_with_noise_out.
    /// </summary>
    public static nint rrelu_with_noise_out(nint self, nint noise, ScorchScalar lower, ScorchScalar upper, bool training, nint generator, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.rrelu_with_noise_out(self, noise, lower, upper, training, generator, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rrelu_with_noise_.
    /// </summary>
    public static nint rrelu_with_noise_(nint self, nint noise, ScorchScalar lower, ScorchScalar upper, bool training, nint generator)
    {
        ScorchException.ThrowIfError(NativeMethods.rrelu_with_noise_(self, noise, lower, upper, training, generator, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rrelu_with_noise_backward.
    /// </summary>
    public static nint rrelu_with_noise_backward(nint grad_output, nint self, nint noise, ScorchScalar lower, ScorchScalar upper, bool training, bool self_is_result)
    {
        // self_is_result is forwarded as a plain bool after training. Both are adjacent bools, so
        // their order must match the native signature.
        ScorchException.ThrowIfError(NativeMethods.rrelu_with_noise_backward(grad_output, self, noise, lower, upper, training, self_is_result, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rsqrt.
    /// </summary>
    public static nint rsqrt(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.rsqrt(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rsqrt_out.
    /// </summary>
    public static nint rsqrt_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.rsqrt_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rsqrt_.
    /// </summary>
    public static nint rsqrt_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.rsqrt_(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rsub_Scalar.
    /// </summary>
    public static nint rsub_Scalar(nint self, ScorchScalar other, ScorchScalar alpha)
    {
        ScorchException.ThrowIfError(NativeMethods.rsub_Scalar(self, other, alpha, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.rsub_Tensor.
    /// </summary>
    public static nint rsub_Tensor(nint self, nint other, ScorchScalar alpha)
    {
        ScorchException.ThrowIfError(NativeMethods.rsub_Tensor(self, other, alpha, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scalar_tensor.
    /// </summary>
    public static nint scalar_tensor(ScorchScalar s, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // Four optional settings each become a (value, flag) pair, in the order dtype, layout,
        // device, pin_memory. For example, passing only dtype sends (dtype, true) followed by
        // three (default, false) pairs. A swapped pair would silently apply a setting the caller
        // never gave.
        ScorchException.ThrowIfError(NativeMethods.scalar_tensor(s, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scaled_dot_product_attention.
    /// </summary>
    public static nint scaled_dot_product_attention(nint query, nint key, nint value, nint attn_mask, double dropout_p, bool is_causal, double? scale, bool enable_gqa)
    {
        // Only scale is optional. A null scale sends (0.0, false), which is distinct from an
        // explicit scale of 0.0 sent as (0.0, true). dropout_p, is_causal and enable_gqa are
        // always sent as given.
        ScorchException.ThrowIfError(NativeMethods.scaled_dot_product_attention(query, key, value, attn_mask, dropout_p, is_causal, scale ?? default, scale != null, enable_gqa, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_reduce.
    /// </summary>
    public static nint scatter_reduce(nint self, long dim, nint index, nint src, string reduce)
    {
        // The reduce string is passed unchanged and is not validated here. An unsupported value is
        // left for the native side to report as an error.
        ScorchException.ThrowIfError(NativeMethods.scatter_reduce(self, dim, index, src, reduce, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_reduce_out.
    /// </summary>
    public static nint scatter_reduce_out(nint self, long dim, nint index, nint src, string reduce, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter_reduce_out(self, dim, index, src, reduce, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_src.
    /// </summary>
    public static nint scatter_src(nint self, long dim, nint index, nint src)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter_src(self, dim, index, src, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_src_out.
    /// </summary>
    public static nint scatter_src_out(nint self, long dim, nint index, nint src, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter_src_out(self, dim, index, src, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_value.
    /// </summary>
    public static nint scatter_value(nint self, long dim, nint index, ScorchScalar value)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter_value(self, dim, index, value, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_value_out.
    /// </summary>
    public static nint scatter_value_out(nint self, long dim, nint index, ScorchScalar value, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter_value_out(self, dim, index, value, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_value_reduce.
    /// </summary>
    public static nint scatter_value_reduce(nint self, long dim, nint index, ScorchScalar value, string reduce)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter_value_reduce(self, dim, index, value, reduce, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_value_reduce_out.
    /// </summary>
    public static nint scatter_value_reduce_out(nint self, long dim, nint index, ScorchScalar value, string reduce, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter_value_reduce_out(self, dim, index, value, reduce, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter__reduce.
    /// </summary>
    public static nint scatter__reduce(nint self, long dim, nint index, nint src, string reduce)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter__reduce(self, dim, index, src, reduce, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter__src.
    /// </summary>
    public static nint scatter__src(nint self, long dim, nint index, nint src)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter__src(self, dim, index, src, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter__value.
    /// </summary>
    public static nint scatter__value(nint self, long dim, nint index, ScorchScalar value)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter__value(self, dim, index, value, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter__value_reduce.
    /// </summary>
    public static nint scatter__value_reduce(nint self, long dim, nint index, ScorchScalar value, string reduce)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter__value_reduce(self, dim, index, value, reduce, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_add.
    /// </summary>
    public static nint scatter_add(nint self, long dim, nint index, nint src)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter_add(self, dim, index, src, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_add_out.
    /// </summary>
    public static nint scatter_add_out(nint self, long dim, nint index, nint src, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter_add_out(self, dim, index, src, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_add_.
    /// </summary>
    public static nint scatter_add_(nint self, long dim, nint index, nint src)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter_add_(self, dim, index, src, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_reduce_two.
    /// </summary>
    public static nint scatter_reduce_two(nint self, long dim, nint index, nint src, string reduce, bool include_self)
    {
        // include_self follows reduce in the native order. Both are passed unchanged.
        ScorchException.ThrowIfError(NativeMethods.scatter_reduce_two(self, dim, index, src, reduce, include_self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_reduce_two_out.
    /// </summary>
    public static nint scatter_reduce_two_out(nint self, long dim, nint index, nint src, string reduce, bool include_self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter_reduce_two_out(self, dim, index, src, reduce, include_self, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.scatter_reduce__two.
    /// </summary>
    public static nint scatter_reduce__two(nint self, long dim, nint index, nint src, string reduce, bool include_self)
    {
        ScorchException.ThrowIfError(NativeMethods.scatter_reduce__two(self, dim, index, src, reduce, include_self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.searchsorted_Scalar.
    /// </summary>
    public static nint searchsorted_Scalar(nint sorted_sequence, ScorchScalar self, bool out_int32, bool right, string side, nint sorter)
    {
        // right and side are both forwarded unchanged, and no consistency check between them is
        // made here. Any conflict is left to the native call, which reports it as an exception.
        ScorchException.ThrowIfError(NativeMethods.searchsorted_Scalar(sorted_sequence, self, out_int32, right, side, sorter, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.searchsorted_Scalar_out.
    /// </summary>
    public static nint searchsorted_Scalar_out(nint sorted_sequence, ScorchScalar self, bool out_int32, bool right, string side, nint sorter, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.searchsorted_Scalar_out(sorted_sequence, self, out_int32, right, side, sorter, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.searchsorted_Tensor.
    /// </summary>
    public static nint searchsorted_Tensor(nint sorted_sequence, nint self, bool out_int32, bool right, string side, nint sorter)
    {
        // The argument order matches the scalar overload except that self is a tensor handle.
        // out_int32, right, side and sorter are forwarded unchanged.
        ScorchException.ThrowIfError(NativeMethods.searchsorted_Tensor(sorted_sequence, self, out_int32, right, side, sorter, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.searchsorted_Tensor_out.
    /// </summary>
    public static nint searchsorted_Tensor_out(nint sorted_sequence, nint self, bool out_int32, bool right, string side, nint sorter, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.searchsorted_Tensor_out(sorted_sequence, self, out_int32, right, side, sorter, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.segment_reduce.
    /// </summary>
    public static nint segment_reduce(nint data, string reduce, nint lengths, nint indices, nint offsets, long axis, bool @unsafe, ScorchScalar? initial)
    {
        // A null initial sends a default ScorchScalar with the flag false. The default value
        // itself is not meant to be read as an initial value.
        ScorchException.ThrowIfError(NativeMethods.segment_reduce(data, reduce, lengths, indices, offsets, axis, @unsafe, initial ?? default, initial != null, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.select_int.
    /// </summary>
    public static nint select_int(nint self, long dim, long index)
    {
        ScorchException.ThrowIfError(NativeMethods.select_int(self, dim, index, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.select_backward.
    /// </summary>
    public static nint select_backward(nint grad_output, long[] input_sizes, long dim, long index)
    {
        // input_sizes is sent with its count, and dim and index follow unchanged with no local
        // range check.
        ScorchException.ThrowIfError(NativeMethods.select_backward(grad_output, input_sizes, input_sizes.Length, dim, index, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.select_copy_int.
    /// </summary>
    public static nint select_copy_int(nint self, long dim, long index)
    {
        ScorchException.ThrowIfError(NativeMethods.select_copy_int(self, dim, index, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.select_scatter.
    /// </summary>
    public static nint select_scatter(nint self, nint src, long dim, long index)
    {
        ScorchException.ThrowIfError(NativeMethods.select_scatter(self, src, dim, index, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.selu.
    /// </summary>
    public static nint selu(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.selu(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.selu_.
    /// </summary>
    public static nint selu_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.selu_(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.set_.
    /// </summary>
    public static nint set_(nint self)
    {
        // The handle returned from the native out parameter is the one to use. Whether it is the
        // same as self is not established here.
        ScorchException.ThrowIfError(NativeMethods.set_(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.set__source_Storage.
    /// </summary>
    public static nint set__source_Storage(nint self, nint source)
    {
        ScorchException.ThrowIfError(NativeMethods.set__source_Storage(self, source, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.set__source_Storage_storage_offset.
    /// </summary>
    public static nint set__source_Storage_storage_offset(nint self, nint source, long storage_offset, long[] size, long[] stride)
    {
        // The lengths of size and stride are sent independently and are not compared here.
        // storage_offset is passed unchanged, so any range checking happens only on the native
        // side.
        ScorchException.ThrowIfError(NativeMethods.set__source_Storage_storage_offset(self, source, storage_offset, size, size.Length, stride, stride.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.set__source_Tensor.
    /// </summary>
    public static nint set__source_Tensor(nint self, nint source)
    {
        ScorchException.ThrowIfError(NativeMethods.set__source_Tensor(self, source, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.set__source_Tensor_storage_offset.
    /// </summary>
    public static nint set__source_Tensor_storage_offset(nint self, nint source, long storage_offset, long[] size, long[] stride)
    {
        // This has the same shape as the Storage overload. size and stride lengths are not
        // compared here, and a null array throws at .Length before the native call.
        ScorchException.ThrowIfError(NativeMethods.set__source_Tensor_storage_offset(self, source, storage_offset, size, size.Length, stride, stride.Length, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.set_data.
    /// </summary>
    public static void set_data(nint self, nint new_data)
    {
        // The only outcome is the native status. A non-success status is raised as an exception,
        // and otherwise the method returns with nothing.
        ScorchException.ThrowIfError(NativeMethods.set_data(self, new_data));
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sgn.
    /// </summary>
    public static nint sgn(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.sgn(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sgn_out.
    /// </summary>
    public static nint sgn_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.sgn_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sgn_.
    /// </summary>
    public static nint sgn_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.sgn_(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sigmoid.
    /// </summary>
    public static nint sigmoid(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.sigmoid(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sigmoid_out.
    /// </summary>
    public static nint sigmoid_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.sigmoid_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sigmoid_.
    /// </summary>
    public static nint sigmoid_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.sigmoid_(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sigmoid_backward.
    /// </summary>
    public static nint sigmoid_backward(nint grad_output, nint output)
    {
        ScorchException.ThrowIfError(NativeMethods.sigmoid_backward(grad_output, output, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sigmoid_backward_grad_input.
    /// </summary>
    public static nint sigmoid_backward_grad_input(nint grad_output, nint output, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.sigmoid_backward_grad_input(grad_output, output, grad_input, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sign.
    /// </summary>
    public static nint sign(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.sign(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sign_out.
    /// </summary>
    public static nint sign_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.sign_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sign_.
    /// </summary>
    public static nint sign_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.sign_(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.signbit.
    /// </summary>
    public static nint signbit(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.signbit(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.signbit_out.
    /// </summary>
    public static nint signbit_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.signbit_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.silu.
    /// </summary>
    public static nint silu(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.silu(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.silu_out.
    /// </summary>
    public static nint silu_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.silu_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.silu_.
    /// </summary>
    public static nint silu_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.silu_(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.silu_backward.
    /// </summary>
    public static nint silu_backward(nint grad_output, nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.silu_backward(grad_output, self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.silu_backward_grad_input.
    /// </summary>
    public static nint silu_backward_grad_input(nint grad_output, nint self, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.silu_backward_grad_input(grad_output, self, grad_input, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sin.
    /// </summary>
    public static nint sin(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.sin(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sin_out.
    /// </summary>
    public static nint sin_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.sin_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sin_.
    /// </summary>
    public static nint sin_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.sin_(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sinc.
    /// </summary>
    public static nint sinc(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.sinc(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sinc_out.
    /// </summary>
    public static nint sinc_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.sinc_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sinc_.
    /// </summary>
    public static nint sinc_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.sinc_(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sinh.
    /// </summary>
    public static nint sinh(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.sinh(self, out var result));
        return result;
    }

    /// <summary>
    /// Roughly equivalent to NativeMethods.sinh_out.
    /// </summary>
    public static nint sinh_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.sinh_out(self, @out, out var result));
        return result;
    }
}
