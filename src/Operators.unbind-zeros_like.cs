/*
 * Wraps native tensor operations as static methods that take and return raw IntPtr handles. Each
 * wrapper declares locals for the native out parameters and calls the matching NativeMethods
 * entry. It passes the returned status to ScorchException.ThrowIfError and only then hands back a
 * handle, a tuple of handles or a handle array, or nothing for the single void method. Managed
 * arrays are sent together with an explicit Int64 length, and every nullable argument is split
 * into a value and a HasValue flag. None of these methods touch shared fields, so they can be
 * called in any order.
 */
namespace Scorch.Bindings;

public static partial class Operators
{
    /// <summary>
    /// The native call reports its results as a buffer pointer plus an element count rather than a
    /// managed array. ScorchMarshal.ReadHandles turns that pair into the returned IntPtr[], so the
    /// count the native side writes to outLen decides the array's length.
    /// </summary>
    public static System.IntPtr[] unbind_int(System.IntPtr self, long dim)
    {
        System.IntPtr outData;
        long outLen;
        // The status check comes before ReadHandles, so the status is examined before outData and
        // outLen are consumed.
        ScorchException.ThrowIfError(NativeMethods.unbind_int(self, dim, out outData, out outLen));
        return ScorchMarshal.ReadHandles(outData, outLen);
    }

    /// <summary>
    /// Marshals exactly like unbind_int: same arguments, same buffer-and-count result read through
    /// ReadHandles, differing only in the native entry point it calls.
    /// </summary>
    public static System.IntPtr[] unbind_copy_int(System.IntPtr self, long dim)
    {
        System.IntPtr outData;
        long outLen;
        ScorchException.ThrowIfError(NativeMethods.unbind_copy_int(self, dim, out outData, out outLen));
        return ScorchMarshal.ReadHandles(outData, outLen);
    }

    public static void unbind_copy_int_out(System.IntPtr self, long dim, System.IntPtr[] @out)
    {
        ScorchException.ThrowIfError(NativeMethods.unbind_copy_int_out(self, dim, @out, (System.Int64)@out.Length));
    }

