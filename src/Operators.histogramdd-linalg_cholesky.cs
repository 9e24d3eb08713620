/*
 * Exposes native tensor operations as static methods, each forwarding its arguments to the
 * NativeMethods entry point of the same name and returning what that call writes to its out
 * parameters. Every call passes the native status to ScorchException.ThrowIfError before any out
 * value is read, so a failing call throws instead of handing back a handle, flag or scalar.
 * Tensors travel as nint handles in both directions. Arrays are sent together with their element
 * count, and nullable optionals are split into a value plus a presence flag. Operations that yield
 * a variable number of tensors receive a handle block and a count, which ScorchMarshal.ReadHandles
 * turns into a managed nint[].
 */
using System;

namespace Scorch.Bindings;

/// <summary>Low-level tensor operations.</summary>
public static partial class Operators
{
    /// <summary>
    /// Compute a multi-dimensional histogram of the values in a tensor.
    /// Interprets the elements of an input tensor whose innermost dimension has size N as a collection of N-dimensional points.
    /// Maps each of the points into a set of N-dimensional bins and returns the number of points (or total weight) in each bin.
    /// input must be a tensor with at least 2 dimensions.
    /// If input has shape (M, N), each of its M rows defines a point in N-dimensional space.
    /// If input has three or more dimensions, all but the last dimension are flattened.
    /// Each dimension is independently associated with its own strictly increasing sequence of bin edges.
    /// Bin edges may be specified explicitly by passing a sequence of 1D tensors. 
    /// Alternatively, bin edges may be constructed automatically by passing a sequence of integers specifying the number of equal-width bins in each dimension.
    /// weight: (N-1)-dimensional tensor of weights for each N-dimensional point in input.
    /// If unspecified, each point counts as 1.
    /// density: If false (the default), the result will contain the count (or total weight) in each bin.
    /// If True, each count (weight) is divided by the total count (total weight), then divided by the volume of its associated bin.
    /// Returns: 
    /// hist: N-dimensional tensor containing the values of the histogram.
    /// bin_edges: sequence of N 1D tensors containing the bin edges.
    /// </summary>
    public static (nint hist, nint[] bin_edges) histogramdd(nint self, long[] bins, double[] range, nint weight, bool density)
    {
        // bins goes to native together with bins.Length, and range with its length. A null range
        // is sent with length 0, but bins is dereferenced for Length, so a null bins array throws
        // NullReferenceException before the native call is made. weight and density pass through
        // unchanged. The native call writes three outputs: the histogram handle, a block of edge
        // handles and the number of handles in that block.
        ScorchException.ThrowIfError(NativeMethods.histogramdd(self, bins, bins.Length, range, range?.Length ?? 0, weight, density, out var hist, out var bin_edges_handles, out var bin_edges_count));
        // ThrowIfError has already run, so ReadHandles only sees an edge block from a call that
        // reported success. The length of bin_edges is the count the native side wrote, not
        // anything computed here.
        return (hist, ScorchMarshal.ReadHandles(bin_edges_handles, bin_edges_count));
    }

    /// <summary>
    /// Same flow as histogramdd, but bins holds one tensor handle per dimension giving explicit
    /// edges instead of per-dimension counts. The handle array is sent with its length, and a null
    /// bins array throws before the native call.
    /// </summary>
    public static (nint hist, nint[] bin_edges) histogramdd_TensorList_bins(nint self, nint[] bins, double[] range, nint weight, bool density)
    {
        ScorchException.ThrowIfError(NativeMethods.histogramdd_TensorList_bins(self, bins, bins.Length, range, range?.Length ?? 0, weight, density, out var hist, out var bin_edges_handles, out var bin_edges_count));
        return (hist, ScorchMarshal.ReadHandles(bin_edges_handles, bin_edges_count));
    }

    /// <summary>
    /// bins is a single count, so no length travels with it. range still accepts null and is then
    /// sent with length 0, exactly as in the other two histogramdd overloads.
    /// </summary>
    public static (nint hist, nint[] bin_edges) histogramdd_int_bins(nint self, long bins, double[] range, nint weight, bool density)
    {
        // Unlike the two overloads above, bins is passed by value here. The remaining arguments
        // and the three outputs follow the same order as in histogramdd.
        ScorchException.ThrowIfError(NativeMethods.histogramdd_int_bins(self, bins, range, range?.Length ?? 0, weight, density, out var hist, out var bin_edges_handles, out var bin_edges_count));
        return (hist, ScorchMarshal.ReadHandles(bin_edges_handles, bin_edges_count));
    }

