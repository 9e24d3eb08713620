namespace Scorch.Bindings;

public static partial class Operators
{
    public static nint nanquantile_scalar(nint self, double q, long? dim, bool keepdim, string interpolation)
    {
        ScorchException.ThrowIfError(NativeMethods.nanquantile_scalar(self, q, dim.GetValueOrDefault(), dim.HasValue, keepdim, interpolation, out nint @out));
        return @out;
    }

    public static nint nanquantile_scalar_out(nint self, double q, long? dim, bool keepdim, string interpolation, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.nanquantile_scalar_out(self, q, dim.GetValueOrDefault(), dim.HasValue, keepdim, interpolation, @out, out nint __ret));
        return __ret;
    }

    public static nint nansum(nint self, long[] dim, bool keepdim, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(NativeMethods.nansum(self, dim, dim is null ? 0 : dim.Length, keepdim, dtype.GetValueOrDefault(), dtype.HasValue, out nint @out));
        return @out;
    }

    public static nint nansum_out(nint self, long[] dim, bool keepdim, ScalarType? dtype, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.nansum_out(self, dim, dim is null ? 0 : dim.Length, keepdim, dtype.GetValueOrDefault(), dtype.HasValue, @out, out nint __ret));
        return __ret;
    }

    public static nint narrow(nint self, long dim, long start, long length)
    {
        ScorchException.ThrowIfError(NativeMethods.narrow(self, dim, start, length, out nint @out));
        return @out;
    }

    public static nint narrow_Tensor(nint self, long dim, nint start, long length)
    {
        ScorchException.ThrowIfError(NativeMethods.narrow_Tensor(self, dim, start, length, out nint @out));
        return @out;
    }

    public static nint narrow_copy(nint self, long dim, long start, long length)
    {
        ScorchException.ThrowIfError(NativeMethods.narrow_copy(self, dim, start, length, out nint @out));
        return @out;
    }

    public static nint narrow_copy_out(nint self, long dim, long start, long length, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.narrow_copy_out(self, dim, start, length, @out, out nint __ret));
        return __ret;
    }

    public static (nint, nint, nint) native_batch_norm(
        nint input,
        nint weight,
        nint bias,
        nint running_mean,
        nint running_var,
        bool training,
        double momentum,
        double eps)
    {
        ScorchException.ThrowIfError(NativeMethods.native_batch_norm(input, weight, bias, running_mean, running_var, training, momentum, eps, out nint __ret0, out nint __ret1, out nint __ret2));
        return (__ret0, __ret1, __ret2);
    }

    public static (nint, nint, nint) native_batch_norm_out(
        nint input,
        nint weight,
        nint bias,
        nint running_mean,
        nint running_var,
        bool training,
        double momentum,
        double eps,
        nint @out,
        nint save_mean,
        nint save_invstd)
    {
        ScorchException.ThrowIfError(NativeMethods.native_batch_norm_out(input, weight, bias, running_mean, running_var, training, momentum, eps, @out, save_mean, save_invstd, out nint __ret0, out nint __ret1, out nint __ret2));
        return (__ret0, __ret1, __ret2);
    }

    public static (nint, nint, nint) native_batch_norm_backward(
        nint grad_out,
        nint input,
        nint weight,
        nint running_mean,
        nint running_var,
        nint save_mean,
        nint save_invstd,
        bool train,
        double eps,
        bool[] output_mask)
    {
        ScorchException.ThrowIfError(NativeMethods.native_batch_norm_backward(grad_out, input, weight, running_mean, running_var, save_mean, save_invstd, train, eps, output_mask, output_mask.Length, out nint __ret0, out nint __ret1, out nint __ret2));
        return (__ret0, __ret1, __ret2);
    }

    public static nint native_channel_shuffle(nint self, long groups)
    {
        ScorchException.ThrowIfError(NativeMethods.native_channel_shuffle(self, groups, out nint @out));
        return @out;
    }

    public static (nint, nint) native_dropout(nint input, double p, bool? train)
    {
        ScorchException.ThrowIfError(NativeMethods.native_dropout(input, p, train.GetValueOrDefault(), train.HasValue, out nint __ret0, out nint __ret1));
        return (__ret0, __ret1);
    }

    public static nint native_dropout_backward(nint grad_output, nint mask, double scale)
    {
        ScorchException.ThrowIfError(NativeMethods.native_dropout_backward(grad_output, mask, scale, out nint @out));
        return @out;
    }

    public static (nint, nint, nint) native_group_norm(nint input, nint weight, nint bias, long N, long C, long HxW, long group, double eps)
    {
        ScorchException.ThrowIfError(NativeMethods.native_group_norm(input, weight, bias, N, C, HxW, group, eps, out nint __ret0, out nint __ret1, out nint __ret2));
        return (__ret0, __ret1, __ret2);
    }

    public static (nint, nint, nint) native_group_norm_backward(
        nint grad_out,
        nint input,
        nint mean,
        nint rstd,
        nint weight,
        long N,
        long C,
        long HxW,
        long group,
        bool[] output_mask)
    {
        ScorchException.ThrowIfError(NativeMethods.native_group_norm_backward(grad_out, input, mean, rstd, weight, N, C, HxW, group, output_mask, output_mask.Length, out nint __ret0, out nint __ret1, out nint __ret2));
        return (__ret0, __ret1, __ret2);
    }

    public static (nint, nint, nint) native_layer_norm(nint input, long[] normalized_shape, nint weight, nint bias, double eps)
    {
        ScorchException.ThrowIfError(NativeMethods.native_layer_norm(input, normalized_shape, normalized_shape.Length, weight, bias, eps, out nint __ret0, out nint __ret1, out nint __ret2));
        return (__ret0, __ret1, __ret2);
    }

    public static (nint, nint, nint) native_layer_norm_backward(
        nint grad_out,
        nint input,
        long[] normalized_shape,
        nint mean,
        nint rstd,
        nint weight,
        nint bias,
        bool[] output_mask)
    {
        ScorchException.ThrowIfError(NativeMethods.native_layer_norm_backward(grad_out, input, normalized_shape, normalized_shape.Length, mean, rstd, weight, bias, output_mask, output_mask.Length, out nint __ret0, out nint __ret1, out nint __ret2));
        return (__ret0, __ret1, __ret2);
    }

    public static nint native_norm(nint self, ScorchScalar p)
    {
        ScorchException.ThrowIfError(NativeMethods.native_norm(self, p, out nint @out));
        return @out;
    }

    public static nint native_norm_ScalarOpt_dim_dtype(nint self, ScorchScalar? p, long[] dim, bool keepdim, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(NativeMethods.native_norm_ScalarOpt_dim_dtype(self, p.GetValueOrDefault(), p.HasValue, dim, dim.Length, keepdim, dtype.GetValueOrDefault(), dtype.HasValue, out nint @out));
        return @out;
    }

    public static nint ne_Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.ne_Scalar(self, other, out nint @out));
        return @out;
    }

    public static nint ne_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.ne_Scalar_out(self, other, @out, out nint __ret));
        return __ret;
    }

    public static nint ne_Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.ne_Tensor(self, other, out nint @out));
        return @out;
    }

    public static nint ne_Tensor_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.ne_Tensor_out(self, other, @out, out nint __ret));
        return __ret;
    }

    public static nint ne__Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.ne__Scalar(self, other, out nint @out));
        return @out;
    }

    public static nint ne__Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.ne__Tensor(self, other, out nint @out));
        return @out;
    }

    public static nint neg(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.neg(self, out nint @out));
        return @out;
    }

    public static nint neg_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.neg_out(self, @out, out nint __ret));
        return __ret;
    }

    public static nint neg_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.neg_(self, out nint @out));
        return @out;
    }

    public static nint negative(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.negative(self, out nint @out));
        return @out;
    }

    public static nint negative_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.negative_out(self, @out, out nint __ret));
        return __ret;
    }

    public static nint negative_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.negative_(self, out nint @out));
        return @out;
    }

    public static nint nested_to_padded_tensor(nint self, double padding, long[] output_size)
    {
        ScorchException.ThrowIfError(NativeMethods.nested_to_padded_tensor(self, padding, output_size, output_size is null ? 0 : output_size.Length, out nint @out));
        return @out;
    }

    public static nint new_empty(nint self, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.new_empty(self, size, size.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint @out));
        return @out;
    }

    public static nint new_empty_strided(
        nint self,
        long[] size,
        long[] stride,
        ScalarType? dtype,
        Layout? layout,
        ScorchDevice? device,
        bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.new_empty_strided(self, size, size.Length, stride, stride.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint @out));
        return @out;
    }

    public static nint new_full(nint self, long[] size, ScorchScalar fill_value, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.new_full(self, size, size.Length, fill_value, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint @out));
        return @out;
    }

    public static nint new_ones(nint self, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.new_ones(self, size, size.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint @out));
        return @out;
    }

    public static nint new_zeros(nint self, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.new_zeros(self, size, size.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint @out));
        return @out;
    }

    public static nint nextafter(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.nextafter(self, other, out nint @out));
        return @out;
    }

    public static nint nextafter_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.nextafter_out(self, other, @out, out nint __ret));
        return __ret;
    }

    public static nint nextafter_(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.nextafter_(self, other, out nint @out));
        return @out;
    }

    public static nint nll_loss(nint self, nint target, nint weight, long reduction, long ignore_index)
    {
        ScorchException.ThrowIfError(NativeMethods.nll_loss(self, target, weight, reduction, ignore_index, out nint @out));
        return @out;
    }

    public static nint nll_loss_out(nint self, nint target, nint weight, long reduction, long ignore_index, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.nll_loss_out(self, target, weight, reduction, ignore_index, @out, out nint __ret));
        return __ret;
    }

    public static nint nll_loss2d(nint self, nint target, nint weight, long reduction, long ignore_index)
    {
        ScorchException.ThrowIfError(NativeMethods.nll_loss2d(self, target, weight, reduction, ignore_index, out nint @out));
        return @out;
    }

    public static nint nll_loss2d_out(nint self, nint target, nint weight, long reduction, long ignore_index, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.nll_loss2d_out(self, target, weight, reduction, ignore_index, @out, out nint __ret));
        return __ret;
    }

    public static nint nll_loss2d_backward(nint grad_output, nint self, nint target, nint weight, long reduction, long ignore_index, nint total_weight)
    {
        ScorchException.ThrowIfError(NativeMethods.nll_loss2d_backward(grad_output, self, target, weight, reduction, ignore_index, total_weight, out nint @out));
        return @out;
    }

    public static nint nll_loss2d_backward_grad_input(nint grad_output, nint self, nint target, nint weight, long reduction, long ignore_index, nint total_weight, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.nll_loss2d_backward_grad_input(grad_output, self, target, weight, reduction, ignore_index, total_weight, grad_input, out nint @out));
        return @out;
    }

    public static (nint, nint) nll_loss2d_forward(nint self, nint target, nint weight, long reduction, long ignore_index)
    {
        ScorchException.ThrowIfError(NativeMethods.nll_loss2d_forward(self, target, weight, reduction, ignore_index, out nint __ret0, out nint __ret1));
        return (__ret0, __ret1);
    }

    public static (nint, nint) nll_loss2d_forward_output(nint self, nint target, nint weight, long reduction, long ignore_index, nint output, nint total_weight)
    {
        ScorchException.ThrowIfError(NativeMethods.nll_loss2d_forward_output(self, target, weight, reduction, ignore_index, output, total_weight, out nint __ret0, out nint __ret1));
        return (__ret0, __ret1);
    }

    public static nint nll_loss_backward(nint grad_output, nint self, nint target, nint weight, long reduction, long ignore_index, nint total_weight)
    {
        ScorchException.ThrowIfError(NativeMethods.nll_loss_backward(grad_output, self, target, weight, reduction, ignore_index, total_weight, out nint @out));
        return @out;
    }

    public static nint nll_loss_backward_grad_input(nint grad_output, nint self, nint target, nint weight, long reduction, long ignore_index, nint total_weight, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.nll_loss_backward_grad_input(grad_output, self, target, weight, reduction, ignore_index, total_weight, grad_input, out nint @out));
        return @out;
    }

    public static (nint, nint) nll_loss_forward(nint self, nint target, nint weight, long reduction, long ignore_index)
    {
        ScorchException.ThrowIfError(NativeMethods.nll_loss_forward(self, target, weight, reduction, ignore_index, out nint __ret0, out nint __ret1));
        return (__ret0, __ret1);
    }

    public static (nint, nint) nll_loss_forward_output(nint self, nint target, nint weight, long reduction, long ignore_index, nint output, nint total_weight)
    {
        ScorchException.ThrowIfError(NativeMethods.nll_loss_forward_output(self, target, weight, reduction, ignore_index, output, total_weight, out nint __ret0, out nint __ret1));
        return (__ret0, __ret1);
    }

    public static nint nll_loss_nd(nint self, nint target, nint weight, long reduction, long ignore_index)
    {
        ScorchException.ThrowIfError(NativeMethods.nll_loss_nd(self, target, weight, reduction, ignore_index, out nint @out));
        return @out;
    }

    public static nint nonzero(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.nonzero(self, out nint @out));
        return @out;
    }

    public static nint nonzero_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.nonzero_out(self, @out, out nint __ret));
        return __ret;
    }

    public static nint[] nonzero_numpy(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.nonzero_numpy(self, out nint arrayPtr, out long __count));
        return ScorchMarshal.ReadHandles(arrayPtr, __count);
    }

    public static nint nonzero_static(nint self, long size, long fill_value)
    {
        ScorchException.ThrowIfError(NativeMethods.nonzero_static(self, size, fill_value, out nint @out));
        return @out;
    }

    public static nint nonzero_static_out(nint self, long size, long fill_value, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.nonzero_static_out(self, size, fill_value, @out, out nint __ret));
        return __ret;
    }

    public static nint norm_Scalar(nint self, ScorchScalar p)
    {
        ScorchException.ThrowIfError(NativeMethods.norm_Scalar(self, p, out nint @out));
        return @out;
    }

    public static nint norm_ScalarOpt_dim(nint self, ScorchScalar? p, long[] dim, bool keepdim)
    {
        ScorchException.ThrowIfError(NativeMethods.norm_ScalarOpt_dim(self, p.GetValueOrDefault(), p.HasValue, dim, dim.Length, keepdim, out nint @out));
        return @out;
    }

    public static nint norm_ScalarOpt_dim_dtype(nint self, ScorchScalar? p, long[] dim, bool keepdim, ScalarType dtype)
    {
        ScorchException.ThrowIfError(NativeMethods.norm_ScalarOpt_dim_dtype(self, p.GetValueOrDefault(), p.HasValue, dim, dim.Length, keepdim, dtype, out nint @out));
        return @out;
    }

    public static nint norm_ScalarOpt_dtype(nint self, ScorchScalar? p, ScalarType dtype)
    {
        ScorchException.ThrowIfError(NativeMethods.norm_ScalarOpt_dtype(self, p.GetValueOrDefault(), p.HasValue, dtype, out nint @out));
        return @out;
    }

    public static nint norm_dtype_out(nint self, ScorchScalar? p, long[] dim, bool keepdim, ScalarType dtype, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.norm_dtype_out(self, p.GetValueOrDefault(), p.HasValue, dim, dim.Length, keepdim, dtype, @out, out nint __ret));
        return __ret;
    }

    public static nint norm_out(nint self, ScorchScalar? p, long[] dim, bool keepdim, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.norm_out(self, p.GetValueOrDefault(), p.HasValue, dim, dim.Length, keepdim, @out, out nint __ret));
        return __ret;
    }

    public static nint norm_except_dim(nint v, long pow, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.norm_except_dim(v, pow, dim, out nint @out));
        return @out;
    }

    public static nint normal_Tensor_Tensor(nint mean, nint std, nint generator)
    {
        ScorchException.ThrowIfError(NativeMethods.normal_Tensor_Tensor(mean, std, generator, out nint @out));
        return @out;
    }

    public static nint normal_Tensor_Tensor_out(nint mean, nint std, nint generator, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.normal_Tensor_Tensor_out(mean, std, generator, @out, out nint __ret));
        return __ret;
    }

    public static nint normal_Tensor_float(nint mean, double std, nint generator)
    {
        ScorchException.ThrowIfError(NativeMethods.normal_Tensor_float(mean, std, generator, out nint @out));
        return @out;
    }

    public static nint normal_Tensor_float_out(nint mean, double std, nint generator, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.normal_Tensor_float_out(mean, std, generator, @out, out nint __ret));
        return __ret;
    }

    public static nint normal_float_Tensor(double mean, nint std, nint generator)
    {
        ScorchException.ThrowIfError(NativeMethods.normal_float_Tensor(mean, std, generator, out nint @out));
        return @out;
    }

    public static nint normal_float_Tensor_out(double mean, nint std, nint generator, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.normal_float_Tensor_out(mean, std, generator, @out, out nint __ret));
        return __ret;
    }

    public static nint normal_float_float(
        double mean,
        double std,
        long[] size,
        nint generator,
        ScalarType? dtype,
        Layout? layout,
        ScorchDevice? device,
        bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.normal_float_float(mean, std, size, size.Length, generator, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint @out));
        return @out;
    }

    public static nint normal_float_float_out(double mean, double std, long[] size, nint generator, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.normal_float_float_out(mean, std, size, size.Length, generator, @out, out nint __ret));
        return __ret;
    }

    public static nint normal_(nint self, double mean, double std, nint generator)
    {
        ScorchException.ThrowIfError(NativeMethods.normal_(self, mean, std, generator, out nint @out));
        return @out;
    }

    public static nint normal_functional(nint self, double mean, double std, nint generator)
    {
        ScorchException.ThrowIfError(NativeMethods.normal_functional(self, mean, std, generator, out nint @out));
        return @out;
    }

    public static nint not_equal_Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.not_equal_Scalar(self, other, out nint @out));
        return @out;
    }

    public static nint not_equal_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.not_equal_Scalar_out(self, other, @out, out nint __ret));
        return __ret;
    }

    public static nint not_equal_Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.not_equal_Tensor(self, other, out nint @out));
        return @out;
    }

    public static nint not_equal_Tensor_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.not_equal_Tensor_out(self, other, @out, out nint __ret));
        return __ret;
    }

    public static nint not_equal__Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.not_equal__Scalar(self, other, out nint @out));
        return @out;
    }

    public static nint not_equal__Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.not_equal__Tensor(self, other, out nint @out));
        return @out;
    }

    public static nint nuclear_norm(nint self, bool keepdim)
    {
        ScorchException.ThrowIfError(NativeMethods.nuclear_norm(self, keepdim, out nint @out));
        return @out;
    }

    public static nint nuclear_norm_dim(nint self, long[] dim, bool keepdim)
    {
        ScorchException.ThrowIfError(NativeMethods.nuclear_norm_dim(self, dim, dim.Length, keepdim, out nint @out));
        return @out;
    }

    public static nint nuclear_norm_dim_out(nint self, long[] dim, bool keepdim, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.nuclear_norm_dim_out(self, dim, dim.Length, keepdim, @out, out nint __ret));
        return __ret;
    }

    public static nint nuclear_norm_out(nint self, bool keepdim, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.nuclear_norm_out(self, keepdim, @out, out nint __ret));
        return __ret;
    }

    public static long numel(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.numel(self, out long @out));
        return @out;
    }

    public static nint numpy_T(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.numpy_T(self, out nint @out));
        return @out;
    }

    public static nint one_hot(nint self, long num_classes)
    {
        ScorchException.ThrowIfError(NativeMethods.one_hot(self, num_classes, out nint @out));
        return @out;
    }

    public static nint ones(long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.ones(size, size.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint @out));
        return @out;
    }

    public static nint ones_out(long[] size, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.ones_out(size, size.Length, @out, out nint __ret));
        return __ret;
    }

    public static nint ones_like(
        nint self,
        ScalarType? dtype,
        Layout? layout,
        ScorchDevice? device,
        bool? pin_memory,
        MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(NativeMethods.ones_like(self, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, memory_format.GetValueOrDefault(), memory_format.HasValue, out nint @out));
        return @out;
    }

    public static nint orgqr(nint self, nint input2)
    {
        ScorchException.ThrowIfError(NativeMethods.orgqr(self, input2, out nint @out));
        return @out;
    }

    public static nint orgqr_out(nint self, nint input2, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.orgqr_out(self, input2, @out, out nint __ret));
        return __ret;
    }

    public static nint ormqr(nint self, nint input2, nint input3, bool left, bool transpose)
    {
        ScorchException.ThrowIfError(NativeMethods.ormqr(self, input2, input3, left, transpose, out nint @out));
        return @out;
    }

    public static nint ormqr_out(nint self, nint input2, nint input3, bool left, bool transpose, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.ormqr_out(self, input2, input3, left, transpose, @out, out nint __ret));
        return __ret;
    }

    public static nint outer(nint self, nint vec2)
    {
        ScorchException.ThrowIfError(NativeMethods.outer(self, vec2, out nint @out));
        return @out;
    }

    public static nint outer_out(nint self, nint vec2, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.outer_out(self, vec2, @out, out nint __ret));
        return __ret;
    }

    public static long output_nr(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.output_nr(self, out long @out));
        return @out;
    }

    public static nint pad(nint self, long[] pad, string mode, double? value)
    {
        ScorchException.ThrowIfError(NativeMethods.pad(self, pad, pad.Length, mode, value.GetValueOrDefault(), value.HasValue, out nint @out));
        return @out;
    }

    public static nint pad_sequence(nint[] sequences, bool batch_first, double padding_value, string padding_side)
    {
        ScorchException.ThrowIfError(NativeMethods.pad_sequence(sequences, sequences.Length, batch_first, padding_value, padding_side, out nint @out));
        return @out;
    }

    public static nint pairwise_distance(nint x1, nint x2, double p, double eps, bool keepdim)
    {
        ScorchException.ThrowIfError(NativeMethods.pairwise_distance(x1, x2, p, eps, keepdim, out nint @out));
        return @out;
    }

    public static nint pdist(nint self, double p)
    {
        ScorchException.ThrowIfError(NativeMethods.pdist(self, p, out nint @out));
        return @out;
    }

    public static nint permute(nint self, long[] dims)
    {
        ScorchException.ThrowIfError(NativeMethods.permute(self, dims, dims.Length, out nint @out));
        return @out;
    }

    public static nint permute_copy(nint self, long[] dims)
    {
        ScorchException.ThrowIfError(NativeMethods.permute_copy(self, dims, dims.Length, out nint @out));
        return @out;
    }

    public static nint pin_memory(nint self, ScorchDevice? device)
    {
        ScorchException.ThrowIfError(NativeMethods.pin_memory(self, device.GetValueOrDefault(), device.HasValue, out nint @out));
        return @out;
    }

    public static nint pinverse(nint self, double rcond)
    {
        ScorchException.ThrowIfError(NativeMethods.pinverse(self, rcond, out nint @out));
        return @out;
    }

    public static nint pixel_shuffle(nint self, long upscale_factor)
    {
        ScorchException.ThrowIfError(NativeMethods.pixel_shuffle(self, upscale_factor, out nint @out));
        return @out;
    }

    public static nint pixel_unshuffle(nint self, long downscale_factor)
    {
        ScorchException.ThrowIfError(NativeMethods.pixel_unshuffle(self, downscale_factor, out nint @out));
        return @out;
    }

    public static nint poisson(nint self, nint generator)
    {
        ScorchException.ThrowIfError(NativeMethods.poisson(self, generator, out nint @out));
        return @out;
    }

    public static nint poisson_nll_loss(nint input, nint target, bool log_input, bool full, double eps, long reduction)
    {
        ScorchException.ThrowIfError(NativeMethods.poisson_nll_loss(input, target, log_input, full, eps, reduction, out nint @out));
        return @out;
    }

    public static nint polar(nint abs, nint angle)
    {
        ScorchException.ThrowIfError(NativeMethods.polar(abs, angle, out nint @out));
        return @out;
    }

    public static nint polar_out(nint abs, nint angle, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.polar_out(abs, angle, @out, out nint __ret));
        return __ret;
    }

    public static nint polygamma(long n, nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.polygamma(n, self, out nint @out));
        return @out;
    }

    public static nint polygamma_out(long n, nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.polygamma_out(n, self, @out, out nint __ret));
        return __ret;
    }

    public static nint polygamma_(nint self, long n)
    {
        ScorchException.ThrowIfError(NativeMethods.polygamma_(self, n, out nint @out));
        return @out;
    }

    public static nint positive(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.positive(self, out nint @out));
        return @out;
    }

    public static nint pow_Scalar(ScorchScalar self, nint exponent)
    {
        ScorchException.ThrowIfError(NativeMethods.pow_Scalar(self, exponent, out nint @out));
        return @out;
    }
}
