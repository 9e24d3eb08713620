/*
 * Exposes tensor operations as static wrappers that forward to native entry points, covering
 * powers, products, quantization, random sampling, ranges and reflection padding. Every method has
 * the same shape: it passes its arguments to the matching NativeMethods call, adding array lengths
 * and presence flags. It then hands the call's status to ScorchException.ThrowIfError, and only
 * after that returns the value the native side wrote into its out parameter. Tensors, generators
 * and streams travel as raw IntPtr handles, so the class holds no state and needs no order of
 * calls among its methods.
 */
using System;

namespace Scorch.Bindings;

public static partial class Operators
{
    public static IntPtr pow_Scalar_out(ScorchScalar self, IntPtr exponent, IntPtr @out)
    {
        // The out variable declared inside this call stays in scope for the return below. C#
        // widens an out variable declared in an expression statement to the enclosing block. If
        // ThrowIfError throws, that return is never reached, so callers never see an unchecked
        // rval.
        ScorchException.ThrowIfError(
            NativeMethods.pow_Scalar_out(self, exponent, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Takes a tensor base and a scalar exponent. It differs from pow_Tensor_Tensor only in the
    /// exponent's type and in which native entry it calls.
    /// </summary>
    public static IntPtr pow_Tensor_Scalar(IntPtr self, ScorchScalar exponent)
    {
        ScorchException.ThrowIfError(
            NativeMethods.pow_Tensor_Scalar(self, exponent, out var rval)
        );
        return rval;
    }

    public static IntPtr pow_Tensor_Scalar_out(IntPtr self, ScorchScalar exponent, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.pow_Tensor_Scalar_out(self, exponent, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Both base and exponent are tensor handles. Any shape compatibility between them is checked
    /// only past this wrapper, if at all.
    /// </summary>
    public static IntPtr pow_Tensor_Tensor(IntPtr self, IntPtr exponent)
    {
        ScorchException.ThrowIfError(
            NativeMethods.pow_Tensor_Tensor(self, exponent, out var rval)
        );
        return rval;
    }

    public static IntPtr pow_Tensor_Tensor_out(IntPtr self, IntPtr exponent, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.pow_Tensor_Tensor_out(self, exponent, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Takes the same argument types as pow_Tensor_Scalar and differs only in the native entry
    /// point it reaches.
    /// </summary>
    public static IntPtr pow__Scalar(IntPtr self, ScorchScalar exponent)
    {
        ScorchException.ThrowIfError(
            NativeMethods.pow__Scalar(self, exponent, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Takes the same argument types as pow_Tensor_Tensor and differs only in the native entry
    /// point it reaches.
    /// </summary>
    public static IntPtr pow__Tensor(IntPtr self, IntPtr exponent)
    {
        ScorchException.ThrowIfError(
            NativeMethods.pow__Tensor(self, exponent, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Forwards the input and weight handles as they are.
    /// </summary>
    public static IntPtr prelu(IntPtr self, IntPtr weight)
    {
        ScorchException.ThrowIfError(
            NativeMethods.prelu(self, weight, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// A nullable dtype is split into a value and a flag. A null dtype sends (default(ScalarType),
    /// false), and a given dtype sends (dtype, true). This lets the native side tell "not given"
    /// apart from the enum's default member.
    /// </summary>
    public static IntPtr prod(IntPtr self, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(
            NativeMethods.prod(self, dtype ?? default, dtype != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// dim is passed as given. No range check happens here, so negative or out-of-range values
    /// reach the native call unchanged. keepdim is forwarded as a plain bool, while dtype uses the
    /// value-plus-flag pair.
    /// </summary>
    public static IntPtr prod_dim_int(IntPtr self, long dim, bool keepdim, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(
            NativeMethods.prod_dim_int(self, dim, keepdim, dtype ?? default, dtype != null, out var rval)
        );
        return rval;
    }

    public static IntPtr prod_int_out(IntPtr self, long dim, bool keepdim, ScalarType? dtype, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.prod_int_out(self, dim, keepdim, dtype ?? default, dtype != null, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Works on two type tags and no tensor handle. The out value is itself a ScalarType, returned
    /// directly once the status check passes.
    /// </summary>
    public static ScalarType promote_types(ScalarType type1, ScalarType type2)
    {
        ScorchException.ThrowIfError(
            NativeMethods.promote_types(type1, type2, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// accumulate is forwarded as a plain bool. The index and source handles pass through without
    /// inspection.
    /// </summary>
    public static IntPtr put(IntPtr self, IntPtr index, IntPtr source, bool accumulate)
    {
        ScorchException.ThrowIfError(
            NativeMethods.put(self, index, source, accumulate, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Same argument list as put. It differs only in calling the native put_ entry.
    /// </summary>
    public static IntPtr put_(IntPtr self, IntPtr index, IntPtr source, bool accumulate)
    {
        ScorchException.ThrowIfError(
            NativeMethods.put_(self, index, source, accumulate, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Returns a long read straight from the native out value rather than a handle.
    /// </summary>
    public static long q_per_channel_axis(IntPtr self)
    {
        ScorchException.ThrowIfError(
            NativeMethods.q_per_channel_axis(self, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Returns a new handle from the native side for the per-channel scales of self.
    /// </summary>
    public static IntPtr q_per_channel_scales(IntPtr self)
    {
        ScorchException.ThrowIfError(
            NativeMethods.q_per_channel_scales(self, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Returns the handle written by the native call for the zero points of self.
    /// </summary>
    public static IntPtr q_per_channel_zero_points(IntPtr self)
    {
        ScorchException.ThrowIfError(
            NativeMethods.q_per_channel_zero_points(self, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// The out value is a double, returned as is after the status check.
    /// </summary>
    public static double q_scale(IntPtr self)
    {
        ScorchException.ThrowIfError(
            NativeMethods.q_scale(self, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// The out value is a long and needs no conversion.
    /// </summary>
    public static long q_zero_point(IntPtr self)
    {
        ScorchException.ThrowIfError(
            NativeMethods.q_zero_point(self, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// The native call writes a QScheme value directly, so no handle or marshaling helper is
    /// involved.
    /// </summary>
    public static QScheme qscheme(IntPtr self)
    {
        ScorchException.ThrowIfError(
            NativeMethods.qscheme(self, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// q is a tensor handle and dim is optional. A null dim sends (0, false) and dim 1 sends (1,
    /// true). The interpolation string, including null, is forwarded without checks.
    /// </summary>
    public static IntPtr quantile(IntPtr self, IntPtr q, long? dim, bool keepdim, string? interpolation)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantile(self, q, dim ?? default, dim != null, keepdim, interpolation, out var rval)
        );
        return rval;
    }

    public static IntPtr quantile_out(IntPtr self, IntPtr q, long? dim, bool keepdim, string? interpolation, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantile_out(self, q, dim ?? default, dim != null, keepdim, interpolation, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Here q is a plain double rather than a tensor handle. dim uses the same value-plus-flag
    /// split as quantile.
    /// </summary>
    public static IntPtr quantile_scalar(IntPtr self, double q, long? dim, bool keepdim, string? interpolation)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantile_scalar(self, q, dim ?? default, dim != null, keepdim, interpolation, out var rval)
        );
        return rval;
    }

    public static IntPtr quantile_scalar_out(IntPtr self, double q, long? dim, bool keepdim, string? interpolation, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantile_scalar_out(self, q, dim ?? default, dim != null, keepdim, interpolation, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// scales and zero_points are tensor handles, and axis and dtype are plain values. None of them
    /// is optional here, so no flags are sent.
    /// </summary>
    public static IntPtr quantize_per_channel(IntPtr self, IntPtr scales, IntPtr zero_points, long axis, ScalarType dtype)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantize_per_channel(self, scales, zero_points, axis, dtype, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// scale and zero_point are single numbers here, not tensors, and dtype is required.
    /// </summary>
    public static IntPtr quantize_per_tensor(IntPtr self, double scale, long zero_point, ScalarType dtype)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantize_per_tensor(self, scale, zero_point, dtype, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// scale and zero_point are passed as tensor handles instead of numbers. Otherwise the shape
    /// matches quantize_per_tensor.
    /// </summary>
    public static IntPtr quantize_per_tensor_tensor_qparams(IntPtr self, IntPtr scale, IntPtr zero_point, ScalarType dtype)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantize_per_tensor_tensor_qparams(self, scale, zero_point, dtype, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// tensors.Length is read while the arguments are built. A null array therefore throws
    /// NullReferenceException before the native call runs. The native side returns a pointer and a
    /// count, and ScorchMarshal.ReadHandles turns that pair into the IntPtr[] returned here.
    /// </summary>
    public static IntPtr[] quantize_per_tensor_tensors(IntPtr[] tensors, IntPtr scales, IntPtr zero_points, ScalarType dtype)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantize_per_tensor_tensors(tensors, tensors.Length, scales, zero_points, dtype, out var resultArray, out var resultLength)
        );
        return ScorchMarshal.ReadHandles(resultArray, resultLength);
    }

    /// <summary>
    /// reduce_range is forwarded as a plain bool next to the required dtype.
    /// </summary>
    public static IntPtr quantize_per_tensor_dynamic(IntPtr self, ScalarType dtype, bool reduce_range)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantize_per_tensor_dynamic(self, dtype, reduce_range, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// All five tensor handles and the three numeric settings go through in declaration order,
    /// without defaults or checks.
    /// </summary>
    public static IntPtr quantized_batch_norm(IntPtr input, IntPtr weight, IntPtr bias, IntPtr mean, IntPtr var, double eps, double output_scale, long output_zero_point)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantized_batch_norm(input, weight, bias, mean, var, eps, output_scale, output_zero_point, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Fourteen arguments are forwarded in the order declared: ten handles then four ScorchScalar
    /// values. A single handle comes back.
    /// </summary>
    public static IntPtr quantized_gru_cell(IntPtr input, IntPtr hx, IntPtr w_ih, IntPtr w_hh, IntPtr b_ih, IntPtr b_hh, IntPtr packed_ih, IntPtr packed_hh, IntPtr col_offsets_ih, IntPtr col_offsets_hh, ScorchScalar scale_ih, ScorchScalar scale_hh, ScorchScalar zero_point_ih, ScorchScalar zero_point_hh)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantized_gru_cell(input, hx, w_ih, w_hh, b_ih, b_hh, packed_ih, packed_hh, col_offsets_ih, col_offsets_hh, scale_ih, scale_hh, zero_point_ih, zero_point_hh, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// hx is an array sent with its Length, so a null hx throws before the native call. The native
    /// side writes two handles. The first arrives in a variable named resultArray even though it is
    /// a single IntPtr. They are returned as Item1 and Item2 in that order.
    /// </summary>
    public static (IntPtr Item1, IntPtr Item2) quantized_lstm_cell(IntPtr input, IntPtr[] hx, IntPtr w_ih, IntPtr w_hh, IntPtr b_ih, IntPtr b_hh, IntPtr packed_ih, IntPtr packed_hh, IntPtr col_offsets_ih, IntPtr col_offsets_hh, ScorchScalar scale_ih, ScorchScalar scale_hh, ScorchScalar zero_point_ih, ScorchScalar zero_point_hh)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantized_lstm_cell(input, hx, hx.Length, w_ih, w_hh, b_ih, b_hh, packed_ih, packed_hh, col_offsets_ih, col_offsets_hh, scale_ih, scale_hh, zero_point_ih, zero_point_hh, out var resultArray, out var result1)
        );
        return (resultArray, result1);
    }

    /// <summary>
    /// Each long[] is sent followed by its own Length, so four arrays become eight arguments. For
    /// example, kernel_size {2} with an empty stride sends lengths 1 and 0. Nothing here checks
    /// that the lengths agree or are non-zero.
    /// </summary>
    public static IntPtr quantized_max_pool1d(IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantized_max_pool1d(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Same array-plus-length encoding as quantized_max_pool1d, routed to the 2d entry.
    /// </summary>
    public static IntPtr quantized_max_pool2d(IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantized_max_pool2d(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Same encoding again for the 3d entry; ceil_mode is a plain bool.
    /// </summary>
    public static IntPtr quantized_max_pool3d(IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantized_max_pool3d(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Same argument list as quantized_gru_cell, routed to a different native entry.
    /// </summary>
    public static IntPtr quantized_rnn_relu_cell(IntPtr input, IntPtr hx, IntPtr w_ih, IntPtr w_hh, IntPtr b_ih, IntPtr b_hh, IntPtr packed_ih, IntPtr packed_hh, IntPtr col_offsets_ih, IntPtr col_offsets_hh, ScorchScalar scale_ih, ScorchScalar scale_hh, ScorchScalar zero_point_ih, ScorchScalar zero_point_hh)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantized_rnn_relu_cell(input, hx, w_ih, w_hh, b_ih, b_hh, packed_ih, packed_hh, col_offsets_ih, col_offsets_hh, scale_ih, scale_hh, zero_point_ih, zero_point_hh, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Identical signature to quantized_rnn_relu_cell, differing only in the entry point called.
    /// </summary>
    public static IntPtr quantized_rnn_tanh_cell(IntPtr input, IntPtr hx, IntPtr w_ih, IntPtr w_hh, IntPtr b_ih, IntPtr b_hh, IntPtr packed_ih, IntPtr packed_hh, IntPtr col_offsets_ih, IntPtr col_offsets_hh, ScorchScalar scale_ih, ScorchScalar scale_hh, ScorchScalar zero_point_ih, ScorchScalar zero_point_hh)
    {
        ScorchException.ThrowIfError(
            NativeMethods.quantized_rnn_tanh_cell(input, hx, w_ih, w_hh, b_ih, b_hh, packed_ih, packed_hh, col_offsets_ih, col_offsets_hh, scale_ih, scale_hh, zero_point_ih, zero_point_hh, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Single-handle form that returns the native result handle.
    /// </summary>
    public static IntPtr rad2deg(IntPtr self)
    {
        ScorchException.ThrowIfError(
            NativeMethods.rad2deg(self, out var rval)
        );
        return rval;
    }

    public static IntPtr rad2deg_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.rad2deg_out(self, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Same input as rad2deg, reaching the native rad2deg_ entry instead.
    /// </summary>
    public static IntPtr rad2deg_(IntPtr self)
    {
        ScorchException.ThrowIfError(
            NativeMethods.rad2deg_(self, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// size is sent with its Length, and each of the four optionals becomes a value-plus-flag pair.
    /// For example, dtype set and the rest null sends (dtype, true) followed by three (default,
    /// false) pairs.
    /// </summary>
    public static IntPtr rand(long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(
            NativeMethods.rand(size, size.Length, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// The generator handle is inserted right after the size pair and is not checked for zero here.
    /// </summary>
    public static IntPtr rand_generator(long[] size, IntPtr generator, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(
            NativeMethods.rand_generator(size, size.Length, generator, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var rval)
        );
        return rval;
    }

    public static IntPtr rand_generator_out(long[] size, IntPtr generator, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.rand_generator_out(size, size.Length, generator, @out, out var rval)
        );
        return rval;
    }

    public static IntPtr rand_out(long[] size, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.rand_out(size, size.Length, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Shape comes from self, so no size array is sent. memory_format adds a fifth value-plus-flag
    /// pair after pin_memory.
    /// </summary>
    public static IntPtr rand_like(IntPtr self, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(
            NativeMethods.rand_like(self, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, memory_format ?? default, memory_format != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Same as rand_like with the generator handle placed right after self.
    /// </summary>
    public static IntPtr rand_like_generator(IntPtr self, IntPtr generator, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(
            NativeMethods.rand_like_generator(self, generator, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, memory_format ?? default, memory_format != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Only the upper bound is given. size and its Length follow high, then the four optional
    /// pairs.
    /// </summary>
    public static IntPtr randint(long high, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint(high, size, size.Length, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// The generator sits between the size pair and the optional pairs.
    /// </summary>
    public static IntPtr randint_generator(long high, long[] size, IntPtr generator, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint_generator(high, size, size.Length, generator, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var rval)
        );
        return rval;
    }

    public static IntPtr randint_generator_out(long high, long[] size, IntPtr generator, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint_generator_out(high, size, size.Length, generator, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// low and high are passed in that order. Nothing here checks that low is below high.
    /// </summary>
    public static IntPtr randint_low(long low, long high, long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint_low(low, high, size, size.Length, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// low, high, size pair and generator come before the four option pairs.
    /// </summary>
    public static IntPtr randint_low_generator(long low, long high, long[] size, IntPtr generator, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint_low_generator(low, high, size, size.Length, generator, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Generator out form with both bounds.
    /// </summary>
    public static IntPtr randint_low_generator_out(long low, long high, long[] size, IntPtr generator, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint_low_generator_out(low, high, size, size.Length, generator, @out, out var rval)
        );
        return rval;
    }

    public static IntPtr randint_low_out(long low, long high, long[] size, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint_low_out(low, high, size, size.Length, @out, out var rval)
        );
        return rval;
    }

    public static IntPtr randint_out(long high, long[] size, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint_out(high, size, size.Length, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// high is a long and the shape comes from self, followed by five option pairs.
    /// </summary>
    public static IntPtr randint_like(IntPtr self, long high, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint_like(self, high, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, memory_format ?? default, memory_format != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// high is a tensor handle here rather than a long. Everything after it matches randint_like.
    /// </summary>
    public static IntPtr randint_like_Tensor(IntPtr self, IntPtr high, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint_like_Tensor(self, high, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, memory_format ?? default, memory_format != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Tensor-valued high, with the generator handle placed before the option pairs.
    /// </summary>
    public static IntPtr randint_like_Tensor_generator(IntPtr self, IntPtr high, IntPtr generator, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint_like_Tensor_generator(self, high, generator, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, memory_format ?? default, memory_format != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Long-valued high with a generator, then the five option pairs.
    /// </summary>
    public static IntPtr randint_like_generator(IntPtr self, long high, IntPtr generator, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint_like_generator(self, high, generator, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, memory_format ?? default, memory_format != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Both bounds as longs with no generator.
    /// </summary>
    public static IntPtr randint_like_low_dtype(IntPtr self, long low, long high, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint_like_low_dtype(self, low, high, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, memory_format ?? default, memory_format != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Both bounds plus a generator; the order is self, low, high, generator, then options.
    /// </summary>
    public static IntPtr randint_like_low_generator_dtype(IntPtr self, long low, long high, IntPtr generator, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randint_like_low_generator_dtype(self, low, high, generator, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, memory_format ?? default, memory_format != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Same encoding as rand: a size array with its Length, then four value-plus-flag pairs.
    /// </summary>
    public static IntPtr randn(long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randn(size, size.Length, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Generator handle after the size pair, as in rand_generator.
    /// </summary>
    public static IntPtr randn_generator(long[] size, IntPtr generator, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randn_generator(size, size.Length, generator, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Out form with generator; no options are encoded.
    /// </summary>
    public static IntPtr randn_generator_out(long[] size, IntPtr generator, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randn_generator_out(size, size.Length, generator, @out, out var rval)
        );
        return rval;
    }

    public static IntPtr randn_out(long[] size, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randn_out(size, size.Length, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Shape taken from self, with five option pairs including memory_format.
    /// </summary>
    public static IntPtr randn_like(IntPtr self, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randn_like(self, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, memory_format ?? default, memory_format != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Same as randn_like with a generator right after self.
    /// </summary>
    public static IntPtr randn_like_generator(IntPtr self, IntPtr generator, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randn_like_generator(self, generator, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, memory_format ?? default, memory_format != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Takes only the tensor and a generator handle, returning the native result handle.
    /// </summary>
    public static IntPtr random_(IntPtr self, IntPtr generator)
    {
        ScorchException.ThrowIfError(
            NativeMethods.random_(self, generator, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// to is optional and from is required. A null to sends (0, false), and to 10 sends (10, true).
    /// </summary>
    public static IntPtr random__from(IntPtr self, long from, long? to, IntPtr generator)
    {
        ScorchException.ThrowIfError(
            NativeMethods.random__from(self, from, to ?? default, to != null, generator, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Only an upper bound and a generator are sent.
    /// </summary>
    public static IntPtr random__to(IntPtr self, long to, IntPtr generator)
    {
        ScorchException.ThrowIfError(
            NativeMethods.random__to(self, to, generator, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// n is a single long rather than a size array, so no length is derived.
    /// </summary>
    public static IntPtr randperm(long n, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randperm(n, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Generator handle after n, then the four option pairs.
    /// </summary>
    public static IntPtr randperm_generator(long n, IntPtr generator, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randperm_generator(n, generator, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var rval)
        );
        return rval;
    }

    public static IntPtr randperm_generator_out(long n, IntPtr generator, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randperm_generator_out(n, generator, @out, out var rval)
        );
        return rval;
    }

    public static IntPtr randperm_out(long n, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.randperm_out(n, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Sends start and end without a step. Compare range_step, which adds one.
    /// </summary>
    public static IntPtr range(ScorchScalar start, ScorchScalar end, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(
            NativeMethods.range(start, end, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// This out form takes an explicit step, unlike range_out_, which sends only start and end.
    /// </summary>
    public static IntPtr range_out(ScorchScalar start, ScorchScalar end, ScorchScalar step, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.range_out(start, end, step, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Same as range_out but without a step argument.
    /// </summary>
    public static IntPtr range_out_(ScorchScalar start, ScorchScalar end, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.range_out_(start, end, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Adds step between end and the four option pairs.
    /// </summary>
    public static IntPtr range_step(ScorchScalar start, ScorchScalar end, ScorchScalar step, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(
            NativeMethods.range_step(start, end, step, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Single-handle wrapper with no options.
    /// </summary>
    public static IntPtr ravel(IntPtr self)
    {
        ScorchException.ThrowIfError(
            NativeMethods.ravel(self, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Forwards self and returns the handle the native side writes.
    /// </summary>
    public static IntPtr real(IntPtr self)
    {
        ScorchException.ThrowIfError(
            NativeMethods.real(self, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Single-handle form.
    /// </summary>
    public static IntPtr reciprocal(IntPtr self)
    {
        ScorchException.ThrowIfError(
            NativeMethods.reciprocal(self, out var rval)
        );
        return rval;
    }

    public static IntPtr reciprocal_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.reciprocal_out(self, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Same input as reciprocal, reaching the reciprocal_ entry.
    /// </summary>
    public static IntPtr reciprocal_(IntPtr self)
    {
        ScorchException.ThrowIfError(
            NativeMethods.reciprocal_(self, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// No value comes back, but the native status is still passed to ThrowIfError, so a failure
    /// still throws.
    /// </summary>
    public static void record_stream(IntPtr self, IntPtr s)
    {
        ScorchException.ThrowIfError(
            NativeMethods.record_stream(self, s)
        );
    }

    /// <summary>
    /// padding is sent with its Length. Nothing here checks how many entries it holds for the 1d
    /// case.
    /// </summary>
    public static IntPtr reflection_pad1d(IntPtr self, long[] padding)
    {
        ScorchException.ThrowIfError(
            NativeMethods.reflection_pad1d(self, padding, padding.Length, out var rval)
        );
        return rval;
    }

    public static IntPtr reflection_pad1d_out(IntPtr self, long[] padding, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.reflection_pad1d_out(self, padding, padding.Length, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Takes the incoming gradient, the original self and the same padding array used going
    /// forward.
    /// </summary>
    public static IntPtr reflection_pad1d_backward(IntPtr grad_output, IntPtr self, long[] padding)
    {
        ScorchException.ThrowIfError(
            NativeMethods.reflection_pad1d_backward(grad_output, self, padding, padding.Length, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Adds a grad_input handle after the padding pair.
    /// </summary>
    public static IntPtr reflection_pad1d_backward_grad_input(IntPtr grad_output, IntPtr self, long[] padding, IntPtr grad_input)
    {
        ScorchException.ThrowIfError(
            NativeMethods.reflection_pad1d_backward_grad_input(grad_output, self, padding, padding.Length, grad_input, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// Same array-plus-length encoding, routed to the 2d entry. The padding count is not checked
    /// here.
    /// </summary>
    public static IntPtr reflection_pad2d(IntPtr self, long[] padding)
    {
        ScorchException.ThrowIfError(
            NativeMethods.reflection_pad2d(self, padding, padding.Length, out var rval)
        );
        return rval;
    }

    public static IntPtr reflection_pad2d_out(IntPtr self, long[] padding, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.reflection_pad2d_out(self, padding, padding.Length, @out, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// 2d backward, taking grad_output and self before padding.
    /// </summary>
    public static IntPtr reflection_pad2d_backward(IntPtr grad_output, IntPtr self, long[] padding)
    {
        ScorchException.ThrowIfError(
            NativeMethods.reflection_pad2d_backward(grad_output, self, padding, padding.Length, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// 2d backward with a grad_input handle, forwarded before the result.
    /// </summary>
    public static IntPtr reflection_pad2d_backward_grad_input(IntPtr grad_output, IntPtr self, long[] padding, IntPtr grad_input)
    {
        ScorchException.ThrowIfError(
            NativeMethods.reflection_pad2d_backward_grad_input(grad_output, self, padding, padding.Length, grad_input, out var rval)
        );
        return rval;
    }

    /// <summary>
    /// 3d form; padding and its Length are the only extra arguments.
    /// </summary>
    public static IntPtr reflection_pad3d(IntPtr self, long[] padding)
    {
        ScorchException.ThrowIfError(
            NativeMethods.reflection_pad3d(self, padding, padding.Length, out var rval)
        );
        return rval;
    }

    public static IntPtr reflection_pad3d_out(IntPtr self, long[] padding, IntPtr @out)
    {
        ScorchException.ThrowIfError(
            NativeMethods.reflection_pad3d_out(self, padding, padding.Length, @out, out var rval)
        );
        return rval;
    }
}