    /// <summary>
    /// sizes goes out with its own length, so sizes = {2, 3} sends the array plus a count of 2. The
    /// length is read without a null check, so a null sizes fails in managed code before reaching
    /// native code.
    /// </summary>
    public static System.IntPtr unflatten_int(System.IntPtr self, long dim, long[] sizes)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.unflatten_int(self, dim, sizes, (System.Int64)sizes.Length, out @out));
        return @out;
    }

    /// <summary>
    /// tensors supplies both an array and its count; with three handles the native side receives
    /// the array plus 3. The handles it produces come back as a buffer and count and are read
    /// through ReadHandles.
    /// </summary>
    public static System.IntPtr[] unflatten_dense_tensors(System.IntPtr flat, System.IntPtr[] tensors)
    {
        System.IntPtr outData;
        long outLen;
        ScorchException.ThrowIfError(NativeMethods.unflatten_dense_tensors(flat, tensors, (System.Int64)tensors.Length, out outData, out outLen));
        return ScorchMarshal.ReadHandles(outData, outLen);
    }

    /// <summary>
    /// dimension, size and step pass straight through as longs with no range checks here. Any
    /// rejection of their values can only come back through the native status.
    /// </summary>
    public static System.IntPtr unfold(System.IntPtr self, long dimension, long size, long step)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.unfold(self, dimension, size, step, out @out));
        return @out;
    }

    /// <summary>
    /// input_sizes is followed immediately by its length and only then by dim, size and step. This
    /// positional order has to match the native signature, because the arguments are matched by
    /// position and not by name.
    /// </summary>
    public static System.IntPtr unfold_backward(System.IntPtr grad_in, long[] input_sizes, long dim, long size, long step)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.unfold_backward(grad_in, input_sizes, (System.Int64)input_sizes.Length, dim, size, step, out @out));
        return @out;
    }

    /// <summary>
    /// Same argument order and marshalling as unfold, bound to a different native entry.
    /// </summary>
    public static System.IntPtr unfold_copy(System.IntPtr self, long dimension, long size, long step)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.unfold_copy(self, dimension, size, step, out @out));
        return @out;
    }

    /// <summary>
    /// from, to and the generator handle are forwarded unchanged. No ordering check between from
    /// and to is done here, and a zero generator handle is passed through as is.
    /// </summary>
    public static System.IntPtr uniform_(System.IntPtr self, double from, double to, System.IntPtr generator)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.uniform_(self, from, to, generator, out @out));
        return @out;
    }

    /// <summary>
    /// dim is optional. null sends (0, false), while dim = 0 sends (0, true), so only the flag
    /// tells the native side whether a dimension was given. The three out handles are returned as a
    /// named tuple in the fixed order output, inverse_indices, counts.
    /// </summary>
    public static (System.IntPtr output, System.IntPtr inverse_indices, System.IntPtr counts) unique_consecutive(System.IntPtr self, bool return_inverse, bool return_counts, long? dim)
    {
        System.IntPtr output;
        System.IntPtr inverse_indices;
        System.IntPtr counts;
        ScorchException.ThrowIfError(NativeMethods.unique_consecutive(self, return_inverse, return_counts, dim.GetValueOrDefault(), dim.HasValue, out output, out inverse_indices, out counts));
        return (output, inverse_indices, counts);
    }

    /// <summary>
    /// Returns the same three-handle tuple as unique_consecutive, but dim is required, and the
    /// sorted flag sits between dim and return_inverse in the native argument list.
    /// </summary>
    public static (System.IntPtr output, System.IntPtr inverse_indices, System.IntPtr counts) unique_dim(System.IntPtr self, long dim, bool sorted, bool return_inverse, bool return_counts)
    {
        System.IntPtr output;
        System.IntPtr inverse_indices;
        System.IntPtr counts;
        ScorchException.ThrowIfError(NativeMethods.unique_dim(self, dim, sorted, return_inverse, return_counts, out output, out inverse_indices, out counts));
        return (output, inverse_indices, counts);
    }

    /// <summary>
    /// Takes a required dim like unique_dim but has no sorted flag. return_inverse and
    /// return_counts follow dim directly, and the outputs come back in the same tuple order.
    /// </summary>
    public static (System.IntPtr output, System.IntPtr inverse_indices, System.IntPtr counts) unique_dim_consecutive(System.IntPtr self, long dim, bool return_inverse, bool return_counts)
    {
        System.IntPtr output;
        System.IntPtr inverse_indices;
        System.IntPtr counts;
        ScorchException.ThrowIfError(NativeMethods.unique_dim_consecutive(self, dim, return_inverse, return_counts, out output, out inverse_indices, out counts));
        return (output, inverse_indices, counts);
    }

    /// <summary>
    /// chunks and dim are plain longs. The size of the returned array is whatever count the native
    /// call writes to outLen, not something computed from chunks in managed code.
    /// </summary>
    public static System.IntPtr[] unsafe_chunk(System.IntPtr self, long chunks, long dim)
    {
        System.IntPtr outData;
        long outLen;
        ScorchException.ThrowIfError(NativeMethods.unsafe_chunk(self, chunks, dim, out outData, out outLen));
        return ScorchMarshal.ReadHandles(outData, outLen);
    }

    /// <summary>
    /// split_size is a single long here, whereas unsafe_split_with_sizes takes a whole array of
    /// sizes. Both return their pieces through a buffer and count.
    /// </summary>
    public static System.IntPtr[] unsafe_split_Tensor(System.IntPtr self, long split_size, long dim)
    {
        System.IntPtr outData;
        long outLen;
        ScorchException.ThrowIfError(NativeMethods.unsafe_split_Tensor(self, split_size, dim, out outData, out outLen));
        return ScorchMarshal.ReadHandles(outData, outLen);
    }

    /// <summary>
    /// split_sizes = {1, 2, 3} goes out as the array with a count of 3. Its Length is read
    /// unconditionally, so split_sizes must not be null.
    /// </summary>
    public static System.IntPtr[] unsafe_split_with_sizes(System.IntPtr self, long[] split_sizes, long dim)
    {
        System.IntPtr outData;
        long outLen;
        ScorchException.ThrowIfError(NativeMethods.unsafe_split_with_sizes(self, split_sizes, (System.Int64)split_sizes.Length, dim, out outData, out outLen));
        return ScorchMarshal.ReadHandles(outData, outLen);
    }

    /// <summary>
    /// unsqueeze, unsqueeze_ and unsqueeze_copy share one signature and differ only in the native
    /// entry they call. Each returns the handle the native call writes to its out parameter.
    /// </summary>
    public static System.IntPtr unsqueeze(System.IntPtr self, long dim)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.unsqueeze(self, dim, out @out));
        return @out;
    }

    public static System.IntPtr unsqueeze_(System.IntPtr self, long dim)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.unsqueeze_(self, dim, out @out));
        return @out;
    }

    public static System.IntPtr unsqueeze_copy(System.IntPtr self, long dim)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.unsqueeze_copy(self, dim, out @out));
        return @out;
    }

    /// <summary>
    /// Each optional scale becomes two native arguments: scales_h = 2.0 sends (2.0, true) and
    /// scales_h = null sends (0.0, false). output_size is required here, because its Length is read
    /// without a null check.
    /// </summary>
    public static System.IntPtr upsample_bicubic2d(System.IntPtr self, long[] output_size, bool align_corners, double? scales_h, double? scales_w)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_bicubic2d(self, output_size, (System.Int64)output_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out @out));
        return @out;
    }

    public static System.IntPtr upsample_bicubic2d_out(System.IntPtr self, long[] output_size, bool align_corners, double? scales_h, double? scales_w, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.upsample_bicubic2d_out(self, output_size, (System.Int64)output_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, @out, out result));
        return result;
    }

    /// <summary>
    /// Both arrays here may be null, and each null array is sent with a length of 0. For
    /// output_size = null and scale_factors = {2.0, 2.0}, the native call receives (null, 0,
    /// align_corners, scale_factors, 2).
    /// </summary>
    public static System.IntPtr upsample_bicubic2d_vec(System.IntPtr input, long[] output_size, bool align_corners, double[] scale_factors)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_bicubic2d_vec(input, output_size, output_size is null ? 0 : (System.Int64)output_size.Length, align_corners, scale_factors, scale_factors is null ? 0 : (System.Int64)scale_factors.Length, out @out));
        return @out;
    }

    /// <summary>
    /// Two size arrays are sent, each followed by its own length. output_size = {8, 8} and
    /// input_size = {1, 3, 4, 4} become counts of 2 and 4. Neither array is null-guarded.
    /// </summary>
    public static System.IntPtr upsample_bicubic2d_backward(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales_h, double? scales_w)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_bicubic2d_backward(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out @out));
        return @out;
    }

    /// <summary>
    /// grad_input is a caller-supplied handle placed after the last scale pair. The returned handle
    /// is the native out value, kept separate from grad_input.
    /// </summary>
    public static System.IntPtr upsample_bicubic2d_backward_grad_input(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales_h, double? scales_w, System.IntPtr grad_input)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_bicubic2d_backward_grad_input(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, grad_input, out @out));
        return @out;
    }

    /// <summary>
    /// The argument layout is identical to upsample_bicubic2d: the array and its length, then
    /// align_corners, then the height and width value-flag pairs.
    /// </summary>
    public static System.IntPtr upsample_bilinear2d(System.IntPtr self, long[] output_size, bool align_corners, double? scales_h, double? scales_w)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_bilinear2d(self, output_size, (System.Int64)output_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out @out));
        return @out;
    }

    public static System.IntPtr upsample_bilinear2d_out(System.IntPtr self, long[] output_size, bool align_corners, double? scales_h, double? scales_w, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.upsample_bilinear2d_out(self, output_size, (System.Int64)output_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, @out, out result));
        return result;
    }

    /// <summary>
    /// Null arrays become zero lengths here, unlike upsample_bilinear2d, which reads
    /// output_size.Length with no guard.
    /// </summary>
    public static System.IntPtr upsample_bilinear2d_vec(System.IntPtr input, long[] output_size, bool align_corners, double[] scale_factors)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_bilinear2d_vec(input, output_size, output_size is null ? 0 : (System.Int64)output_size.Length, align_corners, scale_factors, scale_factors is null ? 0 : (System.Int64)scale_factors.Length, out @out));
        return @out;
    }

    /// <summary>
    /// Two arrays with their lengths, then align_corners and two scale pairs, the same order as the
    /// bicubic backward wrapper.
    /// </summary>
    public static System.IntPtr upsample_bilinear2d_backward(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales_h, double? scales_w)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_bilinear2d_backward(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out @out));
        return @out;
    }

    public static System.IntPtr upsample_bilinear2d_backward_grad_input(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales_h, double? scales_w, System.IntPtr grad_input)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_bilinear2d_backward_grad_input(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, align_corners, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, grad_input, out @out));
        return @out;
    }

    /// <summary>
    /// Only one optional scale is carried, so a single value-flag pair follows align_corners. For
    /// example, scales = 0.5 sends (0.5, true).
    /// </summary>
    public static System.IntPtr upsample_linear1d(System.IntPtr self, long[] output_size, bool align_corners, double? scales)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_linear1d(self, output_size, (System.Int64)output_size.Length, align_corners, scales.GetValueOrDefault(), scales.HasValue, out @out));
        return @out;
    }

    /// <summary>
    /// Same inputs as upsample_linear1d, plus the destination handle, with a separately returned
    /// result.
    /// </summary>
    public static System.IntPtr upsample_linear1d_out(System.IntPtr self, long[] output_size, bool align_corners, double? scales, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.upsample_linear1d_out(self, output_size, (System.Int64)output_size.Length, align_corners, scales.GetValueOrDefault(), scales.HasValue, @out, out result));
        return result;
    }

    /// <summary>
    /// Either array may be null; each is then sent with a length of 0 instead of throwing.
    /// </summary>
    public static System.IntPtr upsample_linear1d_vec(System.IntPtr input, long[] output_size, bool align_corners, double[] scale_factors)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_linear1d_vec(input, output_size, output_size is null ? 0 : (System.Int64)output_size.Length, align_corners, scale_factors, scale_factors is null ? 0 : (System.Int64)scale_factors.Length, out @out));
        return @out;
    }

    /// <summary>
    /// output_size and input_size each carry their own length. The single scales pair follows
    /// align_corners.
    /// </summary>
    public static System.IntPtr upsample_linear1d_backward(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_linear1d_backward(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, align_corners, scales.GetValueOrDefault(), scales.HasValue, out @out));
        return @out;
    }

    public static System.IntPtr upsample_linear1d_backward_grad_input(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales, System.IntPtr grad_input)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_linear1d_backward_grad_input(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, align_corners, scales.GetValueOrDefault(), scales.HasValue, grad_input, out @out));
        return @out;
    }

    /// <summary>
    /// The nearest variants pass no align_corners flag, so the scales pair follows the size array
    /// and its length directly.
    /// </summary>
    public static System.IntPtr upsample_nearest1d(System.IntPtr self, long[] output_size, double? scales)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest1d(self, output_size, (System.Int64)output_size.Length, scales.GetValueOrDefault(), scales.HasValue, out @out));
        return @out;
    }

    public static System.IntPtr upsample_nearest1d_out(System.IntPtr self, long[] output_size, double? scales, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest1d_out(self, output_size, (System.Int64)output_size.Length, scales.GetValueOrDefault(), scales.HasValue, @out, out result));
        return result;
    }

    /// <summary>
    /// Null-tolerant like the other _vec wrappers: a null output_size or scale_factors is sent with
    /// a count of 0.
    /// </summary>
    public static System.IntPtr upsample_nearest1d_vec(System.IntPtr input, long[] output_size, double[] scale_factors)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest1d_vec(input, output_size, output_size is null ? 0 : (System.Int64)output_size.Length, scale_factors, scale_factors is null ? 0 : (System.Int64)scale_factors.Length, out @out));
        return @out;
    }

    /// <summary>
    /// Two length-prefixed arrays, then one scale pair; neither array is checked for null.
    /// </summary>
    public static System.IntPtr upsample_nearest1d_backward(System.IntPtr grad_output, long[] output_size, long[] input_size, double? scales)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest1d_backward(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, scales.GetValueOrDefault(), scales.HasValue, out @out));
        return @out;
    }

    public static System.IntPtr upsample_nearest1d_backward_grad_input(System.IntPtr grad_output, long[] output_size, long[] input_size, double? scales, System.IntPtr grad_input)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest1d_backward_grad_input(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, scales.GetValueOrDefault(), scales.HasValue, grad_input, out @out));
        return @out;
    }

    /// <summary>
    /// Two value-flag pairs follow, height then width. scales_h = null and scales_w = 1.5 send
    /// (0.0, false, 1.5, true).
    /// </summary>
    public static System.IntPtr upsample_nearest2d(System.IntPtr self, long[] output_size, double? scales_h, double? scales_w)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest2d(self, output_size, (System.Int64)output_size.Length, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out @out));
        return @out;
    }

    /// <summary>
    /// Adds the destination handle after the width pair and returns the native result handle.
    /// </summary>
    public static System.IntPtr upsample_nearest2d_out(System.IntPtr self, long[] output_size, double? scales_h, double? scales_w, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest2d_out(self, output_size, (System.Int64)output_size.Length, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, @out, out result));
        return result;
    }

    public static System.IntPtr upsample_nearest2d_vec(System.IntPtr input, long[] output_size, double[] scale_factors)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest2d_vec(input, output_size, output_size is null ? 0 : (System.Int64)output_size.Length, scale_factors, scale_factors is null ? 0 : (System.Int64)scale_factors.Length, out @out));
        return @out;
    }

    /// <summary>
    /// The arrays and their lengths come first, then the height and width pairs, with no
    /// align_corners flag in between.
    /// </summary>
    public static System.IntPtr upsample_nearest2d_backward(System.IntPtr grad_output, long[] output_size, long[] input_size, double? scales_h, double? scales_w)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest2d_backward(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out @out));
        return @out;
    }

    public static System.IntPtr upsample_nearest2d_backward_grad_input(System.IntPtr grad_output, long[] output_size, long[] input_size, double? scales_h, double? scales_w, System.IntPtr grad_input)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest2d_backward_grad_input(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, grad_input, out @out));
        return @out;
    }

    /// <summary>
    /// Three value-flag pairs follow, in depth, height, width order. scales_d = 2.0 with the other
    /// two null sends (2.0, true, 0.0, false, 0.0, false).
    /// </summary>
    public static System.IntPtr upsample_nearest3d(System.IntPtr self, long[] output_size, double? scales_d, double? scales_h, double? scales_w)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest3d(self, output_size, (System.Int64)output_size.Length, scales_d.GetValueOrDefault(), scales_d.HasValue, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out @out));
        return @out;
    }

    public static System.IntPtr upsample_nearest3d_out(System.IntPtr self, long[] output_size, double? scales_d, double? scales_h, double? scales_w, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest3d_out(self, output_size, (System.Int64)output_size.Length, scales_d.GetValueOrDefault(), scales_d.HasValue, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, @out, out result));
        return result;
    }

    /// <summary>
    /// Like every _vec wrapper in this group, a null array here is sent with a zero length.
    /// </summary>
    public static System.IntPtr upsample_nearest3d_vec(System.IntPtr input, long[] output_size, double[] scale_factors)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest3d_vec(input, output_size, output_size is null ? 0 : (System.Int64)output_size.Length, scale_factors, scale_factors is null ? 0 : (System.Int64)scale_factors.Length, out @out));
        return @out;
    }

    public static System.IntPtr upsample_nearest3d_backward(System.IntPtr grad_output, long[] output_size, long[] input_size, double? scales_d, double? scales_h, double? scales_w)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest3d_backward(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, scales_d.GetValueOrDefault(), scales_d.HasValue, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out @out));
        return @out;
    }

    /// <summary>
    /// grad_input follows all three scale pairs. The returned handle comes from the native out
    /// parameter.
    /// </summary>
    public static System.IntPtr upsample_nearest3d_backward_grad_input(System.IntPtr grad_output, long[] output_size, long[] input_size, double? scales_d, double? scales_h, double? scales_w, System.IntPtr grad_input)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_nearest3d_backward_grad_input(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, scales_d.GetValueOrDefault(), scales_d.HasValue, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, grad_input, out @out));
        return @out;
    }

    /// <summary>
    /// align_corners comes before three scale pairs, so nine arguments sit between self and the out
    /// handle: the array, its length, the flag and six scale values and flags.
    /// </summary>
    public static System.IntPtr upsample_trilinear3d(System.IntPtr self, long[] output_size, bool align_corners, double? scales_d, double? scales_h, double? scales_w)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_trilinear3d(self, output_size, (System.Int64)output_size.Length, align_corners, scales_d.GetValueOrDefault(), scales_d.HasValue, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out @out));
        return @out;
    }

    /// <summary>
    /// Same nine middle arguments as upsample_trilinear3d, followed by the destination handle and
    /// the result out parameter.
    /// </summary>
    public static System.IntPtr upsample_trilinear3d_out(System.IntPtr self, long[] output_size, bool align_corners, double? scales_d, double? scales_h, double? scales_w, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.upsample_trilinear3d_out(self, output_size, (System.Int64)output_size.Length, align_corners, scales_d.GetValueOrDefault(), scales_d.HasValue, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, @out, out result));
        return result;
    }

    public static System.IntPtr upsample_trilinear3d_vec(System.IntPtr input, long[] output_size, bool align_corners, double[] scale_factors)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_trilinear3d_vec(input, output_size, output_size is null ? 0 : (System.Int64)output_size.Length, align_corners, scale_factors, scale_factors is null ? 0 : (System.Int64)scale_factors.Length, out @out));
        return @out;
    }

    /// <summary>
    /// Two length-prefixed arrays, align_corners, then the depth, height and width pairs, in that
    /// order.
    /// </summary>
    public static System.IntPtr upsample_trilinear3d_backward(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales_d, double? scales_h, double? scales_w)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_trilinear3d_backward(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, align_corners, scales_d.GetValueOrDefault(), scales_d.HasValue, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, out @out));
        return @out;
    }

    public static System.IntPtr upsample_trilinear3d_backward_grad_input(System.IntPtr grad_output, long[] output_size, long[] input_size, bool align_corners, double? scales_d, double? scales_h, double? scales_w, System.IntPtr grad_input)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.upsample_trilinear3d_backward_grad_input(grad_output, output_size, (System.Int64)output_size.Length, input_size, (System.Int64)input_size.Length, align_corners, scales_d.GetValueOrDefault(), scales_d.HasValue, scales_h.GetValueOrDefault(), scales_h.HasValue, scales_w.GetValueOrDefault(), scales_w.HasValue, grad_input, out @out));
        return @out;
    }

    /// <summary>
    /// indices is a tensor handle, while sizes is a managed array sent with its length. keepdim
    /// comes after that length, and sizes must not be null.
    /// </summary>
    public static System.IntPtr value_selecting_reduction_backward(System.IntPtr grad, long dim, System.IntPtr indices, long[] sizes, bool keepdim)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.value_selecting_reduction_backward(grad, dim, indices, sizes, (System.Int64)sizes.Length, keepdim, out @out));
        return @out;
    }

    /// <summary>
    /// Takes a single handle with no options and returns the handle from the native out parameter.
    /// values_copy below is the separate copy entry with the same shape.
    /// </summary>
    public static System.IntPtr values(System.IntPtr self)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.values(self, out @out));
        return @out;
    }

    public static System.IntPtr values_copy(System.IntPtr self)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.values_copy(self, out @out));
        return @out;
    }

    /// <summary>
    /// N is optional: N = null sends (0, false) and N = 3 sends (3, true). increasing follows the
    /// flag.
    /// </summary>
    public static System.IntPtr vander(System.IntPtr x, long? N, bool increasing)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.vander(x, N.GetValueOrDefault(), N.HasValue, increasing, out @out));
        return @out;
    }

    /// <summary>
    /// The unbiased flag is the only option; no dim array is passed in this form.
    /// </summary>
    public static System.IntPtr var(System.IntPtr self, bool unbiased)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.var(self, unbiased, out @out));
        return @out;
    }

    /// <summary>
    /// dim may be null and is then sent with a length of 0. correction is a nullable ScorchScalar,
    /// so when it is absent, default(ScorchScalar) goes out with a false flag.
    /// </summary>
    public static System.IntPtr var_correction(System.IntPtr self, long[] dim, ScorchScalar? correction, bool keepdim)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.var_correction(self, dim, dim is null ? 0 : (System.Int64)dim.Length, correction.GetValueOrDefault(), correction.HasValue, keepdim, out @out));
        return @out;
    }

    /// <summary>
    /// Takes the same inputs as var_correction plus a destination handle, and returns the
    /// separately reported result.
    /// </summary>
    public static System.IntPtr var_correction_out(System.IntPtr self, long[] dim, ScorchScalar? correction, bool keepdim, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.var_correction_out(self, dim, dim is null ? 0 : (System.Int64)dim.Length, correction.GetValueOrDefault(), correction.HasValue, keepdim, @out, out result));
        return result;
    }

    /// <summary>
    /// dim = {0, 2} goes out with a count of 2, and dim = null with a count of 0, rather than
    /// throwing.
    /// </summary>
    public static System.IntPtr var_dim(System.IntPtr self, long[] dim, bool unbiased, bool keepdim)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.var_dim(self, dim, dim is null ? 0 : (System.Int64)dim.Length, unbiased, keepdim, out @out));
        return @out;
    }

    public static System.IntPtr var_out(System.IntPtr self, long[] dim, bool unbiased, bool keepdim, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.var_out(self, dim, dim is null ? 0 : (System.Int64)dim.Length, unbiased, keepdim, @out, out result));
        return result;
    }

    /// <summary>
    /// The two outputs arrive through separate out parameters and are returned as a (var, mean)
    /// tuple. The locals can be named var because var is a contextual keyword in C#.
    /// </summary>
    public static (System.IntPtr var, System.IntPtr mean) var_mean(System.IntPtr self, bool unbiased)
    {
        System.IntPtr var;
        System.IntPtr mean;
        ScorchException.ThrowIfError(NativeMethods.var_mean(self, unbiased, out var, out mean));
        return (var, mean);
    }

    /// <summary>
    /// Combines the null-tolerant dim array with the optional correction pair, and returns both
    /// handles as a (var, mean) tuple.
    /// </summary>
    public static (System.IntPtr var, System.IntPtr mean) var_mean_correction(System.IntPtr self, long[] dim, ScorchScalar? correction, bool keepdim)
    {
        System.IntPtr var;
        System.IntPtr mean;
        ScorchException.ThrowIfError(NativeMethods.var_mean_correction(self, dim, dim is null ? 0 : (System.Int64)dim.Length, correction.GetValueOrDefault(), correction.HasValue, keepdim, out var, out mean));
        return (var, mean);
    }

    /// <summary>
    /// The dim array may be null, which sends a length of 0. unbiased and keepdim follow the
    /// length.
    /// </summary>
    public static (System.IntPtr var, System.IntPtr mean) var_mean_dim(System.IntPtr self, long[] dim, bool unbiased, bool keepdim)
    {
        System.IntPtr var;
        System.IntPtr mean;
        ScorchException.ThrowIfError(NativeMethods.var_mean_dim(self, dim, dim is null ? 0 : (System.Int64)dim.Length, unbiased, keepdim, out var, out mean));
        return (var, mean);
    }

    public static System.IntPtr vdot(System.IntPtr self, System.IntPtr other)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.vdot(self, other, out @out));
        return @out;
    }

    /// <summary>
    /// The caller's destination handle follows other. The result out parameter is what gets
    /// returned.
    /// </summary>
    public static System.IntPtr vdot_out(System.IntPtr self, System.IntPtr other, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.vdot_out(self, other, @out, out result));
        return result;
    }

    /// <summary>
    /// size = {2, 6} goes out with a count of 2. size is read without a null check.
    /// </summary>
    public static System.IntPtr view(System.IntPtr self, long[] size)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.view(self, size, (System.Int64)size.Length, out @out));
        return @out;
    }

    /// <summary>
    /// dtype is a ScalarType enum passed by value, and it is the only argument besides the handle.
    /// </summary>
    public static System.IntPtr view_dtype(System.IntPtr self, ScalarType dtype)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.view_dtype(self, dtype, out @out));
        return @out;
    }

    /// <summary>
    /// other is a tensor handle, not an array, so no length accompanies it.
    /// </summary>
    public static System.IntPtr view_as(System.IntPtr self, System.IntPtr other)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.view_as(self, other, out @out));
        return @out;
    }

    /// <summary>
    /// The view_as_complex and view_as_real wrappers and their _copy forms each take only a handle
    /// and return the native out handle.
    /// </summary>
    public static System.IntPtr view_as_complex(System.IntPtr self)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.view_as_complex(self, out @out));
        return @out;
    }

    public static System.IntPtr view_as_complex_copy(System.IntPtr self)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.view_as_complex_copy(self, out @out));
        return @out;
    }

    public static System.IntPtr view_as_real(System.IntPtr self)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.view_as_real(self, out @out));
        return @out;
    }

    public static System.IntPtr view_as_real_copy(System.IntPtr self)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.view_as_real_copy(self, out @out));
        return @out;
    }

    /// <summary>
    /// Marshals like view: the size array plus its length, with no null guard.
    /// </summary>
    public static System.IntPtr view_copy(System.IntPtr self, long[] size)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.view_copy(self, size, (System.Int64)size.Length, out @out));
        return @out;
    }

    public static System.IntPtr view_copy_dtype(System.IntPtr self, ScalarType dtype)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.view_copy_dtype(self, dtype, out @out));
        return @out;
    }

    /// <summary>
    /// indices is required, since its length is read unguarded. The resulting pieces come back as a
    /// buffer and count for ReadHandles.
    /// </summary>
    public static System.IntPtr[] vsplit_array(System.IntPtr self, long[] indices)
    {
        System.IntPtr outData;
        long outLen;
        ScorchException.ThrowIfError(NativeMethods.vsplit_array(self, indices, (System.Int64)indices.Length, out outData, out outLen));
        return ScorchMarshal.ReadHandles(outData, outLen);
    }

    /// <summary>
    /// sections is a single long. The number of returned handles comes from the native count.
    /// </summary>
    public static System.IntPtr[] vsplit_int(System.IntPtr self, long sections)
    {
        System.IntPtr outData;
        long outLen;
        ScorchException.ThrowIfError(NativeMethods.vsplit_int(self, sections, out outData, out outLen));
        return ScorchMarshal.ReadHandles(outData, outLen);
    }

    /// <summary>
    /// Sends the handle array with its count. An empty array sends a count of 0, and any objection
    /// to that comes back through the status.
    /// </summary>
    public static System.IntPtr vstack(System.IntPtr[] tensors)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.vstack(tensors, (System.Int64)tensors.Length, out @out));
        return @out;
    }

    /// <summary>
    /// Like vstack, but with a destination handle, and the separately reported result is returned.
    /// </summary>
    public static System.IntPtr vstack_out(System.IntPtr[] tensors, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.vstack_out(tensors, (System.Int64)tensors.Length, @out, out result));
        return result;
    }

    /// <summary>
    /// The only where form that returns an array: the native side reports a buffer and a count,
    /// which ReadHandles turns into the IntPtr[].
    /// </summary>
    public static System.IntPtr[] where(System.IntPtr condition)
    {
        System.IntPtr outData;
        long outLen;
        ScorchException.ThrowIfError(NativeMethods.where(condition, out outData, out outLen));
        return ScorchMarshal.ReadHandles(outData, outLen);
    }

    /// <summary>
    /// The where overloads differ in which of self and other are ScorchScalar values and which are
    /// tensor handles. Here both are scalars passed by value.
    /// </summary>
    public static System.IntPtr where_Scalar(System.IntPtr condition, ScorchScalar self, ScorchScalar other)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.where_Scalar(condition, self, other, out @out));
        return @out;
    }

    /// <summary>
    /// self is a tensor handle and other a scalar.
    /// </summary>
    public static System.IntPtr where_ScalarOther(System.IntPtr condition, System.IntPtr self, ScorchScalar other)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.where_ScalarOther(condition, self, other, out @out));
        return @out;
    }

    /// <summary>
    /// self is a scalar and other a tensor handle, the reverse of where_ScalarOther.
    /// </summary>
    public static System.IntPtr where_ScalarSelf(System.IntPtr condition, ScorchScalar self, System.IntPtr other)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.where_ScalarSelf(condition, self, other, out @out));
        return @out;
    }

    public static System.IntPtr where_self(System.IntPtr condition, System.IntPtr self, System.IntPtr other)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.where_self(condition, self, other, out @out));
        return @out;
    }

    /// <summary>
    /// Takes three tensor inputs plus a destination, and returns the native result handle.
    /// </summary>
    public static System.IntPtr where_self_out(System.IntPtr condition, System.IntPtr self, System.IntPtr other, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.where_self_out(condition, self, other, @out, out result));
        return result;
    }

    /// <summary>
    /// The xlogy _Out wrappers pass the destination handle last among the inputs and return the
    /// separate result out value. This one takes a scalar other.
    /// </summary>
    public static System.IntPtr xlogy_OutScalar_Other(System.IntPtr self, ScorchScalar other, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.xlogy_OutScalar_Other(self, other, @out, out result));
        return result;
    }

    /// <summary>
    /// Here self is the scalar and other the tensor handle.
    /// </summary>
    public static System.IntPtr xlogy_OutScalar_Self(ScorchScalar self, System.IntPtr other, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.xlogy_OutScalar_Self(self, other, @out, out result));
        return result;
    }

    public static System.IntPtr xlogy_OutTensor(System.IntPtr self, System.IntPtr other, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.xlogy_OutTensor(self, other, @out, out result));
        return result;
    }

    /// <summary>
    /// Each non-out xlogy wrapper returns a single handle from the native out parameter.
    /// </summary>
    public static System.IntPtr xlogy_Scalar_Other(System.IntPtr self, ScorchScalar other)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.xlogy_Scalar_Other(self, other, out @out));
        return @out;
    }

    public static System.IntPtr xlogy_Scalar_Self(ScorchScalar self, System.IntPtr other)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.xlogy_Scalar_Self(self, other, out @out));
        return @out;
    }

    public static System.IntPtr xlogy_Tensor(System.IntPtr self, System.IntPtr other)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.xlogy_Tensor(self, other, out @out));
        return @out;
    }

    /// <summary>
    /// Takes the same arguments as xlogy_Scalar_Other but calls a separate native entry.
    /// </summary>
    public static System.IntPtr xlogy__Scalar_Other(System.IntPtr self, ScorchScalar other)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.xlogy__Scalar_Other(self, other, out @out));
        return @out;
    }

    public static System.IntPtr xlogy__Tensor(System.IntPtr self, System.IntPtr other)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.xlogy__Tensor(self, other, out @out));
        return @out;
    }

    /// <summary>
    /// Takes only the handle and returns the handle the native call writes back.
    /// </summary>
    public static System.IntPtr zero_(System.IntPtr self)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.zero_(self, out @out));
        return @out;
    }

    /// <summary>
    /// Four optional creation settings each become a value-flag pair. With only dtype set, the
    /// native call gets dtype and true, followed by three default values each paired with false.
    /// size is required.
    /// </summary>
    public static System.IntPtr zeros(long[] size, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.zeros(size, (System.Int64)size.Length, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, out @out));
        return @out;
    }

    /// <summary>
    /// size is sent with its length, followed by the destination handle, and the separate result is
    /// returned.
    /// </summary>
    public static System.IntPtr zeros_out(long[] size, System.IntPtr @out)
    {
        System.IntPtr result;
        ScorchException.ThrowIfError(NativeMethods.zeros_out(size, (System.Int64)size.Length, @out, out result));
        return result;
    }

    /// <summary>
    /// Five optional pairs, with memory_format last. pin_memory = false sends (false, true), which
    /// differs from null, which sends (false, false), so the flag is what marks an explicit choice.
    /// </summary>
    public static System.IntPtr zeros_like(System.IntPtr self, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory, MemoryFormat? memory_format)
    {
        System.IntPtr @out;
        ScorchException.ThrowIfError(NativeMethods.zeros_like(self, dtype.GetValueOrDefault(), dtype.HasValue, layout.GetValueOrDefault(), layout.HasValue, device.GetValueOrDefault(), device.HasValue, pin_memory.GetValueOrDefault(), pin_memory.HasValue, memory_format.GetValueOrDefault(), memory_format.HasValue, out @out));
        return @out;
    }
}
