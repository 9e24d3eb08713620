using System.Runtime.InteropServices;

namespace Scorch.Bindings;

public static partial class Operators
{
    /// <summary>
    /// Returns a new tensor with the hyperbolic sine of the elements of :attr:`input`.
    ///
    ///
    /// .. math::
    ///     \text{out}_{i} = \sinh(\text{input}_{i})
    ///
    /// Args:
    ///     input (Tensor): the input tensor.
    ///
    /// Keyword args:
    ///     out (Tensor, optional): the output tensor.
    ///
    /// Example::
    ///
    ///     >>> a = torch.randn(4)
    ///     >>> a
    ///     tensor([ 0.5380, -0.8632, -0.1265,  0.9399])
    ///     >>> torch.sinh(a)
    ///     tensor([ 0.5644, -0.9744, -0.1268,  1.0845])
    /// </summary>
    public static nint sinh_(nint self)
    {
        // The out handle is returned only once ThrowIfError has passed, so a failing call never
        // leaks an unchecked handle to callers.
        ScorchException.ThrowIfError(NativeMethods.sinh_(self, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static long size_int(nint self, long dim)
    {
        // The size comes back as a long through the out parameter and is valid only after the
        // error check.
        ScorchException.ThrowIfError(NativeMethods.size_int(self, dim, out var result));
        return result;
    }

    /// <summary>
    /// Returns a new tensor with the k-th dimension of :attr:`input` narrowed from
    /// :attr:`start` to :attr:`end` (exclusive), stepping by :attr:`step`.
    /// If :attr:`start` or :attr:`end` is negative, it is interpreted as
    /// relative to the size of the dimension (i.e., ``start + size`` or
    /// ``end + size``). When :attr:`end` is ``None`` or omitted, it defaults
    /// to the full remaining size of the dimension.
    ///
    /// The returned tensor shares the same storage as :attr:`input`, so
    /// changes to the elements in one tensor will be reflected in the other.
    /// </summary>
    public static nint slice_Tensor(nint self, long dim, long? start, long? end, long step)
    {
        // A null start or end is passed as the pair (0, false), and an explicit 0 as (0, true), so
        // the native side can tell "omitted" apart from a real zero. Without the flag, slice(dim,
        // null, null) and slice(dim, 0, 0) would look the same, although the first keeps the whole
        // dimension and the second is empty. Keep each value directly before its own flag, because
        // the native parameters are positional.
        ScorchException.ThrowIfError(NativeMethods.slice_Tensor(self, dim, start.GetValueOrDefault(), start is not null, end.GetValueOrDefault(), end is not null, step, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint slice_backward(nint grad_output, long[] input_sizes, long dim, long start, long end, long step)
    {
        // Here start and end are plain longs with no presence flags, unlike the slice overloads
        // above. Callers must pass concrete bounds, typically the ones the forward slice resolved.
        // The array goes across as a bare pointer, so its length travels as a separate argument. A
        // null input_sizes throws NullReferenceException at .Length before any native code runs.
        ScorchException.ThrowIfError(NativeMethods.slice_backward(grad_output, input_sizes, input_sizes.Length, dim, start, end, step, out var result));
        return result;
    }

    /// <summary>
    /// Performs the same operation as :func:`torch.slice`, but all output tensors
    /// are freshly created instead of aliasing the input.
    /// </summary>
    public static nint slice_copy_Tensor(nint self, long dim, long? start, long? end, long step)
    {
        // Same (value, flag) encoding as slice_Tensor. Only the aliasing of the result differs, so
        // any change to the argument order must be mirrored in both methods.
        ScorchException.ThrowIfError(NativeMethods.slice_copy_Tensor(self, dim, start.GetValueOrDefault(), start is not null, end.GetValueOrDefault(), end is not null, step, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint slice_inverse(nint self, nint src, long dim, long? start, long? end, long step)
    {
        // The start and end flags follow the same rule as in slice_Tensor, so a null bound is
        // marked absent rather than being sent as 0.
        ScorchException.ThrowIfError(NativeMethods.slice_inverse(self, src, dim, start.GetValueOrDefault(), start is not null, end.GetValueOrDefault(), end is not null, step, out var result));
        return result;
    }

    /// <summary>
    /// Embeds the values of the :attr:`src` tensor into :attr:`input` along
    /// the elements corresponding to the result of calling
    /// input.slice(dim, start, end, step).
    ///
    /// This function returns a tensor with fresh storage; it does not
    /// return a view.
    /// </summary>
    public static nint slice_scatter(nint self, nint src, long dim, long? start, long? end, long step)
    {
        // Same (value, flag) encoding for start and end as the other slice overloads. src is
        // positional before dim and must not be swapped with self.
        ScorchException.ThrowIfError(NativeMethods.slice_scatter(self, src, dim, start.GetValueOrDefault(), start is not null, end.GetValueOrDefault(), end is not null, step, out var result));
        return result;
    }

    /// <summary>
    /// Calculates the sign and log absolute value of the determinant(s) of a square matrix or batches of square matrices :attr:`~input`.
    /// The determinant can be computed with ``sign * exp(logabsdet)``.
    /// Supports input of float, double, cfloat and cdouble dtypes.
    /// Also supports batches of matrices, and if :attr:`~input` is a batch of matrices then
    /// the output has the same batch dimensions.
    ///
    /// .. note::
    ///     For matrices that have zero determinant, this returns ``(0, -inf)``.
    ///     If :attr:`input` has zero determinant and requires grad, the
    ///     backward method will throw. Double backward is not supported for
    ///     this case. However, if :attr:`input` has non-zero determinant,
    ///     then the backward method does not throw and the derivative is
    ///     computed using the formula 🍴<see cref="O:Scorch.Operators.Linalg.inv"/>. In this case,
    ///     double backward is allowed.
    ///
    /// .. warning::
    ///     ``torch.slogdet()`` is deprecated. Please use 🍴<see cref="O:Scorch.Operators.Linalg.slogdet"/>
    ///     instead.
    ///
    /// .. warning::
    ///
    ///     When given inputs on a CUDA device, this function synchronizes that device with the CPU.
    ///
    /// .. note::
    ///     The determinant can be recovered from :func:`torch.linalg.slogdet` with
    ///     the following code
    ///
    ///     >>> A = torch.randn(3, 3)  # Example input tensor
    ///     >>> torch.det(A)
    ///     tensor(4.5150)
    ///     >>> sign, logabsdet = torch.linalg.slogdet(input)
    ///     >>> torch.prod(sign, -1) * torch.exp(torch.sum(logabsdet, -1))
    ///     tensor(4.5150)
    ///
    /// Args:
    ///     input (Tensor): the input tensor of size ``(*, n, n)`` where ``*`` is zero or more
    ///                 batch dimensions.
    ///
    /// Returns:
    ///     A namedtuple (sign, logabsdet) containing the sign of the determinant and the natural log
    ///     of the absolute value of determinant, respectively.
    ///
    /// Example::
    ///
    ///     >>> A = torch.randn(3, 3)
    ///     >>> A
    ///     tensor([[ 0.0032, -0.2239, -1.1219],
    ///             [-0.6690,  0.1161,  0.4053],
    ///             [-1.6218, -0.9273, -0.0082]])
    ///     >>> torch.det(A)
    ///     tensor(-0.7576)
    ///     >>> torch.logdet(A)
    ///     tensor(nan)
    ///     >>> torch.linalg.slogdet(A)
    ///     torch.return_types.slogdet(sign=tensor(-1.), logabsdet=tensor(-0.2776))
    /// </summary>
    public static (nint sign, nint logabsdet) slogdet(nint self)
    {
        // The native call fills both out handles. They are read only after ThrowIfError returns,
        // so a failure never hands back a half-filled pair.
        ScorchException.ThrowIfError(NativeMethods.slogdet(self, out var sign, out var logabsdet));
        return (sign, logabsdet);
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static (nint sign, nint logabsdet) slogdet_out(nint self, nint sign, nint logabsdet)
    {
        // This returns the handles the native call reports, not the sign and logabsdet arguments
        // that were passed in. Callers should use the returned pair.
        ScorchException.ThrowIfError(NativeMethods.slogdet_out(self, sign, logabsdet, out var signResult, out var logabsdetResult));
        return (signResult, logabsdetResult);
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint slow_conv3d(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding)
    {
        // Each array is followed by its length because P/Invoke sends only a pointer. For a 3-d
        // kernel, kernel_size = {3, 3, 3} goes as (ptr, 3). The lengths are taken from the arrays
        // themselves, so they can never disagree with the data. Any null array throws
        // NullReferenceException before the native call.
        ScorchException.ThrowIfError(NativeMethods.slow_conv3d(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint slow_conv3d_out(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding, nint @out)
    {
        // As in slow_conv3d, every array is paired with its length. The returned handle is the one
        // reported natively and should be preferred over @out.
        ScorchException.ThrowIfError(NativeMethods.slow_conv3d_out(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint slow_conv3d_forward(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding)
    {
        // Array and length pairs follow the same order as in slow_conv3d. Keep kernel_size, stride
        // and padding in this order, since nothing checks them by name.
        ScorchException.ThrowIfError(NativeMethods.slow_conv3d_forward(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint slow_conv3d_forward_output(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding, nint output)
    {
        // The output argument comes after all array pairs. What is returned is the native result
        // handle.
        ScorchException.ThrowIfError(NativeMethods.slow_conv3d_forward_output(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, output, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint slow_conv_dilated2d(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding, long[] dilation)
    {
        // dilation adds a fourth array and length pair after padding. A null dilation throws
        // before the native call, like the others.
        ScorchException.ThrowIfError(NativeMethods.slow_conv_dilated2d(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint slow_conv_dilated3d(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding, long[] dilation)
    {
        // The same five-argument layout as slow_conv_dilated2d is used, with every array followed
        // by its length.
        ScorchException.ThrowIfError(NativeMethods.slow_conv_dilated3d(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint slow_conv_transpose2d(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding, long[] output_padding, long[] dilation)
    {
        // output_padding sits between padding and dilation. Swapping two equally long arrays would
        // still pass any length check and silently change the geometry.
        ScorchException.ThrowIfError(NativeMethods.slow_conv_transpose2d(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, output_padding, output_padding.Length, dilation, dilation.Length, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint slow_conv_transpose2d_out(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding, long[] output_padding, long[] dilation, nint @out)
    {
        // Same ordering as slow_conv_transpose2d, followed by @out. The returned handle comes from
        // the native side.
        ScorchException.ThrowIfError(NativeMethods.slow_conv_transpose2d_out(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, output_padding, output_padding.Length, dilation, dilation.Length, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint slow_conv_transpose3d(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding, long[] output_padding, long[] dilation)
    {
        // Same array order as the 2-d transpose: kernel_size, stride, padding, output_padding,
        // dilation.
        ScorchException.ThrowIfError(NativeMethods.slow_conv_transpose3d(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, output_padding, output_padding.Length, dilation, dilation.Length, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint slow_conv_transpose3d_out(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding, long[] output_padding, long[] dilation, nint @out)
    {
        // Same layout as slow_conv_transpose3d, followed by @out. Use the returned handle.
        ScorchException.ThrowIfError(NativeMethods.slow_conv_transpose3d_out(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, output_padding, output_padding.Length, dilation, dilation.Length, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint smm(nint self, nint mat2)
    {
        ScorchException.ThrowIfError(NativeMethods.smm(self, mat2, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint smooth_l1_loss(nint self, nint target, long reduction, double beta)
    {
        // reduction is passed as a raw long and beta as a double, with no check on this side. Any
        // out-of-range value is reported only through the native error code.
        ScorchException.ThrowIfError(NativeMethods.smooth_l1_loss(self, target, reduction, beta, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint smooth_l1_loss_out(nint self, nint target, long reduction, double beta, nint @out)
    {
        // The result is the handle reported by native code rather than @out itself.
        ScorchException.ThrowIfError(NativeMethods.smooth_l1_loss_out(self, target, reduction, beta, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint smooth_l1_loss_backward(nint grad_output, nint self, nint target, long reduction, double beta)
    {
        // grad_output comes first, ahead of self and target, unlike the forward call. The argument
        // order has to match the native signature exactly.
        ScorchException.ThrowIfError(NativeMethods.smooth_l1_loss_backward(grad_output, self, target, reduction, beta, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint smooth_l1_loss_backward_grad_input(nint grad_output, nint self, nint target, long reduction, double beta, nint grad_input)
    {
        // grad_input is the destination. The returned handle is the one to use.
        ScorchException.ThrowIfError(NativeMethods.smooth_l1_loss_backward_grad_input(grad_output, self, target, reduction, beta, grad_input, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint soft_margin_loss(nint self, nint target, long reduction)
    {
        // As with smooth_l1_loss, reduction is forwarded unchecked.
        ScorchException.ThrowIfError(NativeMethods.soft_margin_loss(self, target, reduction, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint soft_margin_loss_out(nint self, nint target, long reduction, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.soft_margin_loss_out(self, target, reduction, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint soft_margin_loss_backward(nint grad_output, nint self, nint target, long reduction)
    {
        // grad_output leads the argument list, as in the other backward calls.
        ScorchException.ThrowIfError(NativeMethods.soft_margin_loss_backward(grad_output, self, target, reduction, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint soft_margin_loss_backward_grad_input(nint grad_output, nint self, nint target, long reduction, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.soft_margin_loss_backward_grad_input(grad_output, self, target, reduction, grad_input, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint softmax_int(nint self, long dim, ScalarType? dtype)
    {
        // A null dtype is sent as (default, false), so the native side can tell "keep the input
        // type" apart from a real request for the enum's default value.
        ScorchException.ThrowIfError(NativeMethods.softmax_int(self, dim, dtype.GetValueOrDefault(), dtype is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint softmax_int_out(nint self, long dim, ScalarType? dtype, nint @out)
    {
        // Same dtype flag encoding as softmax_int, with @out appended after the flag.
        ScorchException.ThrowIfError(NativeMethods.softmax_int_out(self, dim, dtype.GetValueOrDefault(), dtype is not null, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint softplus(nint self, ScorchScalar beta, ScorchScalar threshold)
    {
        // beta and threshold are marshalled as ScorchScalar values in this order. Swapping them
        // compiles without complaint because both have the same type.
        ScorchException.ThrowIfError(NativeMethods.softplus(self, beta, threshold, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint softplus_out(nint self, ScorchScalar beta, ScorchScalar threshold, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.softplus_out(self, beta, threshold, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint softplus_backward(nint grad_output, nint self, ScorchScalar beta, ScorchScalar threshold)
    {
        // Same beta-then-threshold order as the forward call, after grad_output and self.
        ScorchException.ThrowIfError(NativeMethods.softplus_backward(grad_output, self, beta, threshold, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint softplus_backward_grad_input(nint grad_output, nint self, ScorchScalar beta, ScorchScalar threshold, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.softplus_backward_grad_input(grad_output, self, beta, threshold, grad_input, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint softshrink(nint self, ScorchScalar lambd)
    {
        // lambd is forwarded unchanged. Any range check happens natively and surfaces through
        // ThrowIfError.
        ScorchException.ThrowIfError(NativeMethods.softshrink(self, lambd, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint softshrink_out(nint self, ScorchScalar lambd, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.softshrink_out(self, lambd, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint softshrink_backward(nint grad_output, nint self, ScorchScalar lambd)
    {
        // grad_output comes before self, as in the other backward wrappers.
        ScorchException.ThrowIfError(NativeMethods.softshrink_backward(grad_output, self, lambd, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint softshrink_backward_grad_input(nint grad_output, nint self, ScorchScalar lambd, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.softshrink_backward_grad_input(grad_output, self, lambd, grad_input, out var result));
        return result;
    }

    /// <summary>
    /// Sorts the elements of the :attr:`input` tensor along a given dimension
    /// in ascending order by value.
    ///
    /// If :attr:`dim` is not given, the last dimension of the `input` is chosen.
    ///
    /// If :attr:`descending` is ``True`` then the elements are sorted in descending
    /// order by value.
    ///
    /// If :attr:`stable` is ``True`` then the sorting routine becomes stable, preserving
    /// the order of equivalent elements.
    ///
    /// A namedtuple of (values, indices) is returned, where the `values` are the
    /// sorted values and `indices` are the indices of the elements in the original
    /// `input` tensor.
    ///
    /// Supports real-valued and complex-valued inputs.
    /// </summary>
    public static (nint values, nint indices) sort(nint self, long dim, bool descending)
    {
        // values and indices are read only after the error check. On failure, neither handle is
        // returned.
        ScorchException.ThrowIfError(NativeMethods.sort(self, dim, descending, out var values, out var indices));
        return (values, indices);
    }

    /// <summary>
    /// Sorts the elements of the :attr:`input` tensor along a given dimension
    /// in ascending order by value.
    ///
    /// If :attr:`dim` is not given, the last dimension of the `input` is chosen.
    ///
    /// If :attr:`descending` is ``True`` then the elements are sorted in descending
    /// order by value.
    ///
    /// If :attr:`stable` is ``True`` then the sorting routine becomes stable, preserving
    /// the order of equivalent elements.
    ///
    /// A namedtuple of (values, indices) is returned, where the `values` are the
    /// sorted values and `indices` are the indices of the elements in the original
    /// `input` tensor.
    ///
    /// Supports real-valued and complex-valued inputs.
    /// </summary>
    public static (nint values, nint indices) sort_stable(nint self, bool? stable, long dim, bool descending)
    {
        // The stable flag is encoded as (value, presence). Null means "not specified", which
        // differs from an explicit false. Its position before dim matches the native parameter
        // list.
        ScorchException.ThrowIfError(NativeMethods.sort_stable(self, stable.GetValueOrDefault(), stable is not null, dim, descending, out var values, out var indices));
        return (values, indices);
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static (nint values, nint indices) sort_values(nint self, long dim, bool descending, nint values, nint indices)
    {
        // The values and indices arguments are destinations. The pair returned is the one reported
        // by native code.
        ScorchException.ThrowIfError(NativeMethods.sort_values(self, dim, descending, values, indices, out var valuesResult, out var indicesResult));
        return (valuesResult, indicesResult);
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static (nint values, nint indices) sort_values_stable(nint self, bool? stable, long dim, bool descending, nint values, nint indices)
    {
        // This combines the stable presence flag with destination tensors. Every flag must stay
        // directly after its own value.
        ScorchException.ThrowIfError(NativeMethods.sort_values_stable(self, stable.GetValueOrDefault(), stable is not null, dim, descending, values, indices, out var valuesResult, out var indicesResult));
        return (valuesResult, indicesResult);
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_bsc_tensor_ccol_row_value(nint ccol_indices, nint row_indices, nint values, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // Each optional argument (dtype, layout, device, pin_memory) is expanded into a value and
        // a presence flag, in that fixed order. That makes eight arguments after values. A null
        // keeps the native default instead of forcing the type's default value.
        ScorchException.ThrowIfError(NativeMethods.sparse_bsc_tensor_ccol_row_value(ccol_indices, row_indices, values, dtype.GetValueOrDefault(), dtype is not null, layout.GetValueOrDefault(), layout is not null, device.GetValueOrDefault(), device is not null, pin_memory.GetValueOrDefault(), pin_memory is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_bsc_tensor_ccol_row_value_size(nint ccol_indices, nint row_indices, nint values, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // size goes as a pointer plus its length, ahead of the optional pairs. A null size throws
        // before the call.
        ScorchException.ThrowIfError(NativeMethods.sparse_bsc_tensor_ccol_row_value_size(ccol_indices, row_indices, values, size, size.Length, dtype.GetValueOrDefault(), dtype is not null, layout.GetValueOrDefault(), layout is not null, device.GetValueOrDefault(), device is not null, pin_memory.GetValueOrDefault(), pin_memory is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_bsr_tensor_crow_col_value(nint crow_indices, nint col_indices, nint values, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // This uses the same optional-pair layout as the BSC constructor, with crow and col
        // indices in place of ccol and row.
        ScorchException.ThrowIfError(NativeMethods.sparse_bsr_tensor_crow_col_value(crow_indices, col_indices, values, dtype.GetValueOrDefault(), dtype is not null, layout.GetValueOrDefault(), layout is not null, device.GetValueOrDefault(), device is not null, pin_memory.GetValueOrDefault(), pin_memory is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_bsr_tensor_crow_col_value_size(nint crow_indices, nint col_indices, nint values, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // Same as the call above, but with size inserted as an array and length pair before the
        // optional pairs.
        ScorchException.ThrowIfError(NativeMethods.sparse_bsr_tensor_crow_col_value_size(crow_indices, col_indices, values, size, size.Length, dtype.GetValueOrDefault(), dtype is not null, layout.GetValueOrDefault(), layout is not null, device.GetValueOrDefault(), device is not null, pin_memory.GetValueOrDefault(), pin_memory is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_compressed_tensor_comp_plain_value(nint compressed_indices, nint plain_indices, nint values, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // compressed_indices and plain_indices are positional. Their order decides how the native
        // side reads them.
        ScorchException.ThrowIfError(NativeMethods.sparse_compressed_tensor_comp_plain_value(compressed_indices, plain_indices, values, dtype.GetValueOrDefault(), dtype is not null, layout.GetValueOrDefault(), layout is not null, device.GetValueOrDefault(), device is not null, pin_memory.GetValueOrDefault(), pin_memory is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_compressed_tensor_comp_plain_value_size(nint compressed_indices, nint plain_indices, nint values, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // size is passed with its length, followed by the four optional (value, flag) pairs.
        ScorchException.ThrowIfError(NativeMethods.sparse_compressed_tensor_comp_plain_value_size(compressed_indices, plain_indices, values, size, size.Length, dtype.GetValueOrDefault(), dtype is not null, layout.GetValueOrDefault(), layout is not null, device.GetValueOrDefault(), device is not null, pin_memory.GetValueOrDefault(), pin_memory is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_coo_tensor_indices(nint indices, nint values, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, bool? is_coalesced)
    {
        // is_coalesced adds a fifth optional pair after pin_memory. A null sends no claim either
        // way about coalescing, while false is an explicit statement.
        ScorchException.ThrowIfError(NativeMethods.sparse_coo_tensor_indices(indices, values, dtype.GetValueOrDefault(), dtype is not null, layout.GetValueOrDefault(), layout is not null, device.GetValueOrDefault(), device is not null, pin_memory.GetValueOrDefault(), pin_memory is not null, is_coalesced.GetValueOrDefault(), is_coalesced is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_coo_tensor_indices_size(nint indices, nint values, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, bool? is_coalesced)
    {
        // Same as sparse_coo_tensor_indices, with the size array and its length placed before the
        // optional pairs.
        ScorchException.ThrowIfError(NativeMethods.sparse_coo_tensor_indices_size(indices, values, size, size.Length, dtype.GetValueOrDefault(), dtype is not null, layout.GetValueOrDefault(), layout is not null, device.GetValueOrDefault(), device is not null, pin_memory.GetValueOrDefault(), pin_memory is not null, is_coalesced.GetValueOrDefault(), is_coalesced is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_coo_tensor_size(long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // Only a size is given, so there are no index or value handles. The optional pairs follow
        // the size array and its length.
        ScorchException.ThrowIfError(NativeMethods.sparse_coo_tensor_size(size, size.Length, dtype.GetValueOrDefault(), dtype is not null, layout.GetValueOrDefault(), layout is not null, device.GetValueOrDefault(), device is not null, pin_memory.GetValueOrDefault(), pin_memory is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_csc_tensor_ccol_row_value(nint ccol_indices, nint row_indices, nint values, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // Same optional-pair layout as the other compressed constructors.
        ScorchException.ThrowIfError(NativeMethods.sparse_csc_tensor_ccol_row_value(ccol_indices, row_indices, values, dtype.GetValueOrDefault(), dtype is not null, layout.GetValueOrDefault(), layout is not null, device.GetValueOrDefault(), device is not null, pin_memory.GetValueOrDefault(), pin_memory is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_csc_tensor_ccol_row_value_size(nint ccol_indices, nint row_indices, nint values, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // size and its length come before dtype, layout, device and pin_memory.
        ScorchException.ThrowIfError(NativeMethods.sparse_csc_tensor_ccol_row_value_size(ccol_indices, row_indices, values, size, size.Length, dtype.GetValueOrDefault(), dtype is not null, layout.GetValueOrDefault(), layout is not null, device.GetValueOrDefault(), device is not null, pin_memory.GetValueOrDefault(), pin_memory is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_csr_tensor_crow_col_value(nint crow_indices, nint col_indices, nint values, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // Same optional-pair layout as the other compressed constructors.
        ScorchException.ThrowIfError(NativeMethods.sparse_csr_tensor_crow_col_value(crow_indices, col_indices, values, dtype.GetValueOrDefault(), dtype is not null, layout.GetValueOrDefault(), layout is not null, device.GetValueOrDefault(), device is not null, pin_memory.GetValueOrDefault(), pin_memory is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_csr_tensor_crow_col_value_size(nint crow_indices, nint col_indices, nint values, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // The size array and its length precede the four optional pairs.
        ScorchException.ThrowIfError(NativeMethods.sparse_csr_tensor_crow_col_value_size(crow_indices, col_indices, values, size, size.Length, dtype.GetValueOrDefault(), dtype is not null, layout.GetValueOrDefault(), layout is not null, device.GetValueOrDefault(), device is not null, pin_memory.GetValueOrDefault(), pin_memory is not null, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static long sparse_dim(nint self)
    {
        // The count is read only after ThrowIfError succeeds.
        ScorchException.ThrowIfError(NativeMethods.sparse_dim(self, out var result));
        return result;
    }

    /// <summary>
    /// Returns a copy of :attr:`input` with the sparsity pattern of :attr:`mask`.
    ///
    /// This returns a tensor with the same values as :attr:`input` (broadcasted
    /// to :attr:`mask`'s shape), filtered by the indices of :attr:`mask`'s
    /// specified values. Any values in :attr:`input`  that are not present in
    ///
    /// Args:
    ///     input (Tensor): a dense tensor.
    ///     mask (Sparse COO tensor): a sparse tensor with the following properties:
    ///
    ///         - :attr:`mask` must be coalesced.
    ///         - :attr:`mask`'s dense dimensions must match :attr:`input`'s shape.
    ///         - :attr:`mask`'s sparse dimensions must be min(`input`.dim(), 2)
    ///         - :attr:`mask`'s values should be a 1D tensor matching the :attr:`mask`'s dense dimension.
    ///         - :attr:`mask` must have at least one sparse dimension
    ///
    /// Returns: Sparse tensor :attr:`output` with :attr:`output.indices()` = :attr:`mask.indices()`
    ///
    /// Example::
    ///
    ///
    ///     >>> nse = int(dense.numel() * 0.5)
    ///     >>> sparse = sparse_coo_tensor(
    ///     ...    torch.stack([torch.randint(0, dense.shape[0], (nse,)),
    ///     ...                 torch.randint(0, dense.shape[1], (nse,))]),
    ///     ...    torch.randn(nse), dense.shape, dtype=dense.dtype, device=dense.device).coalesce()
    ///     >>> print(dense)
    ///     tensor([[ 1.6034, -0.2197,  1.1565,  0.6607,  0.9341],
    ///             [-0.1520,  0.7358, -0.0345, -1.3987,  2.2660],
    ///             [-1.3227, -0.0507, -0.6806,  0.2078,  1.1960],
    ///             [ 0.2702,  2.3145, -0.0709, -0.1060, -2.5845],
    ///             [-0.6007, -0.3909,  0.8396, -0.3577, -0.4715],
    ///             [ 1.9474,  1.9680, -2.5787, -1.0527, -0.9274],
    ///             [-2.0819,  3.0724, -0.9420,  2.6679, -1.2293],
    ///             [-0.9508,  1.3531,  2.2724, -3.3338,  1.0057]])
    ///     >>> print(sparse.to_dense())
    ///     tensor([[ 1.6034,  0.0000,  1.1565,  0.0000,  0.9341],
    ///             [-0.1520,  0.7358, -0.0345, -1.3987,  0.0000],
    ///             [ 0.0000, -0.0507, -0.6806,  0.2078,  0.0000],
    ///             [ 0.2702,  2.3145, -0.0709, -0.1060, -2.5845],
    ///             [-0.6007, -0.3909,  0.8396, -0.3577, -0.4715],
    ///             [ 1.9474,  0.0000,  0.0000, -1.0527, -0.9274],
    ///             [-2.0819,  3.0724, -0.9420,  2.6679, -1.2293],
    ///             [-0.9508,  1.3531,  2.2724, -3.3338,  1.0057]])
    ///     >>> print(dense.mask(sparse))
    ///     tensor(indices=tensor([[0, 0, 1, 1, 2, 2, 3, 3, 3, 4, 4, 5, 5, 5, 6, 6, 6, 6, 7, 7, 7],
    ///                            [0, 2, 1, 4, 2, 4, 0, 1, 2, 2, 3, 0, 3, 4, 1, 3, 4, 0, 1, 2,
    ///                             4]]),
    ///            values=tensor([ 1.6034,  1.1565,  0.7358, -1.3987, -0.0507, -0.6806, 0.2702,
    ///                            2.3145, -0.0709,  0.8396, -0.3577, 1.9474,  0.0000, 0.0000,
    ///                            3.0724, -0.9420,  2.6679, -1.3227,  0.2078,  2.2724, -3.3338]),
    ///            size=(8, 5), nnz=21, layout=torch.sparse_coo)
    /// </summary>
    public static nint sparse_mask(nint self, nint mask)
    {
        ScorchException.ThrowIfError(NativeMethods.sparse_mask(self, mask, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_resize_(nint self, long[] size, long sparse_dim, long dense_dim)
    {
        // size is sent with its length. sparse_dim and dense_dim follow as separate values, and
        // their relation to size.Length is checked natively if at all.
        ScorchException.ThrowIfError(NativeMethods.sparse_resize_(self, size, size.Length, sparse_dim, dense_dim, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_resize_and_clear_(nint self, long[] size, long sparse_dim, long dense_dim)
    {
        // Same argument layout as sparse_resize_.
        ScorchException.ThrowIfError(NativeMethods.sparse_resize_and_clear_(self, size, size.Length, sparse_dim, dense_dim, out var result));
        return result;
    }

    /// <summary>
    /// Performs a matrix multiplication of the sparse matrix :attr:`mat1`
    /// and the (sparse or strided) matrix :attr:`mat2`. Similar to :func:`torch.addmm`, in addition results
    /// are scaled by :attr:`alpha` and then added to :attr:`self` multiplied by :attr:`beta`.
    /// mat1 needs to have `sparse_dim = 2`. mat2 can be either sparse or strided.
    /// The matrix :attr:`self` is added to the final result.
    ///
    /// Mathematically this performs the following operation:
    ///
    /// .. math::
    ///
    ///     \text{out} = \beta\ \text{self} + \alpha\ (\text{mat1} \mathbin{@} \text{mat2})
    ///
    /// Args:
    ///     self (Tensor): a dense matrix to be added
    ///     mat1 (Tensor): a sparse matrix to be multiplied
    ///     mat2 (Tensor): a matrix to be multiplied
    ///
    /// Keyword args:
    ///     beta (Number, optional): multiplier for :attr:`mat` (:math:`\beta`)
    ///     alpha (Number, optional): multiplier for :math:`\text{mat1} @ \text{mat2}` (:math:`\alpha`)
    /// </summary>
    public static nint sparse_sampled_addmm(nint self, nint mat1, nint mat2, ScorchScalar beta, ScorchScalar alpha)
    {
        // beta comes before alpha, and both are ScorchScalar, so swapping them compiles but
        // changes the result.
        ScorchException.ThrowIfError(NativeMethods.sparse_sampled_addmm(self, mat1, mat2, beta, alpha, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint sparse_sampled_addmm_out(nint self, nint mat1, nint mat2, ScorchScalar beta, ScorchScalar alpha, nint @out)
    {
        // Same beta-then-alpha order as above, followed by @out.
        ScorchException.ThrowIfError(NativeMethods.sparse_sampled_addmm_out(self, mat1, mat2, beta, alpha, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_airy_ai(nint x)
    {
        ScorchException.ThrowIfError(NativeMethods.special_airy_ai(x, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_airy_ai_out(nint x, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_airy_ai_out(x, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_bessel_j0(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_bessel_j0(self, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_bessel_j0_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_bessel_j0_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_bessel_j1(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_bessel_j1(self, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_bessel_j1_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_bessel_j1_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_bessel_y0(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_bessel_y0(self, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_bessel_y0_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_bessel_y0_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_bessel_y1(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_bessel_y1(self, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_bessel_y1_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_bessel_y1_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_t(nint x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_t(x, n, out var result));
        return result;
    }

    /// <summary>
    /// Chebyshev polynomial of the first kind :math:`T_{n}(x)`.
    ///
    /// If :math:`n = 0`, :math:`1` is returned. If :math:`n = 1`, :math:`x`
    /// is returned. If :math:`n < 6` or :math:`|x| > 1` the explicit trigonometric/hyperbolic
    /// representations are used. Otherwise, the recursion :math:`T_{n + 1}(x) = 2xT_{n}(x) - T_{n - 1}(x)` is
    /// used to compute the polynomial.
    ///
    /// Args:
    ///     x (Tensor): the input tensor.
    ///     n (Tensor): Degree of the polynomial.
    ///
    /// Keyword args:
    ///     out (Tensor, optional): the output tensor.
    ///
    /// Example::
    ///
    ///      x = torch.tensor([0, 0.3, 0.7])
    ///      y = torch.special.chebyshev_polynomial_t(x, n=3)
    ///
    ///      y tensor([0.0000, -0.8370, 0.0010])
    ///
    ///      y = torch.special.chebyshev_polynomial_t(x, n=torch.tensor(3))
    ///
    ///      y tensor([0.0000, -0.8370, 0.0010])
    /// </summary>
    public static nint special_chebyshev_polynomial_t_n_scalar(nint x, ScorchScalar n)
    {
        // n is a ScorchScalar here, whereas the plain overload takes n as a tensor handle. Both
        // forward to separate native entry points.
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_t_n_scalar(x, n, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_t_n_scalar_out(nint x, ScorchScalar n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_t_n_scalar_out(x, n, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_t_out(nint x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_t_out(x, n, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_t_x_scalar(ScorchScalar x, nint n)
    {
        // Here x is the scalar and n is the tensor, the reverse of the n_scalar overload.
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_t_x_scalar(x, n, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_t_x_scalar_out(ScorchScalar x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_t_x_scalar_out(x, n, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_u(nint x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_u(x, n, out var result));
        return result;
    }

    /// <summary>
    /// Chebyshev polynomial of the second kind :math:`U_{n}(x)`.
    ///
    /// If :math:`n = 0`, :math:`1` is returned. If :math:`n = 1`, :math:`2x`
    /// is returned. If :math:`n < 6` or :math:`|x| > 1`, the explicit trigonometric/hyperbolic
    /// representations are used. Otherwise, the recursion :math:`T_{n + 1}(x) = 2xU_{n}(x) - U_{n - 1}(x)` is
    /// used to compute the polynomial.
    ///
    /// Args:
    ///     x (Tensor): the input tensor.
    ///     n (Tensor): Degree of the polynomial.
    ///
    /// Keyword args:
    ///     out (Tensor, optional): the output tensor.
    ///
    /// Example::
    ///
    ///      x = torch.tensor([0, 0.3, 0.7])
    ///      y = torch.special.chebyshev_polynomial_u(x, n=3)
    ///
    ///      y tensor([0.0000, -1.9600, 0.0070])
    ///
    ///      y = torch.special.chebyshev_polynomial_u(x, n=torch.tensor(3))
    ///
    ///      y tensor([0.0000, -1.9600, 0.0070])
    /// </summary>
    public static nint special_chebyshev_polynomial_u_n_scalar(nint x, ScorchScalar n)
    {
        // Same scalar and tensor split as the first-kind n_scalar overload.
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_u_n_scalar(x, n, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_u_n_scalar_out(nint x, ScorchScalar n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_u_n_scalar_out(x, n, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_u_out(nint x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_u_out(x, n, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_u_x_scalar(ScorchScalar x, nint n)
    {
        // x is the scalar and n is the tensor handle.
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_u_x_scalar(x, n, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_u_x_scalar_out(ScorchScalar x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_u_x_scalar_out(x, n, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_v(nint x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_v(x, n, out var result));
        return result;
    }

    /// <summary>
    /// Chebyshev polynomial of the third kind :math:`V_{n}^{\ast}(x)`.
    ///
    /// If :math:`n = 0`, :math:`1` is returned. If :math:`n = 1`, :math:`2x - 1`
    /// is returned. If :math:`n < 6` or :math:`|x| > 1`, the explicit trigonometric/hyperbolic
    /// representations are used. Otherwise, the recursion :math:`T_{n + 1}(x) = 2xV_{n}^{\ast}(x) - V_{n - 1}^{\ast}(x)` is
    /// used to compute the polynomial.
    ///
    /// Args:
    ///     x (Tensor): the input tensor.
    ///     n (Tensor): Degree of the polynomial.
    ///
    /// Keyword args:
    ///     out (Tensor, optional): the output tensor.
    ///
    /// Example::
    ///
    ///      x = torch.tensor([0, 0.3, 0.7])
    ///      y = torch.special.chebyshev_polynomial_v(x, n=3)
    ///
    ///      y tensor([0.0000, 0.1530, -0.8870])
    ///
    ///      y = torch.special.chebyshev_polynomial_v(x, n=torch.tensor(3))
    ///
    ///      y tensor([0.0000, 0.1530, -0.8870])
    /// </summary>
    public static nint special_chebyshev_polynomial_v_n_scalar(nint x, ScorchScalar n)
    {
        // n is the scalar here. The x_scalar overload reverses which argument is a tensor.
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_v_n_scalar(x, n, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_v_n_scalar_out(nint x, ScorchScalar n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_v_n_scalar_out(x, n, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_v_out(nint x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_v_out(x, n, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_v_x_scalar(ScorchScalar x, nint n)
    {
        // x is the scalar and n is the tensor handle.
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_v_x_scalar(x, n, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_v_x_scalar_out(ScorchScalar x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_v_x_scalar_out(x, n, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_w(nint x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_w(x, n, out var result));
        return result;
    }

    /// <summary>
    /// Chebyshev polynomial of the fourth kind :math:`W_{n}^{\ast}(x)`.
    ///
    /// If :math:`n = 0`, :math:`1` is returned. If :math:`n = 1`, :math:`2x + 1`
    /// is returned. If :math:`n < 6` or :math:`|x| > 1`, the explicit trigonometric/hyperbolic
    /// representations are used. Otherwise, the recursion :math:`T_{n + 1}(x) = 2xW_{n}^{\ast}(x) - W_{n - 1}^{\ast}(x)` is
    /// used to compute the polynomial.
    ///
    /// Args:
    ///     x (Tensor): the input tensor.
    ///     n (Tensor): Degree of the polynomial.
    ///
    /// Keyword args:
    ///     out (Tensor, optional): the output tensor.
    ///
    /// Example::
    ///
    ///      x = torch.tensor([0, 0.3, 0.7])
    ///      y = torch.special.chebyshev_polynomial_w(x, n=3)
    ///
    ///      y tensor([0.0000, 2.1230, 2.2330])
    ///
    ///      y = torch.special.chebyshev_polynomial_w(x, n=torch.tensor(3))
    ///
    ///      y tensor([0.0000, 2.1230, 2.2330])
    /// </summary>
    public static nint special_chebyshev_polynomial_w_n_scalar(nint x, ScorchScalar n)
    {
        // n is the scalar here. The x_scalar overload reverses which argument is a tensor.
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_w_n_scalar(x, n, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_w_n_scalar_out(nint x, ScorchScalar n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_w_n_scalar_out(x, n, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_w_out(nint x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_w_out(x, n, @out, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_w_x_scalar(ScorchScalar x, nint n)
    {
        // x is the scalar and n is the tensor handle.
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_w_x_scalar(x, n, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_chebyshev_polynomial_w_x_scalar_out(ScorchScalar x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_chebyshev_polynomial_w_x_scalar_out(x, n, @out, out var result));
        return result;
    }

    /// <summary>
    /// Alias for 🍴<see cref="O:Scorch.Operators.Special.psi"/>.
    /// </summary>
    public static nint special_digamma(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_digamma(self, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_digamma_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_digamma_out(self, @out, out var result));
        return result;
    }

    /// <summary>
    /// Computes the entropy on :attr:`input` (as defined below), elementwise.
    ///
    /// .. math::
    ///     \begin{align}
    ///     \text{entr(x)} = \begin{cases}
    ///         -x * \ln(x)  & x > 0 \\
    ///          0 & x = 0.0 \\
    ///         -\infty & x < 0
    ///     \end{cases}
    ///     \end{align}
    ///
    /// Args:
    ///     input (Tensor): the input tensor.
    ///
    /// Keyword args:
    ///     out (Tensor): the output tensor.
    ///
    /// Example::
    ///
    ///     >>> a = torch.arange(-0.5, 1, 0.5)
    ///     >>> a
    ///     tensor([-0.5000,  0.0000,  0.5000])
    ///     >>> torch.special.entr(a)
    ///     tensor([  -inf, 0.0000, 0.3466])
    /// </summary>
    public static nint special_entr(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_entr(self, out var result));
        return result;
    }

    /// <summary>
    /// No description available.
    /// </summary>
    public static nint special_entr_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_entr_out(self, @out, out var result));
        return result;
    }
}
