/*
 * Exposes a block of native tensor operations as static C# methods that take and return raw nint
 * handles. Every method has the same shape: it forwards its arguments to the same-named
 * NativeMethods entry point, passes that call's return value to ScorchException.ThrowIfError, and
 * only then returns the handles or value the native side wrote to its out parameters. Arrays
 * travel with their Length, nullable options travel as a value plus a HasValue flag, and list
 * results are rebuilt through ScorchMarshal.ReadHandles. The methods shown keep no state between
 * calls, so callers can use them in any order.
 */
namespace Scorch.Bindings;

public static partial class Operators
{
    /// <summary>
    /// Returns two handles as a tuple in the order the native call fills them, r0 first and then
    /// r1. kernel_size and output_size must be non-null: their Length is read while the argument
    /// list is built, so a null array throws NullReferenceException before any native code runs.
    /// </summary>
    public static (nint, nint) fractional_max_pool3d(nint self, long[] kernel_size, long[] output_size, nint random_samples)
    {
        // ThrowIfError runs before the return statement, so when it throws, r0 and r1 never reach
        // the caller.
        ScorchException.ThrowIfError(NativeMethods.fractional_max_pool3d(self, kernel_size, kernel_size.Length, output_size, output_size.Length, random_samples, out nint r0, out nint r1));
        return (r0, r1);
    }
    /// <summary>
    /// Destination variant: the caller supplies output and indices handles, and the method returns
    /// the pair the native side writes to r0 and r1 rather than echoing its inputs. Nothing here
    /// checks that the returned handles match the supplied ones.
    /// </summary>
    public static (nint, nint) fractional_max_pool3d_output(nint self, long[] kernel_size, long[] output_size, nint random_samples, nint output, nint indices)
    {
        ScorchException.ThrowIfError(NativeMethods.fractional_max_pool3d_output(self, kernel_size, kernel_size.Length, output_size, output_size.Length, random_samples, output, indices, out nint r0, out nint r1));
        return (r0, r1);
    }
    /// <summary>
    /// Takes an indices handle, such as the second element returned by fractional_max_pool3d, along
    /// with both size arrays and their lengths in the same order as the forward call.
    /// </summary>
    public static nint fractional_max_pool3d_backward(nint grad_output, nint self, long[] kernel_size, long[] output_size, nint indices)
    {
        ScorchException.ThrowIfError(NativeMethods.fractional_max_pool3d_backward(grad_output, self, kernel_size, kernel_size.Length, output_size, output_size.Length, indices, out nint r0));
        return r0;
    }
    /// <summary>
    /// Same arguments as fractional_max_pool3d_backward plus a grad_input handle to write into. The
    /// returned handle is whatever the native call reports in r0.
    /// </summary>
    public static nint fractional_max_pool3d_backward_grad_input(nint grad_output, nint self, long[] kernel_size, long[] output_size, nint indices, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.fractional_max_pool3d_backward_grad_input(grad_output, self, kernel_size, kernel_size.Length, output_size, output_size.Length, indices, grad_input, out nint r0));
        return r0;
    }
    /// <summary>
    /// Takes only the input handle, so the status checked by ThrowIfError is the only failure path
    /// in C#. The two results come back as (r0, r1).
    /// </summary>
    public static (nint, nint) frexp_Tensor(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.frexp_Tensor(self, out nint r0, out nint r1));
        return (r0, r1);
    }
    /// <summary>
    /// The caller-supplied mantissa and exponent handles go in, and the tuple returned is what the
    /// native call writes to r0 and r1, in that order.
    /// </summary>
    public static (nint, nint) frexp_Tensor_out(nint self, nint mantissa, nint exponent)
    {
        ScorchException.ThrowIfError(NativeMethods.frexp_Tensor_out(self, mantissa, exponent, out nint r0, out nint r1));
        return (r0, r1);
    }
    /// <summary>
    /// dim is sent together with dim.Length, so an empty array sends a count of zero rather than
    /// failing. keepdim is forwarded unchanged.
    /// </summary>
    public static nint frobenius_norm_dim(nint self, long[] dim, bool keepdim)
    {
        ScorchException.ThrowIfError(NativeMethods.frobenius_norm_dim(self, dim, dim.Length, keepdim, out nint r0));
        return r0;
    }
    /// <summary>
    /// The @ prefix only lets C# accept the keyword out as a parameter name. It does not change how
    /// the handle is passed.
    /// </summary>
    public static nint frobenius_norm_out(nint self, long[] dim, bool keepdim, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.frobenius_norm_out(self, dim, dim.Length, keepdim, @out, out nint r0));
        return r0;
    }
    /// <summary>
    /// Each nullable option is split in two: GetValueOrDefault supplies the value, or the type's
    /// default when null, and HasValue supplies a flag. For example, shared null and size 10 send
    /// false, false, 10, true, so an unset option stays distinguishable from an explicit false or
    /// zero.
    /// </summary>
    public static nint from_file(string filename, bool? shared, long? size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // filename is passed as a string with no conversion in this method. Any marshaling of it
        // is set by the NativeMethods declaration.
        ScorchException.ThrowIfError(NativeMethods.from_file(filename, shared.GetValueOrDefault(), shared.HasValue, size.GetValueOrDefault(), size.HasValue, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint r0));
        return r0;
    }
    /// <summary>
    /// size must be non-null because its Length is read. fill_value is a ScorchScalar passed by
    /// value, and each of the four optional tensor options goes out as a value-plus-flag pair.
    /// </summary>
    public static nint full(long[] size, ScorchScalar fill_value, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.full(size, size.Length, fill_value, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint r0));
        return r0;
    }
    public static nint full_out(long[] size, ScorchScalar fill_value, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.full_out(size, size.Length, fill_value, @out, out nint r0));
        return r0;
    }
    /// <summary>
    /// Like full, but it takes self instead of a size array and appends one more optional pair,
    /// memory_format, after pin_memory. Every argument is positional, so the order here must match
    /// the native signature exactly.
    /// </summary>
    public static nint full_like(nint self, ScorchScalar fill_value, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
    {
        ScorchException.ThrowIfError(NativeMethods.full_like(self, fill_value, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, memory_format.GetValueOrDefault(), memory_format.HasValue, out nint r0));
        return r0;
    }
    /// <summary>
    /// Forwards thirteen inputs in declaration order: seven handles, one double, three longs and
    /// two bools. No checks are made here, including none on quant_min against quant_max or on
    /// ch_axis.
    /// </summary>
    public static nint fused_moving_avg_obs_fake_quant(nint self, nint observer_on, nint fake_quant_on, nint running_min, nint running_max, nint scale, nint zero_point, double averaging_const, long quant_min, long quant_max, long ch_axis, bool per_row_fake_quant, bool symmetric_quant)
    {
        ScorchException.ThrowIfError(NativeMethods.fused_moving_avg_obs_fake_quant(self, observer_on, fake_quant_on, running_min, running_max, scale, zero_point, averaging_const, quant_min, quant_max, ch_axis, per_row_fake_quant, symmetric_quant, out nint r0));
        return r0;
    }
    /// <summary>
    /// dim is a long and is not validated in C#. sparse_grad is forwarded as a plain bool.
    /// </summary>
    public static nint gather(nint self, long dim, nint index, bool sparse_grad)
    {
        ScorchException.ThrowIfError(NativeMethods.gather(self, dim, index, sparse_grad, out nint r0));
        return r0;
    }
    public static nint gather_out(nint self, long dim, nint index, bool sparse_grad, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.gather_out(self, dim, index, sparse_grad, @out, out nint r0));
        return r0;
    }
    /// <summary>
    /// Takes the upstream grad first, then the same self, dim, index and sparse_grad as the forward
    /// call, and returns one handle.
    /// </summary>
    public static nint gather_backward(nint grad, nint self, long dim, nint index, bool sparse_grad)
    {
        ScorchException.ThrowIfError(NativeMethods.gather_backward(grad, self, dim, index, sparse_grad, out nint r0));
        return r0;
    }
    /// <summary>
    /// Both operands are handles, and the result handle comes from r0.
    /// </summary>
    public static nint gcd(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.gcd(self, other, out nint r0));
        return r0;
    }
    public static nint gcd_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.gcd_out(self, other, @out, out nint r0));
        return r0;
    }
    /// <summary>
    /// The trailing-underscore form takes the same arguments as gcd but calls its own native entry
    /// point. It still returns the r0 handle to the caller.
    /// </summary>
    public static nint gcd_(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.gcd_(self, other, out nint r0));
        return r0;
    }
    /// <summary>
    /// Scalar overload: other is a ScorchScalar passed by value instead of a tensor handle. The
    /// Tensor overloads below differ only in that parameter's type and in the entry point they
    /// call.
    /// </summary>
    public static nint ge_Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.ge_Scalar(self, other, out nint r0));
        return r0;
    }
    public static nint ge_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.ge_Scalar_out(self, other, @out, out nint r0));
        return r0;
    }
    /// <summary>
    /// other is a tensor handle here, and the pair of handles is passed straight through.
    /// </summary>
    public static nint ge_Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.ge_Tensor(self, other, out nint r0));
        return r0;
    }
    public static nint ge_Tensor_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.ge_Tensor_out(self, other, @out, out nint r0));
        return r0;
    }
    public static nint ge__Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.ge__Scalar(self, other, out nint r0));
        return r0;
    }
    public static nint ge__Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.ge__Tensor(self, other, out nint r0));
        return r0;
    }
    /// <summary>
    /// approximate is a string forwarded unchanged, and its content is not checked in this method.
    /// </summary>
    public static nint gelu(nint self, string approximate)
    {
        ScorchException.ThrowIfError(NativeMethods.gelu(self, approximate, out nint r0));
        return r0;
    }
    public static nint gelu_out(nint self, string approximate, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.gelu_out(self, approximate, @out, out nint r0));
        return r0;
    }
    /// <summary>
    /// Same string argument as gelu, sent to a separate underscore entry point.
    /// </summary>
    public static nint gelu_(nint self, string approximate)
    {
        ScorchException.ThrowIfError(NativeMethods.gelu_(self, approximate, out nint r0));
        return r0;
    }
    /// <summary>
    /// Takes grad_output first, then the same self and approximate string as the forward call.
    /// </summary>
    public static nint gelu_backward(nint grad_output, nint self, string approximate)
    {
        ScorchException.ThrowIfError(NativeMethods.gelu_backward(grad_output, self, approximate, out nint r0));
        return r0;
    }
    /// <summary>
    /// Adds a grad_input destination handle after approximate. The returned handle is the native
    /// r0.
    /// </summary>
    public static nint gelu_backward_grad_input(nint grad_output, nint self, string approximate, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.gelu_backward_grad_input(grad_output, self, approximate, grad_input, out nint r0));
        return r0;
    }
    /// <summary>
    /// p is a double and generator is a handle, and both are forwarded as is. No range check on p
    /// is made here.
    /// </summary>
    public static nint geometric_(nint self, double p, nint generator)
    {
        ScorchException.ThrowIfError(NativeMethods.geometric_(self, p, generator, out nint r0));
        return r0;
    }
    /// <summary>
    /// Returns two handles as (r0, r1). geqrf_a below instead takes a and tau as destination
    /// handles and likewise returns what the native side reports.
    /// </summary>
    public static (nint, nint) geqrf(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.geqrf(self, out nint r0, out nint r1));
        return (r0, r1);
    }
    public static (nint, nint) geqrf_a(nint self, nint a, nint tau)
    {
        ScorchException.ThrowIfError(NativeMethods.geqrf_a(self, a, tau, out nint r0, out nint r1));
        return (r0, r1);
    }
    public static nint ger(nint self, nint vec2)
    {
        ScorchException.ThrowIfError(NativeMethods.ger(self, vec2, out nint r0));
        return r0;
    }
    public static nint ger_out(nint self, nint vec2, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.ger_out(self, vec2, @out, out nint r0));
        return r0;
    }
    /// <summary>
    /// This is the only method here whose result is a long rather than a handle. The native call
    /// writes it to an out long, which is returned directly after the status check.
    /// </summary>
    public static long get_device(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.get_device(self, out long r0));
        return r0;
    }
    /// <summary>
    /// dim is forwarded as a long with no bounds check in C#.
    /// </summary>
    public static nint glu(nint self, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.glu(self, dim, out nint r0));
        return r0;
    }
    public static nint glu_out(nint self, long dim, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.glu_out(self, dim, @out, out nint r0));
        return r0;
    }
    /// <summary>
    /// Takes grad_output before self and dim, matching the order of the other backward wrappers.
    /// </summary>
    public static nint glu_backward(nint grad_output, nint self, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.glu_backward(grad_output, self, dim, out nint r0));
        return r0;
    }
    public static nint glu_backward_grad_input(nint grad_output, nint self, long dim, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.glu_backward_grad_input(grad_output, self, dim, grad_input, out nint r0));
        return r0;
    }
    /// <summary>
    /// Takes five handles in the order grad_x, grad_glu, x, dgrad_glu, dx, then dim. Because the
    /// handles share one type, swapping two of them still compiles, so only position ties each
    /// handle to its role.
    /// </summary>
    public static nint glu_backward_jvp(nint grad_x, nint grad_glu, nint x, nint dgrad_glu, nint dx, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.glu_backward_jvp(grad_x, grad_glu, x, dgrad_glu, dx, dim, out nint r0));
        return r0;
    }
    /// <summary>
    /// The glu handle comes first and dim last. The three handles are positional, just as in
    /// glu_backward_jvp.
    /// </summary>
    public static nint glu_jvp(nint glu, nint x, nint dx, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.glu_jvp(glu, x, dx, dim, out nint r0));
        return r0;
    }
    /// <summary>
    /// List-returning overload: the native call reports r0 as an nint and r1 as a long, and both go
    /// together to ScorchMarshal.ReadHandles, which builds the nint[] returned. edge_order is
    /// forwarded unchecked.
    /// </summary>
    public static nint[] gradient_array(nint self, long[] dim, long edge_order)
    {
        ScorchException.ThrowIfError(NativeMethods.gradient_array(self, dim, dim.Length, edge_order, out nint r0, out long r1));
        return ScorchMarshal.ReadHandles(r0, r1);
    }
    /// <summary>
    /// spacing is a single ScorchScalar, and dim is an array sent with its length.
    /// </summary>
    public static nint[] gradient_scalararray(nint self, ScorchScalar spacing, long[] dim, long edge_order)
    {
        ScorchException.ThrowIfError(NativeMethods.gradient_scalararray(self, spacing, dim, dim.Length, edge_order, out nint r0, out long r1));
        return ScorchMarshal.ReadHandles(r0, r1);
    }
    /// <summary>
    /// Both spacing and dim are optional, each sent as a value plus a flag. For example, spacing
    /// null and dim 1 send a default ScorchScalar with false, then 1 with true. edge_order has no
    /// flag and is always sent.
    /// </summary>
    public static nint[] gradient_scalarint(nint self, ScorchScalar? spacing, long? dim, long edge_order)
    {
        ScorchException.ThrowIfError(NativeMethods.gradient_scalarint(self, spacing.GetValueOrDefault(), spacing.HasValue, dim.GetValueOrDefault(), dim.HasValue, edge_order, out nint r0, out long r1));
        return ScorchMarshal.ReadHandles(r0, r1);
    }
    /// <summary>
    /// Each of the two arrays is followed by its own Length, so this method lets spacing and dim
    /// differ in size. Neither may be null.
    /// </summary>
    public static nint[] gradient_scalarrayarray(nint self, ScorchScalar[] spacing, long[] dim, long edge_order)
    {
        ScorchException.ThrowIfError(NativeMethods.gradient_scalarrayarray(self, spacing, spacing.Length, dim, dim.Length, edge_order, out nint r0, out long r1));
        return ScorchMarshal.ReadHandles(r0, r1);
    }
    /// <summary>
    /// spacing is an array sent with its length, and dim is an optional long sent as a value plus
    /// HasValue.
    /// </summary>
    public static nint[] gradient_scalarrayint(nint self, ScorchScalar[] spacing, long? dim, long edge_order)
    {
        ScorchException.ThrowIfError(NativeMethods.gradient_scalarrayint(self, spacing, spacing.Length, dim.GetValueOrDefault(), dim.HasValue, edge_order, out nint r0, out long r1));
        return ScorchMarshal.ReadHandles(r0, r1);
    }
    /// <summary>
    /// spacing is an array of tensor handles sent with its Length, and dim is sent with its Length
    /// as well.
    /// </summary>
    public static nint[] gradient_tensorarray(nint self, nint[] spacing, long[] dim, long edge_order)
    {
        ScorchException.ThrowIfError(NativeMethods.gradient_tensorarray(self, spacing, spacing.Length, dim, dim.Length, edge_order, out nint r0, out long r1));
        return ScorchMarshal.ReadHandles(r0, r1);
    }
    /// <summary>
    /// Combines a handle array for spacing with an optional dim flag pair. The result is rebuilt
    /// through ReadHandles like the other gradient overloads.
    /// </summary>
    public static nint[] gradient_tensorarrayint(nint self, nint[] spacing, long? dim, long edge_order)
    {
        ScorchException.ThrowIfError(NativeMethods.gradient_tensorarrayint(self, spacing, spacing.Length, dim.GetValueOrDefault(), dim.HasValue, edge_order, out nint r0, out long r1));
        return ScorchMarshal.ReadHandles(r0, r1);
    }
    /// <summary>
    /// Same marshaling as ge_Scalar: a ScorchScalar operand passed by value, with one handle back.
    /// </summary>
    public static nint greater_Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.greater_Scalar(self, other, out nint r0));
        return r0;
    }
    public static nint greater_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.greater_Scalar_out(self, other, @out, out nint r0));
        return r0;
    }
    public static nint greater_Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.greater_Tensor(self, other, out nint r0));
        return r0;
    }
    public static nint greater_Tensor_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.greater_Tensor_out(self, other, @out, out nint r0));
        return r0;
    }
    public static nint greater__Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.greater__Scalar(self, other, out nint r0));
        return r0;
    }
    public static nint greater__Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.greater__Tensor(self, other, out nint r0));
        return r0;
    }
    /// <summary>
    /// Scalar and Tensor overloads follow the same split as the greater family above, each with its
    /// own entry point.
    /// </summary>
    public static nint greater_equal_Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.greater_equal_Scalar(self, other, out nint r0));
        return r0;
    }
    public static nint greater_equal_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.greater_equal_Scalar_out(self, other, @out, out nint r0));
        return r0;
    }
    public static nint greater_equal_Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.greater_equal_Tensor(self, other, out nint r0));
        return r0;
    }
    public static nint greater_equal_Tensor_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.greater_equal_Tensor_out(self, other, @out, out nint r0));
        return r0;
    }
    public static nint greater_equal__Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.greater_equal__Scalar(self, other, out nint r0));
        return r0;
    }
    public static nint greater_equal__Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.greater_equal__Tensor(self, other, out nint r0));
        return r0;
    }
    /// <summary>
    /// interpolation_mode and padding_mode are plain longs rather than enums, so any value compiles
    /// and is passed through. align_corners is a bool.
    /// </summary>
    public static nint grid_sampler(nint input, nint grid, long interpolation_mode, long padding_mode, bool align_corners)
    {
        ScorchException.ThrowIfError(NativeMethods.grid_sampler(input, grid, interpolation_mode, padding_mode, align_corners, out nint r0));
        return r0;
    }
    public static nint grid_sampler_2d(nint input, nint grid, long interpolation_mode, long padding_mode, bool align_corners)
    {
        ScorchException.ThrowIfError(NativeMethods.grid_sampler_2d(input, grid, interpolation_mode, padding_mode, align_corners, out nint r0));
        return r0;
    }
    /// <summary>
    /// output_mask is a bool array sent with its Length, so a null mask throws before the native
    /// call. The two result handles come back as (r0, r1).
    /// </summary>
    public static (nint, nint) grid_sampler_2d_backward(nint grad_output, nint input, nint grid, long interpolation_mode, long padding_mode, bool align_corners, bool[] output_mask)
    {
        ScorchException.ThrowIfError(NativeMethods.grid_sampler_2d_backward(grad_output, input, grid, interpolation_mode, padding_mode, align_corners, output_mask, output_mask.Length, out nint r0, out nint r1));
        return (r0, r1);
    }
    public static nint grid_sampler_3d(nint input, nint grid, long interpolation_mode, long padding_mode, bool align_corners)
    {
        ScorchException.ThrowIfError(NativeMethods.grid_sampler_3d(input, grid, interpolation_mode, padding_mode, align_corners, out nint r0));
        return r0;
    }
    /// <summary>
    /// Same argument order and mask handling as grid_sampler_2d_backward, with a separate 3d entry
    /// point.
    /// </summary>
    public static (nint, nint) grid_sampler_3d_backward(nint grad_output, nint input, nint grid, long interpolation_mode, long padding_mode, bool align_corners, bool[] output_mask)
    {
        ScorchException.ThrowIfError(NativeMethods.grid_sampler_3d_backward(grad_output, input, grid, interpolation_mode, padding_mode, align_corners, output_mask, output_mask.Length, out nint r0, out nint r1));
        return (r0, r1);
    }
    /// <summary>
    /// num_groups and eps are forwarded without checks. weight and bias are handles passed as
    /// given, with no test for a zero handle in this method.
    /// </summary>
    public static nint group_norm(nint input, long num_groups, nint weight, nint bias, double eps, bool cudnn_enabled)
    {
        ScorchException.ThrowIfError(NativeMethods.group_norm(input, num_groups, weight, bias, eps, cudnn_enabled, out nint r0));
        return r0;
    }
    public static (nint, nint) gru_data(nint data, nint batch_sizes, nint hx, nint[] @params, bool has_biases, long num_layers, double dropout, bool train, bool bidirectional)
    {
        ScorchException.ThrowIfError(NativeMethods.gru_data(data, batch_sizes, hx, @params, @params.Length, has_biases, num_layers, dropout, train, bidirectional, out nint r0, out nint r1));
        return (r0, r1);
    }
    /// <summary>
    /// Differs from gru_data by taking a single input handle instead of data and batch_sizes, and
    /// by appending batch_first at the end.
    /// </summary>
    public static (nint, nint) gru_input(nint input, nint hx, nint[] @params, bool has_biases, long num_layers, double dropout, bool train, bool bidirectional, bool batch_first)
    {
        ScorchException.ThrowIfError(NativeMethods.gru_input(input, hx, @params, @params.Length, has_biases, num_layers, dropout, train, bidirectional, batch_first, out nint r0, out nint r1));
        return (r0, r1);
    }
    /// <summary>
    /// Six handles in the order input, hx, w_ih, w_hh, b_ih, b_hh. None of them is validated in C#.
    /// </summary>
    public static nint gru_cell(nint input, nint hx, nint w_ih, nint w_hh, nint b_ih, nint b_hh)
    {
        ScorchException.ThrowIfError(NativeMethods.gru_cell(input, hx, w_ih, w_hh, b_ih, b_hh, out nint r0));
        return r0;
    }
    /// <summary>
    /// Same Scalar and Tensor marshaling as the overloads above, with one result handle each.
    /// </summary>
    public static nint gt_Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.gt_Scalar(self, other, out nint r0));
        return r0;
    }
    public static nint gt_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.gt_Scalar_out(self, other, @out, out nint r0));
        return r0;
    }
    public static nint gt_Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.gt_Tensor(self, other, out nint r0));
        return r0;
    }
    public static nint gt_Tensor_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.gt_Tensor_out(self, other, @out, out nint r0));
        return r0;
    }
    public static nint gt__Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.gt__Scalar(self, other, out nint r0));
        return r0;
    }
    public static nint gt__Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.gt__Tensor(self, other, out nint r0));
        return r0;
    }
    /// <summary>
    /// window_length is a plain long. The options use value-plus-flag pairs, so a null dtype sends
    /// a default ScalarType together with false.
    /// </summary>
    public static nint hamming_window(long window_length, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.hamming_window(window_length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint r0));
        return r0;
    }
    /// <summary>
    /// Each later overload inserts one more parameter before the option pairs: periodic, then
    /// alpha, then beta. Each one calls its own native entry point instead of filling defaults in
    /// C#.
    /// </summary>
    public static nint hamming_window_periodic(long window_length, bool periodic, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.hamming_window_periodic(window_length, periodic, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint r0));
        return r0;
    }
    public static nint hamming_window_periodic_alpha(long window_length, bool periodic, double alpha, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.hamming_window_periodic_alpha(window_length, periodic, alpha, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint r0));
        return r0;
    }
    public static nint hamming_window_periodic_alpha_beta(long window_length, bool periodic, double alpha, double beta, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.hamming_window_periodic_alpha_beta(window_length, periodic, alpha, beta, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint r0));
        return r0;
    }
    /// <summary>
    /// Same option handling as hamming_window, sent to its own entry point.
    /// </summary>
    public static nint hann_window(long window_length, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.hann_window(window_length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint r0));
        return r0;
    }
    public static nint hann_window_periodic(long window_length, bool periodic, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.hann_window_periodic(window_length, periodic, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out nint r0));
        return r0;
    }
    /// <summary>
    /// lambd is a ScorchScalar passed by value and is not range-checked here.
    /// </summary>
    public static nint hardshrink(nint self, ScorchScalar lambd)
    {
        ScorchException.ThrowIfError(NativeMethods.hardshrink(self, lambd, out nint r0));
        return r0;
    }
    public static nint hardshrink_out(nint self, ScorchScalar lambd, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.hardshrink_out(self, lambd, @out, out nint r0));
        return r0;
    }
    /// <summary>
    /// The gradient parameter is named grad_out here rather than grad_output, but it is still the
    /// first argument sent.
    /// </summary>
    public static nint hardshrink_backward(nint grad_out, nint self, ScorchScalar lambd)
    {
        ScorchException.ThrowIfError(NativeMethods.hardshrink_backward(grad_out, self, lambd, out nint r0));
        return r0;
    }
    public static nint hardshrink_backward_grad_input(nint grad_out, nint self, ScorchScalar lambd, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.hardshrink_backward_grad_input(grad_out, self, lambd, grad_input, out nint r0));
        return r0;
    }
    public static nint hardsigmoid(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.hardsigmoid(self, out nint r0));
        return r0;
    }
    public static nint hardsigmoid_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.hardsigmoid_out(self, @out, out nint r0));
        return r0;
    }
    public static nint hardsigmoid_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.hardsigmoid_(self, out nint r0));
        return r0;
    }
    /// <summary>
    /// Takes grad_output, then self. The grad_input variant below appends the destination handle
    /// last.
    /// </summary>
    public static nint hardsigmoid_backward(nint grad_output, nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.hardsigmoid_backward(grad_output, self, out nint r0));
        return r0;
    }
    public static nint hardsigmoid_backward_grad_input(nint grad_output, nint self, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.hardsigmoid_backward_grad_input(grad_output, self, grad_input, out nint r0));
        return r0;
    }
    public static nint hardswish(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.hardswish(self, out nint r0));
        return r0;
    }
    public static nint hardswish_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.hardswish_out(self, @out, out nint r0));
        return r0;
    }
    public static nint hardswish_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.hardswish_(self, out nint r0));
        return r0;
    }
    public static nint hardswish_backward(nint grad_output, nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.hardswish_backward(grad_output, self, out nint r0));
        return r0;
    }
    /// <summary>
    /// min_val and max_val are two ScorchScalars sent in that order, and nothing here checks that
    /// min_val is below max_val.
    /// </summary>
    public static nint hardtanh(nint self, ScorchScalar min_val, ScorchScalar max_val)
    {
        ScorchException.ThrowIfError(NativeMethods.hardtanh(self, min_val, max_val, out nint r0));
        return r0;
    }
    public static nint hardtanh_out(nint self, ScorchScalar min_val, ScorchScalar max_val, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.hardtanh_out(self, min_val, max_val, @out, out nint r0));
        return r0;
    }
    public static nint hardtanh_(nint self, ScorchScalar min_val, ScorchScalar max_val)
    {
        ScorchException.ThrowIfError(NativeMethods.hardtanh_(self, min_val, max_val, out nint r0));
        return r0;
    }
    /// <summary>
    /// Takes grad_output first, then the same self and min_val, max_val pair as the forward call.
    /// </summary>
    public static nint hardtanh_backward(nint grad_output, nint self, ScorchScalar min_val, ScorchScalar max_val)
    {
        ScorchException.ThrowIfError(NativeMethods.hardtanh_backward(grad_output, self, min_val, max_val, out nint r0));
        return r0;
    }
    public static nint hardtanh_backward_grad_input(nint grad_output, nint self, ScorchScalar min_val, ScorchScalar max_val, nint grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.hardtanh_backward_grad_input(grad_output, self, min_val, max_val, grad_input, out nint r0));
        return r0;
    }
    /// <summary>
    /// mode is a plain long forwarded unchecked, and dim goes with its Length.
    /// </summary>
    public static nint hash_tensor(nint self, long[] dim, bool keepdim, long mode)
    {
        ScorchException.ThrowIfError(NativeMethods.hash_tensor(self, dim, dim.Length, keepdim, mode, out nint r0));
        return r0;
    }
    public static nint hash_tensor_out(nint self, long[] dim, bool keepdim, long mode, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.hash_tensor_out(self, dim, dim.Length, keepdim, mode, @out, out nint r0));
        return r0;
    }
    /// <summary>
    /// values is a second tensor handle, passed after self.
    /// </summary>
    public static nint heaviside(nint self, nint values)
    {
        ScorchException.ThrowIfError(NativeMethods.heaviside(self, values, out nint r0));
        return r0;
    }
    public static nint heaviside_out(nint self, nint values, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.heaviside_out(self, values, @out, out nint r0));
        return r0;
    }
    public static nint heaviside_(nint self, nint values)
    {
        ScorchException.ThrowIfError(NativeMethods.heaviside_(self, values, out nint r0));
        return r0;
    }
    /// <summary>
    /// reduction is a long rather than an enum, so any value is passed through. margin is a double.
    /// </summary>
    public static nint hinge_embedding_loss(nint self, nint target, double margin, long reduction)
    {
        ScorchException.ThrowIfError(NativeMethods.hinge_embedding_loss(self, target, margin, reduction, out nint r0));
        return r0;
    }
    /// <summary>
    /// bins is a long and min and max are ScorchScalars, and all of them are forwarded without
    /// range checks.
    /// </summary>
    public static nint histc(nint self, long bins, ScorchScalar min, ScorchScalar max)
    {
        ScorchException.ThrowIfError(NativeMethods.histc(self, bins, min, max, out nint r0));
        return r0;
    }
    public static nint histc_out(nint self, long bins, ScorchScalar min, ScorchScalar max, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.histc_out(self, bins, min, max, @out, out nint r0));
        return r0;
    }
    /// <summary>
    /// range is the one nullable array here: null is sent with a count of 0 instead of failing on
    /// Length. For example, range {0.0, 1.0} sends the array and 2, while range null sends null and
    /// 0.
    /// </summary>
    public static (nint, nint) histogram_bin_ct(nint self, long bins, double[]? range, nint weight, bool density)
    {
        ScorchException.ThrowIfError(NativeMethods.histogram_bin_ct(self, bins, range, range != null ? range.Length : 0, weight, density, out nint r0, out nint r1));
        return (r0, r1);
    }
    /// <summary>
    /// hist and bin_edges are destination handles. The returned tuple is (r0, r1) as reported by
    /// the native side.
    /// </summary>
    public static (nint, nint) histogram_bin_ct_out(nint self, long bins, double[]? range, nint weight, bool density, nint hist, nint bin_edges)
    {
        ScorchException.ThrowIfError(NativeMethods.histogram_bin_ct_out(self, bins, range, range != null ? range.Length : 0, weight, density, hist, bin_edges, out nint r0, out nint r1));
        return (r0, r1);
    }
    /// <summary>
    /// bins is a tensor handle here rather than a count, so no range array or length is sent.
    /// </summary>
    public static (nint, nint) histogram_bins_tensor(nint self, nint bins, nint weight, bool density)
    {
        ScorchException.ThrowIfError(NativeMethods.histogram_bins_tensor(self, bins, weight, density, out nint r0, out nint r1));
        return (r0, r1);
    }
    /// <summary>
    /// Same as histogram_bins_tensor plus the hist and bin_edges destinations. The pair returned
    /// comes from the native out values.
    /// </summary>
    public static (nint, nint) histogram_bins_tensor_out(nint self, nint bins, nint weight, bool density, nint hist, nint bin_edges)
    {
        ScorchException.ThrowIfError(NativeMethods.histogram_bins_tensor_out(self, bins, weight, density, hist, bin_edges, out nint r0, out nint r1));
        return (r0, r1);
    }
}
