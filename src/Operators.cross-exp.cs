/*
 * Exposes tensor operations as static methods that each forward their arguments to a matching
 * NativeMethods entry point and hand back native handles as IntPtr values. Every method has the
 * same shape: call the native function, pass its status result to ScorchException.ThrowIfError,
 * and return the out values the native call filled only if that check returns normally. Optional
 * value arguments are split into a value and a HasValue flag, arrays travel with their Length, and
 * operations with several results come back as tuples. List results are rebuilt from a pointer and
 * count through ScorchMarshal.ReadHandles. The shown members keep no fields, so calls share no
 * managed state.
 */
using System;

namespace Scorch.Bindings
{
    public static partial class Operators
    {
        public static IntPtr cross_out(IntPtr self, IntPtr other, long? dim, IntPtr @out)
        {
            // The native call runs to completion before ThrowIfError sees its status. If
            // ThrowIfError throws, the handle written by the native call is never returned from
            // this wrapper.
            ScorchException.ThrowIfError(NativeMethods.cross_out(self, other, dim ?? default, dim.HasValue, @out, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// reduction, ignore_index and label_smoothing pass through as raw numbers with no range
        /// checks here. weight is forwarded unchanged, so any meaning of a zero handle is decided
        /// on the native side.
        /// </summary>
        public static IntPtr cross_entropy_loss(IntPtr self, IntPtr target, IntPtr weight, long reduction, long ignore_index, double label_smoothing)
        {
            ScorchException.ThrowIfError(NativeMethods.cross_entropy_loss(self, target, weight, reduction, ignore_index, label_smoothing, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// Both crow_indices and crow_indices_copy take one handle and return one handle, but they
        /// call separate native entry points. Swapping one for the other still compiles.
        /// </summary>
        public static IntPtr crow_indices(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.crow_indices(self, out IntPtr handle));
            return handle;
        }
        public static IntPtr crow_indices_copy(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.crow_indices_copy(self, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// Each long[] is passed together with its Length. A null input_lengths or target_lengths
        /// therefore throws NullReferenceException while the arguments are evaluated, before any
        /// native code runs. For example, input_lengths {50, 48} sends the array and the count 2.
        /// </summary>
        public static IntPtr ctc_loss_IntList(IntPtr log_probs, IntPtr targets, long[] input_lengths, long[] target_lengths, long blank, long reduction, bool zero_infinity)
        {
            ScorchException.ThrowIfError(NativeMethods.ctc_loss_IntList(log_probs, targets, input_lengths, input_lengths.Length, target_lengths, target_lengths.Length, blank, reduction, zero_infinity, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// Here the lengths arrive as tensor handles rather than arrays, so no counts are computed
        /// in managed code. Sizes are read natively from the tensors themselves.
        /// </summary>
        public static IntPtr ctc_loss_Tensor(IntPtr log_probs, IntPtr targets, IntPtr input_lengths, IntPtr target_lengths, long blank, long reduction, bool zero_infinity)
        {
            ScorchException.ThrowIfError(NativeMethods.ctc_loss_Tensor(log_probs, targets, input_lengths, target_lengths, blank, reduction, zero_infinity, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// N, C, H and W are forwarded in that order with no validation. The backward variant below
        /// takes the same four sizes in the same order.
        /// </summary>
        public static IntPtr cudnn_affine_grid_generator(IntPtr theta, long N, long C, long H, long W)
        {
            ScorchException.ThrowIfError(NativeMethods.cudnn_affine_grid_generator(theta, N, C, H, W, out IntPtr handle));
            return handle;
        }
        public static IntPtr cudnn_affine_grid_generator_backward(IntPtr grad, long N, long C, long H, long W)
        {
            ScorchException.ThrowIfError(NativeMethods.cudnn_affine_grid_generator_backward(grad, N, C, H, W, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// The four out handles are returned in the order the native function writes them, result0
        /// through result3. Callers must rely on that position order, because the tuple elements
        /// have no names.
        /// </summary>
        public static (IntPtr, IntPtr, IntPtr, IntPtr) cudnn_batch_norm(IntPtr input, IntPtr weight, IntPtr bias, IntPtr running_mean, IntPtr running_var, bool training, double exponential_average_factor, double epsilon)
        {
            ScorchException.ThrowIfError(NativeMethods.cudnn_batch_norm(input, weight, bias, running_mean, running_var, training, exponential_average_factor, epsilon, out IntPtr result0, out IntPtr result1, out IntPtr result2, out IntPtr result3));
            return (result0, result1, result2, result3);
        }
        /// <summary>
        /// out0 to out3 are destination handles. The returned tuple holds the four handles the
        /// native call writes back, not the arguments themselves.
        /// </summary>
        public static (IntPtr, IntPtr, IntPtr, IntPtr) cudnn_batch_norm_out(IntPtr input, IntPtr weight, IntPtr bias, IntPtr running_mean, IntPtr running_var, bool training, double exponential_average_factor, double epsilon, IntPtr out0, IntPtr out1, IntPtr out2, IntPtr out3)
        {
            ScorchException.ThrowIfError(NativeMethods.cudnn_batch_norm_out(input, weight, bias, running_mean, running_var, training, exponential_average_factor, epsilon, out0, out1, out2, out3, out IntPtr result0, out IntPtr result1, out IntPtr result2, out IntPtr result3));
            return (result0, result1, result2, result3);
        }
        /// <summary>
        /// The backward pass takes the saved statistics and reserveSpace as plain handles and
        /// yields three results instead of four.
        /// </summary>
        public static (IntPtr, IntPtr, IntPtr) cudnn_batch_norm_backward(IntPtr input, IntPtr grad_output, IntPtr weight, IntPtr running_mean, IntPtr running_var, IntPtr save_mean, IntPtr save_var, double epsilon, IntPtr reserveSpace)
        {
            ScorchException.ThrowIfError(NativeMethods.cudnn_batch_norm_backward(input, grad_output, weight, running_mean, running_var, save_mean, save_var, epsilon, reserveSpace, out IntPtr result0, out IntPtr result1, out IntPtr result2));
            return (result0, result1, result2);
        }
        /// <summary>
        /// The arrays go in the order padding, stride, dilation, each immediately followed by its
        /// Length. The relu variants below take stride, padding, dilation instead, so reordering
        /// arguments between these methods compiles but mixes them up.
        /// </summary>
        public static IntPtr cudnn_convolution(IntPtr self, IntPtr weight, long[] padding, long[] stride, long[] dilation, long groups, bool benchmark, bool deterministic, bool allow_tf32)
        {
            ScorchException.ThrowIfError(NativeMethods.cudnn_convolution(self, weight, padding, padding.Length, stride, stride.Length, dilation, dilation.Length, groups, benchmark, deterministic, allow_tf32, out IntPtr handle));
            return handle;
        }
        public static IntPtr cudnn_convolution_out(IntPtr self, IntPtr weight, long[] padding, long[] stride, long[] dilation, long groups, bool benchmark, bool deterministic, bool allow_tf32, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.cudnn_convolution_out(self, weight, padding, padding.Length, stride, stride.Length, dilation, dilation.Length, groups, benchmark, deterministic, allow_tf32, @out, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// alpha.HasValue shows that ScorchScalar is a value type. An absent alpha is sent as
        /// default(ScorchScalar) with the flag false. bias is forwarded as a handle, and the three
        /// arrays follow the stride, padding, dilation order, each with its Length.
        /// </summary>
        public static IntPtr cudnn_convolution_add_relu(IntPtr self, IntPtr weight, IntPtr z, ScorchScalar? alpha, IntPtr bias, long[] stride, long[] padding, long[] dilation, long groups)
        {
            ScorchException.ThrowIfError(NativeMethods.cudnn_convolution_add_relu(self, weight, z, alpha ?? default, alpha.HasValue, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, groups, out IntPtr handle));
            return handle;
        }
        public static IntPtr cudnn_convolution_relu(IntPtr self, IntPtr weight, IntPtr bias, long[] stride, long[] padding, long[] dilation, long groups)
        {
            ScorchException.ThrowIfError(NativeMethods.cudnn_convolution_relu(self, weight, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, groups, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// output_padding sits between padding and stride, giving four array-plus-Length pairs.
        /// This is eight native arguments before groups.
        /// </summary>
        public static IntPtr cudnn_convolution_transpose(IntPtr self, IntPtr weight, long[] padding, long[] output_padding, long[] stride, long[] dilation, long groups, bool benchmark, bool deterministic, bool allow_tf32)
        {
            ScorchException.ThrowIfError(NativeMethods.cudnn_convolution_transpose(self, weight, padding, padding.Length, output_padding, output_padding.Length, stride, stride.Length, dilation, dilation.Length, groups, benchmark, deterministic, allow_tf32, out IntPtr handle));
            return handle;
        }
        public static IntPtr cudnn_grid_sampler(IntPtr self, IntPtr grid)
        {
            ScorchException.ThrowIfError(NativeMethods.cudnn_grid_sampler(self, grid, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// Returns two handles in native write order, one tuple slot per out argument.
        /// </summary>
        public static (IntPtr, IntPtr) cudnn_grid_sampler_backward(IntPtr self, IntPtr grid, IntPtr grad_output)
        {
            ScorchException.ThrowIfError(NativeMethods.cudnn_grid_sampler_backward(self, grid, grad_output, out IntPtr result0, out IntPtr result1));
            return (result0, result1);
        }
        /// <summary>
        /// Unlike most methods here, the result is a bool read through an out bool, not a handle.
        /// </summary>
        public static bool cudnn_is_acceptable(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.cudnn_is_acceptable(self, out bool result));
            return result;
        }
        /// <summary>
        /// cummax yields two handles as a tuple, in the order the native call fills result0 and
        /// result1.
        /// </summary>
        public static (IntPtr, IntPtr) cummax(IntPtr self, long dim)
        {
            ScorchException.ThrowIfError(NativeMethods.cummax(self, dim, out IntPtr result0, out IntPtr result1));
            return (result0, result1);
        }
        /// <summary>
        /// values and indices are destination handles. The returned pair is whatever the native
        /// call writes back.
        /// </summary>
        public static (IntPtr, IntPtr) cummax_out(IntPtr self, long dim, IntPtr values, IntPtr indices)
        {
            ScorchException.ThrowIfError(NativeMethods.cummax_out(self, dim, values, indices, out IntPtr result0, out IntPtr result1));
            return (result0, result1);
        }
        /// <summary>
        /// One backward entry serves both cummax and cummin results. It takes the indices handle
        /// from either of them together with dim.
        /// </summary>
        public static IntPtr cummaxmin_backward(IntPtr grad, IntPtr input, IntPtr indices, long dim)
        {
            ScorchException.ThrowIfError(NativeMethods.cummaxmin_backward(grad, input, indices, dim, out IntPtr handle));
            return handle;
        }
        public static (IntPtr, IntPtr) cummin(IntPtr self, long dim)
        {
            ScorchException.ThrowIfError(NativeMethods.cummin(self, dim, out IntPtr result0, out IntPtr result1));
            return (result0, result1);
        }
        public static (IntPtr, IntPtr) cummin_out(IntPtr self, long dim, IntPtr values, IntPtr indices)
        {
            ScorchException.ThrowIfError(NativeMethods.cummin_out(self, dim, values, indices, out IntPtr result0, out IntPtr result1));
            return (result0, result1);
        }
        /// <summary>
        /// A null dtype is sent as default(ScalarType) with the flag false. A set dtype is sent
        /// with the flag true, so a dtype whose value equals the default is still distinguished by
        /// the flag.
        /// </summary>
        public static IntPtr cumprod(IntPtr self, long dim, ScalarType? dtype)
        {
            ScorchException.ThrowIfError(NativeMethods.cumprod(self, dim, dtype ?? default, dtype.HasValue, out IntPtr handle));
            return handle;
        }
        public static IntPtr cumprod_out(IntPtr self, long dim, ScalarType? dtype, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.cumprod_out(self, dim, dtype ?? default, dtype.HasValue, @out, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// The name ending in an underscore selects a separate native entry point. The argument
        /// expansion is the same as cumprod.
        /// </summary>
        public static IntPtr cumprod_(IntPtr self, long dim, ScalarType? dtype)
        {
            ScorchException.ThrowIfError(NativeMethods.cumprod_(self, dim, dtype ?? default, dtype.HasValue, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// output is passed alongside input and grad, so a caller must supply the forward result as
        /// well as the original input.
        /// </summary>
        public static IntPtr cumprod_backward(IntPtr grad, IntPtr input, long dim, IntPtr output)
        {
            ScorchException.ThrowIfError(NativeMethods.cumprod_backward(grad, input, dim, output, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// The dtype handling matches cumprod: null becomes (default, false) and a value becomes
        /// (value, true).
        /// </summary>
        public static IntPtr cumsum(IntPtr self, long dim, ScalarType? dtype)
        {
            ScorchException.ThrowIfError(NativeMethods.cumsum(self, dim, dtype ?? default, dtype.HasValue, out IntPtr handle));
            return handle;
        }
        public static IntPtr cumsum_out(IntPtr self, long dim, ScalarType? dtype, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.cumsum_out(self, dim, dtype ?? default, dtype.HasValue, @out, out IntPtr handle));
            return handle;
        }
        public static IntPtr cumsum_(IntPtr self, long dim, ScalarType? dtype)
        {
            ScorchException.ThrowIfError(NativeMethods.cumsum_(self, dim, dtype ?? default, dtype.HasValue, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// dx is a non-nullable ScorchScalar, so no flag is sent. The spacing is always given as a
        /// scalar here, while the _x variant takes sample positions as a tensor handle.
        /// </summary>
        public static IntPtr cumulative_trapezoid_dx(IntPtr y, ScorchScalar dx, long dim)
        {
            ScorchException.ThrowIfError(NativeMethods.cumulative_trapezoid_dx(y, dx, dim, out IntPtr handle));
            return handle;
        }
        public static IntPtr cumulative_trapezoid_x(IntPtr y, IntPtr x, long dim)
        {
            ScorchException.ThrowIfError(NativeMethods.cumulative_trapezoid_x(y, x, dim, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// This forwards the handle unchanged and returns the native result handle. No copy or
        /// conversion happens in managed code.
        /// </summary>
        public static IntPtr data(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.data(self, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// deg2rad, deg2rad_out and deg2rad_ each map to their own native function. Only the _out
        /// form takes a destination handle.
        /// </summary>
        public static IntPtr deg2rad(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.deg2rad(self, out IntPtr handle));
            return handle;
        }
        public static IntPtr deg2rad_out(IntPtr self, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.deg2rad_out(self, @out, out IntPtr handle));
            return handle;
        }
        public static IntPtr deg2rad_(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.deg2rad_(self, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// The result is a long read through an out long, not a tensor handle.
        /// </summary>
        public static long dense_dim(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.dense_dim(self, out long result));
            return result;
        }
        public static IntPtr dequantize_self(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.dequantize_self(self, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// The input count comes from tensors.Length. The output count comes from the native
        /// outCount, so the returned array's length is whatever the native side reports rather than
        /// the input length. ScorchMarshal.ReadHandles turns the pointer and count into an
        /// IntPtr[].
        /// </summary>
        public static IntPtr[] dequantize_tensors(IntPtr[] tensors)
        {
            ScorchException.ThrowIfError(NativeMethods.dequantize_tensors(tensors, tensors.Length, out IntPtr outPtr, out long outCount));
            return ScorchMarshal.ReadHandles(outPtr, outCount);
        }
        public static IntPtr det(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.det(self, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// detach, detach_ and detach_copy are three distinct native calls with identical managed
        /// signatures. Each returns the handle written by its own call.
        /// </summary>
        public static IntPtr detach(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.detach(self, out IntPtr handle));
            return handle;
        }
        public static IntPtr detach_(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.detach_(self, out IntPtr handle));
            return handle;
        }
        public static IntPtr detach_copy(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.detach_copy(self, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// diagonal is a signed long passed through unchanged. Its range is checked, if at all,
        /// natively.
        /// </summary>
        public static IntPtr diag(IntPtr self, long diagonal)
        {
            ScorchException.ThrowIfError(NativeMethods.diag(self, diagonal, out IntPtr handle));
            return handle;
        }
        public static IntPtr diag_out(IntPtr self, long diagonal, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.diag_out(self, diagonal, @out, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// offset, dim1 and dim2 are forwarded in order. diagonal, diagonal_copy and
        /// diagonal_scatter use the same trio.
        /// </summary>
        public static IntPtr diag_embed(IntPtr self, long offset, long dim1, long dim2)
        {
            ScorchException.ThrowIfError(NativeMethods.diag_embed(self, offset, dim1, dim2, out IntPtr handle));
            return handle;
        }
        public static IntPtr diagflat(IntPtr self, long offset)
        {
            ScorchException.ThrowIfError(NativeMethods.diagflat(self, offset, out IntPtr handle));
            return handle;
        }
        public static IntPtr diagonal(IntPtr self, long offset, long dim1, long dim2)
        {
            ScorchException.ThrowIfError(NativeMethods.diagonal(self, offset, dim1, dim2, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// input_sizes is expanded to the array plus its Length. A three-dimensional shape such as
        /// {4, 5, 6} sends a count of 3.
        /// </summary>
        public static IntPtr diagonal_backward(IntPtr grad_output, long[] input_sizes, long offset, long dim1, long dim2)
        {
            ScorchException.ThrowIfError(NativeMethods.diagonal_backward(grad_output, input_sizes, input_sizes.Length, offset, dim1, dim2, out IntPtr handle));
            return handle;
        }
        public static IntPtr diagonal_copy(IntPtr self, long offset, long dim1, long dim2)
        {
            ScorchException.ThrowIfError(NativeMethods.diagonal_copy(self, offset, dim1, dim2, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// src is the second handle and is forwarded before the offset and dimension arguments.
        /// </summary>
        public static IntPtr diagonal_scatter(IntPtr self, IntPtr src, long offset, long dim1, long dim2)
        {
            ScorchException.ThrowIfError(NativeMethods.diagonal_scatter(self, src, offset, dim1, dim2, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// prepend and append are passed as handles with no null or zero check in this wrapper.
        /// </summary>
        public static IntPtr diff(IntPtr self, long n, long dim, IntPtr prepend, IntPtr append)
        {
            ScorchException.ThrowIfError(NativeMethods.diff(self, n, dim, prepend, append, out IntPtr handle));
            return handle;
        }
        public static IntPtr diff_out(IntPtr self, long n, long dim, IntPtr prepend, IntPtr append, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.diff_out(self, n, dim, prepend, append, @out, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// digamma, digamma_out and digamma_ follow the same three-way pattern as the other unary
        /// operations in this class.
        /// </summary>
        public static IntPtr digamma(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.digamma(self, out IntPtr handle));
            return handle;
        }
        public static IntPtr digamma_out(IntPtr self, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.digamma_out(self, @out, out IntPtr handle));
            return handle;
        }
        public static IntPtr digamma_(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.digamma_(self, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// Returns a long through an out long, like dense_dim.
        /// </summary>
        public static long dim(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.dim(self, out long result));
            return result;
        }
        /// <summary>
        /// p is a non-nullable ScorchScalar, so a value is always sent.
        /// </summary>
        public static IntPtr dist(IntPtr self, IntPtr other, ScorchScalar p)
        {
            ScorchException.ThrowIfError(NativeMethods.dist(self, other, p, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// The Scalar and Tensor forms are separate named methods, not overloads. Each calls its
        /// own native function.
        /// </summary>
        public static IntPtr div_Scalar(IntPtr self, ScorchScalar other)
        {
            ScorchException.ThrowIfError(NativeMethods.div_Scalar(self, other, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// rounding_mode is forwarded as a string with no checking in managed code. Its accepted
        /// values are decided natively.
        /// </summary>
        public static IntPtr div_Scalar_mode(IntPtr self, ScorchScalar other, string rounding_mode)
        {
            ScorchException.ThrowIfError(NativeMethods.div_Scalar_mode(self, other, rounding_mode, out IntPtr handle));
            return handle;
        }
        public static IntPtr div_Tensor(IntPtr self, IntPtr other)
        {
            ScorchException.ThrowIfError(NativeMethods.div_Tensor(self, other, out IntPtr handle));
            return handle;
        }
        public static IntPtr div_Tensor_mode(IntPtr self, IntPtr other, string rounding_mode)
        {
            ScorchException.ThrowIfError(NativeMethods.div_Tensor_mode(self, other, rounding_mode, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// Only one _out form exists without a mode and one with a mode. Both take tensor operands.
        /// </summary>
        public static IntPtr div_out(IntPtr self, IntPtr other, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.div_out(self, other, @out, out IntPtr handle));
            return handle;
        }
        public static IntPtr div_out_mode(IntPtr self, IntPtr other, string rounding_mode, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.div_out_mode(self, other, rounding_mode, @out, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// The double underscore joins the trailing-underscore name div_ with the _Scalar suffix.
        /// It targets a different native function from div_Scalar.
        /// </summary>
        public static IntPtr div__Scalar(IntPtr self, ScorchScalar other)
        {
            ScorchException.ThrowIfError(NativeMethods.div__Scalar(self, other, out IntPtr handle));
            return handle;
        }
        public static IntPtr div__Scalar_mode(IntPtr self, ScorchScalar other, string rounding_mode)
        {
            ScorchException.ThrowIfError(NativeMethods.div__Scalar_mode(self, other, rounding_mode, out IntPtr handle));
            return handle;
        }
        public static IntPtr div__Tensor(IntPtr self, IntPtr other)
        {
            ScorchException.ThrowIfError(NativeMethods.div__Tensor(self, other, out IntPtr handle));
            return handle;
        }
        public static IntPtr div__Tensor_mode(IntPtr self, IntPtr other, string rounding_mode)
        {
            ScorchException.ThrowIfError(NativeMethods.div__Tensor_mode(self, other, rounding_mode, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// The divide family mirrors the div family argument for argument, but every method calls a
        /// distinct NativeMethods.divide_* entry.
        /// </summary>
        public static IntPtr divide_Scalar(IntPtr self, ScorchScalar other)
        {
            ScorchException.ThrowIfError(NativeMethods.divide_Scalar(self, other, out IntPtr handle));
            return handle;
        }
        public static IntPtr divide_Scalar_mode(IntPtr self, ScorchScalar other, string rounding_mode)
        {
            ScorchException.ThrowIfError(NativeMethods.divide_Scalar_mode(self, other, rounding_mode, out IntPtr handle));
            return handle;
        }
        public static IntPtr divide_Tensor(IntPtr self, IntPtr other)
        {
            ScorchException.ThrowIfError(NativeMethods.divide_Tensor(self, other, out IntPtr handle));
            return handle;
        }
        public static IntPtr divide_Tensor_mode(IntPtr self, IntPtr other, string rounding_mode)
        {
            ScorchException.ThrowIfError(NativeMethods.divide_Tensor_mode(self, other, rounding_mode, out IntPtr handle));
            return handle;
        }
        public static IntPtr divide_out(IntPtr self, IntPtr other, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.divide_out(self, other, @out, out IntPtr handle));
            return handle;
        }
        public static IntPtr divide_out_mode(IntPtr self, IntPtr other, string rounding_mode, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.divide_out_mode(self, other, rounding_mode, @out, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// The divide__ methods pair with div__ the same way divide_Scalar pairs with div_Scalar.
        /// </summary>
        public static IntPtr divide__Scalar(IntPtr self, ScorchScalar other)
        {
            ScorchException.ThrowIfError(NativeMethods.divide__Scalar(self, other, out IntPtr handle));
            return handle;
        }
        public static IntPtr divide__Scalar_mode(IntPtr self, ScorchScalar other, string rounding_mode)
        {
            ScorchException.ThrowIfError(NativeMethods.divide__Scalar_mode(self, other, rounding_mode, out IntPtr handle));
            return handle;
        }
        public static IntPtr divide__Tensor(IntPtr self, IntPtr other)
        {
            ScorchException.ThrowIfError(NativeMethods.divide__Tensor(self, other, out IntPtr handle));
            return handle;
        }
        public static IntPtr divide__Tensor_mode(IntPtr self, IntPtr other, string rounding_mode)
        {
            ScorchException.ThrowIfError(NativeMethods.divide__Tensor_mode(self, other, rounding_mode, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// dot and dot_out take two tensor handles. The _out form adds only the destination.
        /// </summary>
        public static IntPtr dot(IntPtr self, IntPtr tensor)
        {
            ScorchException.ThrowIfError(NativeMethods.dot(self, tensor, out IntPtr handle));
            return handle;
        }
        public static IntPtr dot_out(IntPtr self, IntPtr tensor, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.dot_out(self, tensor, @out, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// p is a double and train a bool, both forwarded without range checks.
        /// </summary>
        public static IntPtr dropout(IntPtr input, double p, bool train)
        {
            ScorchException.ThrowIfError(NativeMethods.dropout(input, p, train, out IntPtr handle));
            return handle;
        }
        public static IntPtr dropout_(IntPtr self, double p, bool train)
        {
            ScorchException.ThrowIfError(NativeMethods.dropout_(self, p, train, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// indices is sent with its Length. The number of returned handles comes from outCount, so
        /// an array of two split points does not by itself fix the result length in managed code.
        /// </summary>
        public static IntPtr[] dsplit_array(IntPtr self, long[] indices)
        {
            ScorchException.ThrowIfError(NativeMethods.dsplit_array(self, indices, indices.Length, out IntPtr outPtr, out long outCount));
            return ScorchMarshal.ReadHandles(outPtr, outCount);
        }
        /// <summary>
        /// Only the section count is sent. The resulting list is rebuilt from the native pointer
        /// and count like dsplit_array.
        /// </summary>
        public static IntPtr[] dsplit_int(IntPtr self, long sections)
        {
            ScorchException.ThrowIfError(NativeMethods.dsplit_int(self, sections, out IntPtr outPtr, out long outCount));
            return ScorchMarshal.ReadHandles(outPtr, outCount);
        }
        /// <summary>
        /// tensors is sent with its Length. A null array throws NullReferenceException before the
        /// native call.
        /// </summary>
        public static IntPtr dstack(IntPtr[] tensors)
        {
            ScorchException.ThrowIfError(NativeMethods.dstack(tensors, tensors.Length, out IntPtr handle));
            return handle;
        }
        public static IntPtr dstack_out(IntPtr[] tensors, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.dstack_out(tensors, tensors.Length, @out, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// This is the only method here that guards an array against null. A null path is sent as
        /// (null, 0), while path {0, 1} is sent with count 2. tensors has no such guard, so a null
        /// tensors array throws before the call.
        /// </summary>
        public static IntPtr einsum(string equation, IntPtr[] tensors, long[] path)
        {
            ScorchException.ThrowIfError(NativeMethods.einsum(equation, tensors, tensors.Length, path, path != null ? path.Length : 0, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// alpha, scale and input_scale are three non-nullable scalars forwarded in that order.
        /// </summary>
        public static IntPtr elu(IntPtr self, ScorchScalar alpha, ScorchScalar scale, ScorchScalar input_scale)
        {
            ScorchException.ThrowIfError(NativeMethods.elu(self, alpha, scale, input_scale, out IntPtr handle));
            return handle;
        }
        public static IntPtr elu_out(IntPtr self, ScorchScalar alpha, ScorchScalar scale, ScorchScalar input_scale, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.elu_out(self, alpha, scale, input_scale, @out, out IntPtr handle));
            return handle;
        }
        public static IntPtr elu_(IntPtr self, ScorchScalar alpha, ScorchScalar scale, ScorchScalar input_scale)
        {
            ScorchException.ThrowIfError(NativeMethods.elu_(self, alpha, scale, input_scale, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// is_result tells the native side how to read self_or_result. The flag and the handle
        /// travel together with no check here.
        /// </summary>
        public static IntPtr elu_backward(IntPtr grad_output, ScorchScalar alpha, ScorchScalar scale, ScorchScalar input_scale, bool is_result, IntPtr self_or_result)
        {
            ScorchException.ThrowIfError(NativeMethods.elu_backward(grad_output, alpha, scale, input_scale, is_result, self_or_result, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// grad_input is a destination handle placed after self_or_result. The returned handle is
        /// the native out value.
        /// </summary>
        public static IntPtr elu_backward_grad_input(IntPtr grad_output, ScorchScalar alpha, ScorchScalar scale, ScorchScalar input_scale, bool is_result, IntPtr self_or_result, IntPtr grad_input)
        {
            ScorchException.ThrowIfError(NativeMethods.elu_backward_grad_input(grad_output, alpha, scale, input_scale, is_result, self_or_result, grad_input, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// padding_idx is a plain long here, so every call sends a concrete index. Compare
        /// embedding_bag_padding_idx, where it may be absent.
        /// </summary>
        public static IntPtr embedding(IntPtr weight, IntPtr indices, long padding_idx, bool scale_grad_by_freq, bool sparse)
        {
            ScorchException.ThrowIfError(NativeMethods.embedding(weight, indices, padding_idx, scale_grad_by_freq, sparse, out IntPtr handle));
            return handle;
        }
        public static IntPtr embedding_backward(IntPtr grad, IntPtr indices, long num_weights, long padding_idx, bool scale_grad_by_freq, bool sparse)
        {
            ScorchException.ThrowIfError(NativeMethods.embedding_backward(grad, indices, num_weights, padding_idx, scale_grad_by_freq, sparse, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// Returns four handles in native write order. per_sample_weights is forwarded as a handle
        /// without checks.
        /// </summary>
        public static (IntPtr, IntPtr, IntPtr, IntPtr) embedding_bag(IntPtr weight, IntPtr indices, IntPtr offsets, bool scale_grad_by_freq, long mode, bool sparse, IntPtr per_sample_weights, bool include_last_offset)
        {
            ScorchException.ThrowIfError(NativeMethods.embedding_bag(weight, indices, offsets, scale_grad_by_freq, mode, sparse, per_sample_weights, include_last_offset, out IntPtr result0, out IntPtr result1, out IntPtr result2, out IntPtr result3));
            return (result0, result1, result2, result3);
        }
        /// <summary>
        /// A null padding_idx is sent as (0, false) and a value of 0 as (0, true), so the flag
        /// alone marks absence.
        /// </summary>
        public static (IntPtr, IntPtr, IntPtr, IntPtr) embedding_bag_padding_idx(IntPtr weight, IntPtr indices, IntPtr offsets, bool scale_grad_by_freq, long mode, bool sparse, IntPtr per_sample_weights, bool include_last_offset, long? padding_idx)
        {
            ScorchException.ThrowIfError(NativeMethods.embedding_bag_padding_idx(weight, indices, offsets, scale_grad_by_freq, mode, sparse, per_sample_weights, include_last_offset, padding_idx ?? default, padding_idx.HasValue, out IntPtr result0, out IntPtr result1, out IntPtr result2, out IntPtr result3));
            return (result0, result1, result2, result3);
        }
        public static IntPtr embedding_dense_backward(IntPtr grad_output, IntPtr indices, long num_weights, long padding_idx, bool scale_grad_by_freq)
        {
            ScorchException.ThrowIfError(NativeMethods.embedding_dense_backward(grad_output, indices, num_weights, padding_idx, scale_grad_by_freq, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// max_norm and norm_type are doubles. The method name ends in an underscore, and the
        /// returned handle comes from the native call.
        /// </summary>
        public static IntPtr embedding_renorm_(IntPtr self, IntPtr indices, double max_norm, double norm_type)
        {
            ScorchException.ThrowIfError(NativeMethods.embedding_renorm_(self, indices, max_norm, norm_type, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// This has the same arguments as embedding_dense_backward but a different native entry
        /// point.
        /// </summary>
        public static IntPtr embedding_sparse_backward(IntPtr grad, IntPtr indices, long num_weights, long padding_idx, bool scale_grad_by_freq)
        {
            ScorchException.ThrowIfError(NativeMethods.embedding_sparse_backward(grad, indices, num_weights, padding_idx, scale_grad_by_freq, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// The five nullable options each become a (value, HasValue) pair. A null pin_memory is
        /// sent as (false, false), while an explicit false is sent as (false, true). This gives ten
        /// option arguments after size and its Length.
        /// </summary>
        public static IntPtr empty_memory_format(long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
        {
            ScorchException.ThrowIfError(NativeMethods.empty_memory_format(size, size.Length, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, memory_format ?? default, memory_format.HasValue, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// Only memory_format is optional here, expanded the same way as in empty_memory_format.
        /// </summary>
        public static IntPtr empty_out(long[] size, MemoryFormat? memory_format, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.empty_out(size, size.Length, memory_format ?? default, memory_format.HasValue, @out, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// This has the same five option pairs as empty_memory_format, but self replaces the size
        /// array.
        /// </summary>
        public static IntPtr empty_like(IntPtr self, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
        {
            ScorchException.ThrowIfError(NativeMethods.empty_like(self, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, memory_format ?? default, memory_format.HasValue, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// size and physical_layout each carry their own Length. Their lengths are not compared in
        /// managed code.
        /// </summary>
        public static IntPtr empty_permuted(long[] size, long[] physical_layout, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
        {
            ScorchException.ThrowIfError(NativeMethods.empty_permuted(size, size.Length, physical_layout, physical_layout.Length, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// qtensor sits between the size pair and the option pairs. There are five option pairs,
        /// including memory_format.
        /// </summary>
        public static IntPtr empty_quantized(long[] size, IntPtr qtensor, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
        {
            ScorchException.ThrowIfError(NativeMethods.empty_quantized(size, size.Length, qtensor, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, memory_format ?? default, memory_format.HasValue, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// size and stride are sent with separate counts. A shape {2, 3} with stride {3, 1} sends
        /// two counts of 2, and a length mismatch is only caught natively, if at all.
        /// </summary>
        public static IntPtr empty_strided(long[] size, long[] stride, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
        {
            ScorchException.ThrowIfError(NativeMethods.empty_strided(size, size.Length, stride, stride.Length, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// eq_Scalar returns a handle to a result tensor rather than a bool.
        /// </summary>
        public static IntPtr eq_Scalar(IntPtr self, ScorchScalar other)
        {
            ScorchException.ThrowIfError(NativeMethods.eq_Scalar(self, other, out IntPtr handle));
            return handle;
        }
        public static IntPtr eq_Scalar_out(IntPtr self, ScorchScalar other, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.eq_Scalar_out(self, other, @out, out IntPtr handle));
            return handle;
        }
        public static IntPtr eq_Tensor(IntPtr self, IntPtr other)
        {
            ScorchException.ThrowIfError(NativeMethods.eq_Tensor(self, other, out IntPtr handle));
            return handle;
        }
        public static IntPtr eq_Tensor_out(IntPtr self, IntPtr other, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.eq_Tensor_out(self, other, @out, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// eq__Scalar and eq__Tensor use the trailing-underscore name plus a suffix, calling
        /// distinct native functions.
        /// </summary>
        public static IntPtr eq__Scalar(IntPtr self, ScorchScalar other)
        {
            ScorchException.ThrowIfError(NativeMethods.eq__Scalar(self, other, out IntPtr handle));
            return handle;
        }
        public static IntPtr eq__Tensor(IntPtr self, IntPtr other)
        {
            ScorchException.ThrowIfError(NativeMethods.eq__Tensor(self, other, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// Unlike the eq methods, this reads a single bool through an out bool and returns it
        /// directly.
        /// </summary>
        public static bool equal(IntPtr self, IntPtr other)
        {
            ScorchException.ThrowIfError(NativeMethods.equal(self, other, out bool result));
            return result;
        }
        /// <summary>
        /// erf, erf_out and erf_ form the same trio as the other unary operations in this class.
        /// </summary>
        public static IntPtr erf(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.erf(self, out IntPtr handle));
            return handle;
        }
        public static IntPtr erf_out(IntPtr self, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.erf_out(self, @out, out IntPtr handle));
            return handle;
        }
        public static IntPtr erf_(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.erf_(self, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// erfc follows the erf pattern with its own three native entry points.
        /// </summary>
        public static IntPtr erfc(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.erfc(self, out IntPtr handle));
            return handle;
        }
        public static IntPtr erfc_out(IntPtr self, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.erfc_out(self, @out, out IntPtr handle));
            return handle;
        }
        public static IntPtr erfc_(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.erfc_(self, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// erfinv mirrors erf and erfc. Input validity is handled natively.
        /// </summary>
        public static IntPtr erfinv(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.erfinv(self, out IntPtr handle));
            return handle;
        }
        public static IntPtr erfinv_out(IntPtr self, IntPtr @out)
        {
            ScorchException.ThrowIfError(NativeMethods.erfinv_out(self, @out, out IntPtr handle));
            return handle;
        }
        public static IntPtr erfinv_(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.erfinv_(self, out IntPtr handle));
            return handle;
        }
        /// <summary>
        /// exp takes a single handle and returns a single handle, with the same error check as
        /// every other method in this class.
        /// </summary>
        public static IntPtr exp(IntPtr self)
        {
            ScorchException.ThrowIfError(NativeMethods.exp(self, out IntPtr handle));
            return handle;
        }
    }
}