    /// <summary>
    /// indices is sent with its length. The pieces come back as a handle block plus count, so the
    /// returned array holds as many handles as the native side reports, not a number derived from
    /// indices.Length.
    /// </summary>
    public static nint[] hsplit_array(nint self, long[] indices)
    {
        ScorchException.ThrowIfError(NativeMethods.hsplit_array(self, indices, indices.Length, out var return_val, out var return_val_count));
        return ScorchMarshal.ReadHandles(return_val, return_val_count);
    }

    /// <summary>
    /// Same output handling as hsplit_array, but a single sections count replaces the index array,
    /// so no length argument is needed.
    /// </summary>
    public static nint[] hsplit_int(nint self, long sections)
    {
        ScorchException.ThrowIfError(NativeMethods.hsplit_int(self, sections, out var return_val, out var return_val_count));
        return ScorchMarshal.ReadHandles(return_val, return_val_count);
    }

    public static nint hspmm(nint mat1, nint mat2)
    {
        // Both matrix handles go through unchecked. The wrapper only unwraps the single out handle
        // after the status check.
        ScorchException.ThrowIfError(NativeMethods.hspmm(mat1, mat2, out var return_val));
        return return_val;
    }

    public static nint hspmm_out(nint mat1, nint mat2, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.hspmm_out(mat1, mat2, @out, out var return_val));
        return return_val;
    }

    public static nint hstack(nint[] tensors)
    {
        // tensors is sent with tensors.Length, so an empty array goes through as count 0 and any
        // rejection comes from the native side. A null array throws before the call.
        ScorchException.ThrowIfError(NativeMethods.hstack(tensors, tensors.Length, out var return_val));
        return return_val;
    }

    public static nint hstack_out(nint[] tensors, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.hstack_out(tensors, tensors.Length, @out, out var return_val));
        return return_val;
    }

    public static nint huber_loss(nint self, nint target, long reduction, double delta)
    {
        // reduction is forwarded as a raw long code and delta as a double. Neither is
        // range-checked here, so invalid values surface only as a native error raised through
        // ThrowIfError.
        ScorchException.ThrowIfError(NativeMethods.huber_loss(self, target, reduction, delta, out var return_val));
        return return_val;
    }

    public static nint huber_loss_out(nint self, nint target, long reduction, double delta, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.huber_loss_out(self, target, reduction, delta, @out, out var return_val));
        return return_val;
    }

    public static nint huber_loss_backward(nint grad_output, nint self, nint target, long reduction, double delta)
    {
        // The backward form takes grad_output first and then the same self, target, reduction and
        // delta as huber_loss. Keeping those values identical to the forward call is up to the
        // caller.
        ScorchException.ThrowIfError(NativeMethods.huber_loss_backward(grad_output, self, target, reduction, delta, out var return_val));
        return return_val;
    }

    public static nint huber_loss_backward_out(nint grad_output, nint self, nint target, long reduction, double delta, nint grad_input)
    {
        // grad_input is the destination buffer and is passed last before the out parameter. The
        // returned handle is whatever native reports.
        ScorchException.ThrowIfError(NativeMethods.huber_loss_backward_out(grad_output, self, target, reduction, delta, grad_input, out var return_val));
        return return_val;
    }

    public static nint hypot(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.hypot(self, other, out var return_val));
        return return_val;
    }

    public static nint hypot_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.hypot_out(self, other, @out, out var return_val));
        return return_val;
    }

    public static nint hypot_(nint self, nint other)
    {
        // Takes the same arguments as hypot. The only difference is the native entry point called,
        // and the returned handle is again the one native writes.
        ScorchException.ThrowIfError(NativeMethods.hypot_(self, other, out var return_val));
        return return_val;
    }

    public static nint i0(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.i0(self, out var return_val));
        return return_val;
    }

    public static nint i0_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.i0_out(self, @out, out var return_val));
        return return_val;
    }

    public static nint i0_(nint self)
    {
        // Takes no destination and no second operand. The result handle comes straight from the
        // native call once the status passes.
        ScorchException.ThrowIfError(NativeMethods.i0_(self, out var return_val));
        return return_val;
    }

    public static nint igamma(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.igamma(self, other, out var return_val));
        return return_val;
    }

    public static nint igamma_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.igamma_out(self, other, @out, out var return_val));
        return return_val;
    }

    public static nint igamma_(nint self, nint other)
    {
        // Like hypot_, this differs from igamma only in the entry point called. The returned
        // handle is taken as reported.
        ScorchException.ThrowIfError(NativeMethods.igamma_(self, other, out var return_val));
        return return_val;
    }

    public static nint igammac(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.igammac(self, other, out var return_val));
        return return_val;
    }

    public static nint igammac_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.igammac_out(self, other, @out, out var return_val));
        return return_val;
    }

    public static nint igammac_(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.igammac_(self, other, out var return_val));
        return return_val;
    }

    public static nint im2col(nint self, long[] kernel_size, long[] dilation, long[] padding, long[] stride)
    {
        // Each of the four arrays is followed by its own length, so they may differ in size. For
        // example, kernel_size {3, 3} with stride {1} is sent as (kernel_size, 2, ..., stride, 1).
        // Whether that combination is accepted is decided natively, and all four arrays must be
        // non-null.
        ScorchException.ThrowIfError(NativeMethods.im2col(self, kernel_size, kernel_size.Length, dilation, dilation.Length, padding, padding.Length, stride, stride.Length, out var return_val));
        return return_val;
    }

    public static nint im2col_out(nint self, long[] kernel_size, long[] dilation, long[] padding, long[] stride, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.im2col_out(self, kernel_size, kernel_size.Length, dilation, dilation.Length, padding, padding.Length, stride, stride.Length, @out, out var return_val));
        return return_val;
    }

    public static nint imag(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.imag(self, out var return_val));
        return return_val;
    }

    public static nint index_Tensor(nint self, nint[] indices)
    {
        // indices is an array of tensor handles sent with its length. The wrapper does not inspect
        // the handles, so a zero handle inside the array reaches native as is.
        ScorchException.ThrowIfError(NativeMethods.index_Tensor(self, indices, indices.Length, out var return_val));
        return return_val;
    }

    public static nint index_Tensor_out(nint self, nint[] indices, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.index_Tensor_out(self, indices, indices.Length, @out, out var return_val));
        return return_val;
    }

    public static nint index_add(nint self, long dim, nint index, nint source, ScorchScalar alpha)
    {
        // alpha is a ScorchScalar passed by value beside the dim, index and source handles. dim is
        // a raw long and is not checked against the tensor's rank here.
        ScorchException.ThrowIfError(NativeMethods.index_add(self, dim, index, source, alpha, out var return_val));
        return return_val;
    }

    public static nint index_add_out(nint self, long dim, nint index, nint source, ScorchScalar alpha, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.index_add_out(self, dim, index, source, alpha, @out, out var return_val));
        return return_val;
    }

    public static nint index_add_(nint self, long dim, nint index, nint source, ScorchScalar alpha)
    {
        // Same argument list as index_add, routed to the underscore-suffixed entry point.
        ScorchException.ThrowIfError(NativeMethods.index_add_(self, dim, index, source, alpha, out var return_val));
        return return_val;
    }

    public static nint index_copy(nint self, long dim, nint index, nint source)
    {
        ScorchException.ThrowIfError(NativeMethods.index_copy(self, dim, index, source, out var return_val));
        return return_val;
    }

    public static nint index_copy_out(nint self, long dim, nint index, nint source, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.index_copy_out(self, dim, index, source, @out, out var return_val));
        return return_val;
    }

    public static nint index_copy_(nint self, long dim, nint index, nint source)
    {
        ScorchException.ThrowIfError(NativeMethods.index_copy_(self, dim, index, source, out var return_val));
        return return_val;
    }

    public static nint index_fill_int_Scalar(nint self, long dim, nint index, ScorchScalar value)
    {
        // The int_Scalar and int_Tensor overloads differ only in whether value is a ScorchScalar
        // or a tensor handle. Each calls its same-named native entry point.
        ScorchException.ThrowIfError(NativeMethods.index_fill_int_Scalar(self, dim, index, value, out var return_val));
        return return_val;
    }

    public static nint index_fill_int_Tensor(nint self, long dim, nint index, nint value)
    {
        ScorchException.ThrowIfError(NativeMethods.index_fill_int_Tensor(self, dim, index, value, out var return_val));
        return return_val;
    }

    public static nint index_fill__int_Scalar(nint self, long dim, nint index, ScorchScalar value)
    {
        // The double underscore comes from the name of the entry point this calls. The arguments
        // match index_fill_int_Scalar.
        ScorchException.ThrowIfError(NativeMethods.index_fill__int_Scalar(self, dim, index, value, out var return_val));
        return return_val;
    }

    public static nint index_fill__int_Tensor(nint self, long dim, nint index, nint value)
    {
        // Same arguments as index_fill_int_Tensor, with value as a tensor handle, sent to the
        // underscore-suffixed entry point.
        ScorchException.ThrowIfError(NativeMethods.index_fill__int_Tensor(self, dim, index, value, out var return_val));
        return return_val;
    }

    public static nint index_put(nint self, nint[] indices, nint values, bool accumulate)
    {
        // indices travels with its length, and accumulate is forwarded untouched, so its effect is
        // decided entirely by the native side.
        ScorchException.ThrowIfError(NativeMethods.index_put(self, indices, indices.Length, values, accumulate, out var return_val));
        return return_val;
    }

    public static nint index_put_(nint self, nint[] indices, nint values, bool accumulate)
    {
        ScorchException.ThrowIfError(NativeMethods.index_put_(self, indices, indices.Length, values, accumulate, out var return_val));
        return return_val;
    }

    public static nint index_reduce(nint self, long dim, nint index, nint source, string reduce, bool include_self)
    {
        // reduce is passed as a managed string. How it is marshalled depends on the NativeMethods
        // declaration, and this wrapper does not validate its contents.
        ScorchException.ThrowIfError(NativeMethods.index_reduce(self, dim, index, source, reduce, include_self, out var return_val));
        return return_val;
    }

    public static nint index_reduce_out(nint self, long dim, nint index, nint source, string reduce, bool include_self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.index_reduce_out(self, dim, index, source, reduce, include_self, @out, out var return_val));
        return return_val;
    }

    public static nint index_reduce_(nint self, long dim, nint index, nint source, string reduce, bool include_self)
    {
        ScorchException.ThrowIfError(NativeMethods.index_reduce_(self, dim, index, source, reduce, include_self, out var return_val));
        return return_val;
    }

    public static nint index_select(nint self, long dim, nint index)
    {
        ScorchException.ThrowIfError(NativeMethods.index_select(self, dim, index, out var return_val));
        return return_val;
    }

    public static nint index_select_out(nint self, long dim, nint index, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.index_select_out(self, dim, index, @out, out var return_val));
        return return_val;
    }

    public static nint index_select_backward(nint grad, long[] self_sizes, long dim, nint index)
    {
        // self_sizes is a plain long array of dimensions, sent with its length, rather than a
        // tensor handle. It must be non-null because Length is read.
        ScorchException.ThrowIfError(NativeMethods.index_select_backward(grad, self_sizes, self_sizes.Length, dim, index, out var return_val));
        return return_val;
    }

    public static nint indices(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.indices(self, out var return_val));
        return return_val;
    }

    public static nint indices_copy(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.indices_copy(self, out var return_val));
        return return_val;
    }

    public static nint infinitely_differentiable_gelu_backward(nint grad, nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.infinitely_differentiable_gelu_backward(grad, self, out var return_val));
        return return_val;
    }

    public static nint inner(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.inner(self, other, out var return_val));
        return return_val;
    }

    public static nint inner_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.inner_out(self, other, @out, out var return_val));
        return return_val;
    }

    public static nint instance_norm(nint input, nint weight, nint bias, nint running_mean, nint running_var, bool use_input_stats, double momentum, double eps, bool cudnn_enabled)
    {
        // Nine arguments are forwarded positionally, so their order must match the native
        // signature exactly. Swapping momentum and eps, for instance, would compile and only
        // misbehave at run time.
        ScorchException.ThrowIfError(NativeMethods.instance_norm(input, weight, bias, running_mean, running_var, use_input_stats, momentum, eps, cudnn_enabled, out var return_val));
        return return_val;
    }

    public static nint int_repr(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.int_repr(self, out var return_val));
        return return_val;
    }

    public static nint inverse(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.inverse(self, out var return_val));
        return return_val;
    }

    public static nint inverse_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.inverse_out(self, @out, out var return_val));
        return return_val;
    }

    public static bool is_coalesced(nint self)
    {
        // The is_* methods return a bool written by native. The status is checked first, so an
        // error throws instead of yielding a default false.
        ScorchException.ThrowIfError(NativeMethods.is_coalesced(self, out var return_val));
        return return_val;
    }

    public static bool is_complex(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.is_complex(self, out var return_val));
        return return_val;
    }

    public static bool is_conj(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.is_conj(self, out var return_val));
        return return_val;
    }

    public static bool is_contiguous(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.is_contiguous(self, out var return_val));
        return return_val;
    }

    public static bool is_contiguous_memory_format(nint self, MemoryFormat memory_format)
    {
        // memory_format is a MemoryFormat enum value forwarded as is, beside the tensor handle.
        ScorchException.ThrowIfError(NativeMethods.is_contiguous_memory_format(self, memory_format, out var return_val));
        return return_val;
    }

    public static bool is_distributed(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.is_distributed(self, out var return_val));
        return return_val;
    }

    public static bool is_floating_point(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.is_floating_point(self, out var return_val));
        return return_val;
    }

    public static bool is_inference(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.is_inference(self, out var return_val));
        return return_val;
    }

    public static bool is_leaf(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.is_leaf(self, out var return_val));
        return return_val;
    }

    public static bool is_neg(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.is_neg(self, out var return_val));
        return return_val;
    }

    public static bool is_nonzero(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.is_nonzero(self, out var return_val));
        return return_val;
    }

    public static bool is_pinned(nint self, ScorchDevice? device)
    {
        // A nullable device is split into two arguments. null sends default(ScorchDevice) with
        // false, while a set device sends its value with true, so native can tell "not given"
        // apart from a default-valued device.
        ScorchException.ThrowIfError(NativeMethods.is_pinned(self, device ?? default, device.HasValue, out var return_val));
        return return_val;
    }

    public static bool is_same_size(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.is_same_size(self, other, out var return_val));
        return return_val;
    }

    public static bool is_set_to(nint self, nint tensor)
    {
        ScorchException.ThrowIfError(NativeMethods.is_set_to(self, tensor, out var return_val));
        return return_val;
    }

    public static bool is_signed(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.is_signed(self, out var return_val));
        return return_val;
    }

    public static bool is_vulkan_available()
    {
        // Takes no tensor at all; the only argument is the out flag. A native error still throws
        // rather than reporting false.
        ScorchException.ThrowIfError(NativeMethods.is_vulkan_available(out var return_val));
        return return_val;
    }

    public static nint isclose(nint self, nint other, double rtol, double atol, bool equal_nan)
    {
        // rtol, atol and equal_nan pass through unchanged, and the result is a tensor handle
        // rather than a bool.
        ScorchException.ThrowIfError(NativeMethods.isclose(self, other, rtol, atol, equal_nan, out var return_val));
        return return_val;
    }

    public static nint isfinite(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.isfinite(self, out var return_val));
        return return_val;
    }

    public static nint isin_Scalar_Tensor(ScorchScalar element, nint test_elements, bool assume_unique, bool invert)
    {
        // The isin overloads cover three pairings: a scalar element against a tensor, a tensor
        // against a scalar test element, and a tensor against a tensor. Each has an _out form
        // taking a destination handle.
        ScorchException.ThrowIfError(NativeMethods.isin_Scalar_Tensor(element, test_elements, assume_unique, invert, out var return_val));
        return return_val;
    }

    public static nint isin_Scalar_Tensor_out(ScorchScalar element, nint test_elements, bool assume_unique, bool invert, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.isin_Scalar_Tensor_out(element, test_elements, assume_unique, invert, @out, out var return_val));
        return return_val;
    }

    public static nint isin_Tensor_Scalar(nint elements, ScorchScalar test_element, bool assume_unique, bool invert)
    {
        ScorchException.ThrowIfError(NativeMethods.isin_Tensor_Scalar(elements, test_element, assume_unique, invert, out var return_val));
        return return_val;
    }

    public static nint isin_Tensor_Scalar_out(nint elements, ScorchScalar test_element, bool assume_unique, bool invert, nint @out)
    {
        // test_element is a ScorchScalar here, while elements is a handle. The flags and @out
        // follow in the same order as in the other isin overloads.
        ScorchException.ThrowIfError(NativeMethods.isin_Tensor_Scalar_out(elements, test_element, assume_unique, invert, @out, out var return_val));
        return return_val;
    }

    public static nint isin_Tensor_Tensor(nint elements, nint test_elements, bool assume_unique, bool invert)
    {
        ScorchException.ThrowIfError(NativeMethods.isin_Tensor_Tensor(elements, test_elements, assume_unique, invert, out var return_val));
        return return_val;
    }

    public static nint isin_Tensor_Tensor_out(nint elements, nint test_elements, bool assume_unique, bool invert, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.isin_Tensor_Tensor_out(elements, test_elements, assume_unique, invert, @out, out var return_val));
        return return_val;
    }

    public static nint isinf(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.isinf(self, out var return_val));
        return return_val;
    }

    public static nint isnan(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.isnan(self, out var return_val));
        return return_val;
    }

    public static nint isneginf(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.isneginf(self, out var return_val));
        return return_val;
    }

    public static nint isneginf_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.isneginf_out(self, @out, out var return_val));
        return return_val;
    }

    public static nint isposinf(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.isposinf(self, out var return_val));
        return return_val;
    }

    public static nint isposinf_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.isposinf_out(self, @out, out var return_val));
        return return_val;
    }

    public static nint isreal(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.isreal(self, out var return_val));
        return return_val;
    }

    public static nint istft(nint self, long n_fft, long? hop_length, long? win_length, nint window, bool center, bool normalized, bool? onesided, long? length, bool return_complex)
    {
        // Four optionals each become a value and a flag. For example, hop_length 256 is sent as
        // (256, true), while a null win_length is sent as (0, false). window is a plain handle and
        // is not part of this scheme.
        ScorchException.ThrowIfError(NativeMethods.istft(self, n_fft, hop_length ?? default, hop_length.HasValue, win_length ?? default, win_length.HasValue, window, center, normalized, onesided ?? default, onesided.HasValue, length ?? default, length.HasValue, return_complex, out var return_val));
        return return_val;
    }

    public static ScorchScalar item(nint self)
    {
        // The result is a ScorchScalar written directly by native rather than a tensor handle, and
        // it is only returned after the status check.
        ScorchException.ThrowIfError(NativeMethods.item(self, out var return_val));
        return return_val;
    }

    public static nint kaiser_window(long window_length, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // dtype, layout, device and pin_memory each expand into a value plus HasValue, so four
        // optionals become eight arguments. With only device set, three of the pairs are sent as
        // (default, false).
        ScorchException.ThrowIfError(NativeMethods.kaiser_window(window_length, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out var return_val));
        return return_val;
    }

    public static nint kaiser_window_beta(long window_length, bool periodic, double beta, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // Same optional expansion as kaiser_window, with periodic and beta inserted before the
        // optionals.
        ScorchException.ThrowIfError(NativeMethods.kaiser_window_beta(window_length, periodic, beta, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out var return_val));
        return return_val;
    }

    public static nint kaiser_window_periodic(long window_length, bool periodic, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // Same as kaiser_window_beta without beta. window_length and periodic precede the four
        // expanded optionals.
        ScorchException.ThrowIfError(NativeMethods.kaiser_window_periodic(window_length, periodic, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out var return_val));
        return return_val;
    }

    public static nint kl_div(nint self, nint target, long reduction, bool log_target)
    {
        // reduction is a raw long code and log_target a flag, both forwarded without checks.
        ScorchException.ThrowIfError(NativeMethods.kl_div(self, target, reduction, log_target, out var return_val));
        return return_val;
    }

    public static nint kron(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.kron(self, other, out var return_val));
        return return_val;
    }

    public static nint kron_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.kron_out(self, other, @out, out var return_val));
        return return_val;
    }

    public static (nint values, nint indices) kthvalue(nint self, long k, long dim, bool keepdim)
    {
        // Native writes two handles, which are returned as a named tuple in the order values,
        // indices.
        ScorchException.ThrowIfError(NativeMethods.kthvalue(self, k, dim, keepdim, out var values, out var indices));
        return (values, indices);
    }

    public static (nint values, nint indices) kthvalue_values(nint self, long k, long dim, bool keepdim, nint values, nint indices)
    {
        // The caller's values and indices go in as destinations, and the tuple holds the two
        // handles native writes back. Those may or may not be the ones passed in, so use the
        // returned pair.
        ScorchException.ThrowIfError(NativeMethods.kthvalue_values(self, k, dim, keepdim, values, indices, out var return_val, out var return_val_));
        return (return_val, return_val_);
    }

    public static nint l1_loss(nint self, nint target, long reduction)
    {
        // Same shape as huber_loss but without delta, with reduction forwarded as a raw long.
        ScorchException.ThrowIfError(NativeMethods.l1_loss(self, target, reduction, out var return_val));
        return return_val;
    }

    public static nint layer_norm(nint input, long[] normalized_shape, nint weight, nint bias, double eps, bool cudnn_enable)
    {
        // normalized_shape is sent with its length, so a shape such as {4, 8} goes as
        // (normalized_shape, 2). weight and bias are plain handles.
        ScorchException.ThrowIfError(NativeMethods.layer_norm(input, normalized_shape, normalized_shape.Length, weight, bias, eps, cudnn_enable, out var return_val));
        return return_val;
    }

    public static nint lcm(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.lcm(self, other, out var return_val));
        return return_val;
    }

    public static nint lcm_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.lcm_out(self, other, @out, out var return_val));
        return return_val;
    }

    public static nint lcm_(nint self, nint other)
    {
        // Same arguments as lcm, sent to the underscore-suffixed entry point.
        ScorchException.ThrowIfError(NativeMethods.lcm_(self, other, out var return_val));
        return return_val;
    }

    public static nint ldexp_Tensor(nint self, nint other)
    {
        // Only a tensor form exists for ldexp here, named ldexp_Tensor, while its _out and
        // underscore forms drop the suffix.
        ScorchException.ThrowIfError(NativeMethods.ldexp_Tensor(self, other, out var return_val));
        return return_val;
    }

    public static nint ldexp_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.ldexp_out(self, other, @out, out var return_val));
        return return_val;
    }

    public static nint ldexp_(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.ldexp_(self, other, out var return_val));
        return return_val;
    }

    public static nint le_Scalar(nint self, ScorchScalar other)
    {
        // The Scalar and Tensor overloads of le differ only in whether other is a ScorchScalar or
        // a handle. The less and less_equal families follow the same layout.
        ScorchException.ThrowIfError(NativeMethods.le_Scalar(self, other, out var return_val));
        return return_val;
    }

    public static nint le_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.le_Scalar_out(self, other, @out, out var return_val));
        return return_val;
    }

    public static nint le_Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.le_Tensor(self, other, out var return_val));
        return return_val;
    }

    public static nint le_Tensor_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.le_Tensor_out(self, other, @out, out var return_val));
        return return_val;
    }

    public static nint le__Scalar(nint self, ScorchScalar other)
    {
        // Underscore-suffixed scalar form of le, taking the same arguments as le_Scalar.
        ScorchException.ThrowIfError(NativeMethods.le__Scalar(self, other, out var return_val));
        return return_val;
    }

    public static nint le__Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.le__Tensor(self, other, out var return_val));
        return return_val;
    }

    public static nint leaky_relu(nint self, ScorchScalar negative_slope)
    {
        // negative_slope is a ScorchScalar passed by value, so callers can give it as an integer
        // or a floating value without a separate overload.
        ScorchException.ThrowIfError(NativeMethods.leaky_relu(self, negative_slope, out var return_val));
        return return_val;
    }

    public static nint leaky_relu_out(nint self, ScorchScalar negative_slope, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.leaky_relu_out(self, negative_slope, @out, out var return_val));
        return return_val;
    }

    public static nint leaky_relu_(nint self, ScorchScalar negative_slope)
    {
        ScorchException.ThrowIfError(NativeMethods.leaky_relu_(self, negative_slope, out var return_val));
        return return_val;
    }

    public static nint leaky_relu_backward(nint grad_output, nint self, ScorchScalar negative_slope, bool self_is_result)
    {
        // self_is_result is forwarded as a flag telling native whether self holds the forward
        // output. The wrapper does not check it against how self was produced.
        ScorchException.ThrowIfError(NativeMethods.leaky_relu_backward(grad_output, self, negative_slope, self_is_result, out var return_val));
        return return_val;
    }

    public static nint leaky_relu_backward_grad_input(nint grad_output, nint self, ScorchScalar negative_slope, bool self_is_result, nint grad_input)
    {
        // grad_input is the destination, placed after the flag. The method returns the handle
        // native writes.
        ScorchException.ThrowIfError(NativeMethods.leaky_relu_backward_grad_input(grad_output, self, negative_slope, self_is_result, grad_input, out var return_val));
        return return_val;
    }

    public static nint lerp_Scalar(nint self, nint end, ScorchScalar weight)
    {
        // weight is a scalar in the _Scalar forms and a tensor handle in the _Tensor forms. end is
        // always a handle.
        ScorchException.ThrowIfError(NativeMethods.lerp_Scalar(self, end, weight, out var return_val));
        return return_val;
    }

    public static nint lerp_Scalar_out(nint self, nint end, ScorchScalar weight, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.lerp_Scalar_out(self, end, weight, @out, out var return_val));
        return return_val;
    }

    public static nint lerp_Tensor(nint self, nint end, nint weight)
    {
        ScorchException.ThrowIfError(NativeMethods.lerp_Tensor(self, end, weight, out var return_val));
        return return_val;
    }

    public static nint lerp_Tensor_out(nint self, nint end, nint weight, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.lerp_Tensor_out(self, end, weight, @out, out var return_val));
        return return_val;
    }

    public static nint lerp__Scalar(nint self, nint end, ScorchScalar weight)
    {
        ScorchException.ThrowIfError(NativeMethods.lerp__Scalar(self, end, weight, out var return_val));
        return return_val;
    }

    public static nint lerp__Tensor(nint self, nint end, nint weight)
    {
        ScorchException.ThrowIfError(NativeMethods.lerp__Tensor(self, end, weight, out var return_val));
        return return_val;
    }

    public static nint less_Scalar(nint self, ScorchScalar other)
    {
        // less mirrors le one for one: Scalar and Tensor operands, _out forms with a destination,
        // and underscore-suffixed forms.
        ScorchException.ThrowIfError(NativeMethods.less_Scalar(self, other, out var return_val));
        return return_val;
    }

    public static nint less_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.less_Scalar_out(self, other, @out, out var return_val));
        return return_val;
    }

    public static nint less_Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.less_Tensor(self, other, out var return_val));
        return return_val;
    }

    public static nint less_Tensor_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.less_Tensor_out(self, other, @out, out var return_val));
        return return_val;
    }

    public static nint less__Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.less__Scalar(self, other, out var return_val));
        return return_val;
    }

    public static nint less__Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.less__Tensor(self, other, out var return_val));
        return return_val;
    }

    public static nint less_equal_Scalar(nint self, ScorchScalar other)
    {
        // less_equal repeats the same six-method layout as le and less, each method calling its
        // same-named entry point.
        ScorchException.ThrowIfError(NativeMethods.less_equal_Scalar(self, other, out var return_val));
        return return_val;
    }

    public static nint less_equal_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.less_equal_Scalar_out(self, other, @out, out var return_val));
        return return_val;
    }

    public static nint less_equal_Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.less_equal_Tensor(self, other, out var return_val));
        return return_val;
    }

    public static nint less_equal_Tensor_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.less_equal_Tensor_out(self, other, @out, out var return_val));
        return return_val;
    }

    public static nint less_equal__Scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.less_equal__Scalar(self, other, out var return_val));
        return return_val;
    }

    public static nint less_equal__Tensor(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.less_equal__Tensor(self, other, out var return_val));
        return return_val;
    }

    public static nint lgamma(nint self)
    {
        // Single-operand form that returns a fresh handle from native.
        ScorchException.ThrowIfError(NativeMethods.lgamma(self, out var return_val));
        return return_val;
    }

    public static nint lgamma_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.lgamma_out(self, @out, out var return_val));
        return return_val;
    }

    public static nint lgamma_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.lgamma_(self, out var return_val));
        return return_val;
    }

    public static nint lift(nint self)
    {
        // lift, lift_fresh and lift_fresh_copy share one shape: a single handle in and a single
        // handle out, each calling its own entry point.
        ScorchException.ThrowIfError(NativeMethods.lift(self, out var return_val));
        return return_val;
    }

    public static nint lift_fresh(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.lift_fresh(self, out var return_val));
        return return_val;
    }

    public static nint lift_fresh_copy(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.lift_fresh_copy(self, out var return_val));
        return return_val;
    }

    public static nint linalg__powsum(nint self, ScorchScalar ord, long[] dim, bool keepdim, ScalarType? dtype)
    {
        // dim may be null here: a null dim is sent with length 0, unlike most array arguments in
        // this class, which read Length directly. dtype is expanded into a value plus HasValue.
        ScorchException.ThrowIfError(NativeMethods.linalg__powsum(self, ord, dim, dim?.Length ?? 0, keepdim, dtype ?? default, dtype.HasValue, out var return_val));
        return return_val;
    }

    public static nint linalg_cholesky(nint self, bool upper)
    {
        // upper is forwarded as a flag that selects the triangular form. The returned handle is
        // the one native writes.
        ScorchException.ThrowIfError(NativeMethods.linalg_cholesky(self, upper, out var return_val));
        return return_val;
    }

    public static nint linalg_cholesky_out(nint self, bool upper, nint @out)
    {
        // Same as linalg_cholesky with a destination handle. The returned handle, not @out, is the
        // one to use.
        ScorchException.ThrowIfError(NativeMethods.linalg_cholesky_out(self, upper, @out, out var return_val));
        return return_val;
    }
}
