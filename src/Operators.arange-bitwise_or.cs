namespace Scorch.Bindings;
public static partial class Operators
{
    /// <summary>aten::arange(Scalar end, int? dtype = None, int? layout = None, Device? device = None, bool? pin_memory = None) -> Tensor</summary>
    public static nint arange(ScorchScalar end, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // Each optional argument crosses as two values: the value, or the type's default when
        // null, plus a flag that is true only when the caller supplied it. The flag is what marks
        // "None". For example, dtype = null sends default(ScalarType) and false, so the zero value
        // is never read as a chosen dtype.
        var result = NativeMethods.arange(end, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var out_result);
        // The error check comes before the handle is returned. On failure out_result is not a
        // tensor the caller should use, so this wrapper never hands it back.
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arange.out(Scalar end, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint arange_out(ScorchScalar end, nint @out)
    {
        // In the out variants the result is written into @out. Per the schema's Tensor(a!), the
        // returned handle refers to that tensor, not to a new allocation.
        var result = NativeMethods.arange_out(end, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arange.start(Scalar start, Scalar end, *, int? dtype = None, int? layout = None, Device? device = None, bool? pin_memory = None) -> Tensor</summary>
    public static nint arange_start(ScorchScalar start, ScorchScalar end, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // start and end are both required. The step is fixed by this overload; use
        // arange_start_step to supply one.
        var result = NativeMethods.arange_start(start, end, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arange.start_out(Scalar start, Scalar end, Scalar step=1, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint arange_start_out(ScorchScalar start, ScorchScalar end, ScorchScalar step, nint @out)
    {
        // step has no default in this wrapper, even though the schema lists step=1, so the caller
        // must pass it.
        var result = NativeMethods.arange_start_out(start, end, step, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arange.start_step(Scalar start, Scalar end, Scalar step=1, *, int? dtype = None, int? layout = None, Device? device = None, bool? pin_memory = None) -> Tensor</summary>
    public static nint arange_start_step(ScorchScalar start, ScorchScalar end, ScorchScalar step, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        var result = NativeMethods.arange_start_step(start, end, step, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arccos(Tensor self) -> Tensor</summary>
    public static nint arccos(nint self)
    {
        var result = NativeMethods.arccos(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arccos.out(Tensor self, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint arccos_out(nint self, nint @out)
    {
        var result = NativeMethods.arccos_out(self, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arccos_(Tensor(a!) self) -> Tensor(a!)</summary>
    public static nint arccos_(nint self)
    {
        // Trailing-underscore methods modify self in place, and the returned handle refers to
        // self.
        var result = NativeMethods.arccos_(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arccosh(Tensor self) -> Tensor</summary>
    public static nint arccosh(nint self)
    {
        var result = NativeMethods.arccosh(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arccosh.out(Tensor self, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint arccosh_out(nint self, nint @out)
    {
        var result = NativeMethods.arccosh_out(self, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arccosh_(Tensor(a!) self) -> Tensor(a!)</summary>
    public static nint arccosh_(nint self)
    {
        var result = NativeMethods.arccosh_(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arcsin(Tensor self) -> Tensor</summary>
    public static nint arcsin(nint self)
    {
        var result = NativeMethods.arcsin(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arcsin.out(Tensor self, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint arcsin_out(nint self, nint @out)
    {
        var result = NativeMethods.arcsin_out(self, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arcsin_(Tensor(a!) self) -> Tensor(a!)</summary>
    public static nint arcsin_(nint self)
    {
        var result = NativeMethods.arcsin_(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arcsinh(Tensor self) -> Tensor</summary>
    public static nint arcsinh(nint self)
    {
        var result = NativeMethods.arcsinh(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arcsinh.out(Tensor self, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint arcsinh_out(nint self, nint @out)
    {
        var result = NativeMethods.arcsinh_out(self, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arcsinh_(Tensor(a!) self) -> Tensor(a!)</summary>
    public static nint arcsinh_(nint self)
    {
        var result = NativeMethods.arcsinh_(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arctan(Tensor self) -> Tensor</summary>
    public static nint arctan(nint self)
    {
        var result = NativeMethods.arctan(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arctan.out(Tensor self, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint arctan_out(nint self, nint @out)
    {
        var result = NativeMethods.arctan_out(self, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arctan2(Tensor self, Tensor other) -> Tensor</summary>
    public static nint arctan2(nint self, nint other)
    {
        var result = NativeMethods.arctan2(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arctan2.out(Tensor self, Tensor other, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint arctan2_out(nint self, nint other, nint @out)
    {
        var result = NativeMethods.arctan2_out(self, other, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arctan2_(Tensor(a!) self, Tensor other) -> Tensor(a!)</summary>
    public static nint arctan2_(nint self, nint other)
    {
        var result = NativeMethods.arctan2_(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arctan_(Tensor(a!) self) -> Tensor(a!)</summary>
    public static nint arctan_(nint self)
    {
        var result = NativeMethods.arctan_(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arctanh(Tensor self) -> Tensor</summary>
    public static nint arctanh(nint self)
    {
        var result = NativeMethods.arctanh(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arctanh.out(Tensor self, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint arctanh_out(nint self, nint @out)
    {
        var result = NativeMethods.arctanh_out(self, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::arctanh_(Tensor(a!) self) -> Tensor(a!)</summary>
    public static nint arctanh_(nint self)
    {
        var result = NativeMethods.arctanh_(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::argmax(Tensor self, int? dim=None, bool keepdim=False) -> Tensor</summary>
    public static nint argmax(nint self, long? dim, bool keepdim)
    {
        // dim = null means reduce over all elements, which gives a single index into the flattened
        // tensor. A supplied dim sends its value with a true flag, so a caller-supplied dim of 0
        // stays distinct from None.
        var result = NativeMethods.argmax(self, dim ?? default, dim != null, keepdim, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::argmax.out(Tensor self, int? dim=None, bool keepdim=False, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint argmax_out(nint self, long? dim, bool keepdim, nint @out)
    {
        var result = NativeMethods.argmax_out(self, dim ?? default, dim != null, keepdim, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::argmin(Tensor self, int? dim=None, bool keepdim=False) -> Tensor</summary>
    public static nint argmin(nint self, long? dim, bool keepdim)
    {
        var result = NativeMethods.argmin(self, dim ?? default, dim != null, keepdim, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::argmin.out(Tensor self, int? dim=None, bool keepdim=False, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint argmin_out(nint self, long? dim, bool keepdim, nint @out)
    {
        var result = NativeMethods.argmin_out(self, dim ?? default, dim != null, keepdim, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::argsort(Tensor self, int dim=-1, bool descending=False) -> Tensor</summary>
    public static nint argsort(nint self, long dim, bool descending)
    {
        // dim is not nullable here. The schema default -1 (last dimension) is not applied by this
        // wrapper, so the caller must pass it explicitly.
        var result = NativeMethods.argsort(self, dim, descending, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::argsort.stable(Tensor self, *, bool stable, int dim=-1, bool descending=False) -> Tensor</summary>
    public static nint argsort_stable(nint self, bool stable, long dim, bool descending)
    {
        // stable is a required keyword in this overload, and it controls whether equal elements
        // keep their original relative order.
        var result = NativeMethods.argsort_stable(self, stable, dim, descending, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::argsort.stable_out(Tensor self, *, bool stable, int dim=-1, bool descending=False, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint argsort_stable_out(nint self, bool stable, long dim, bool descending, nint @out)
    {
        var result = NativeMethods.argsort_stable_out(self, stable, dim, descending, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::argwhere(Tensor self) -> Tensor</summary>
    public static nint argwhere(nint self)
    {
        var result = NativeMethods.argwhere(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::as_strided(Tensor(a) self, SymInt[] size, SymInt[] stride, SymInt? storage_offset=None) -> Tensor(a)</summary>
    public static nint as_strided(nint self, long[] size, long[] stride, long? storage_offset)
    {
        // size and stride each cross with an explicit length, and nothing here checks that the two
        // lengths match. For example, size [2, 3] with stride [3, 1] sends lengths 2 and 2; any
        // mismatch is left to the native call to reject. A null array throws on .Length before the
        // native call is made.
        var result = NativeMethods.as_strided(self, size, size.Length, stride, stride.Length, storage_offset ?? default, storage_offset != null, out var out_result);
        // If the strided view fails, the exception surfaces here and no view handle is returned.
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::as_strided_(Tensor(a!) self, SymInt[] size, SymInt[] stride, SymInt? storage_offset=None) -> Tensor(a!)</summary>
    public static nint as_strided_(nint self, long[] size, long[] stride, long? storage_offset)
    {
        // This is the in-place form, so the native call reinterprets self's own geometry. The
        // returned handle refers to that same tensor, as Tensor(a!) in the schema states.
        var result = NativeMethods.as_strided_(self, size, size.Length, stride, stride.Length, storage_offset ?? default, storage_offset != null, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::as_strided_copy(Tensor self, SymInt[] size, SymInt[] stride, SymInt? storage_offset=None) -> Tensor</summary>
    public static nint as_strided_copy(nint self, long[] size, long[] stride, long? storage_offset)
    {
        var result = NativeMethods.as_strided_copy(self, size, size.Length, stride, stride.Length, storage_offset ?? default, storage_offset != null, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::as_strided_scatter(Tensor self, Tensor src, SymInt[] size, SymInt[] stride, SymInt? storage_offset=None) -> Tensor</summary>
    public static nint as_strided_scatter(nint self, nint src, long[] size, long[] stride, long? storage_offset)
    {
        // src is written through the view described by size, stride and storage_offset. A null
        // storage_offset sends 0 with a false flag, so the native default offset applies rather
        // than a literal zero.
        var result = NativeMethods.as_strided_scatter(self, src, size, size.Length, stride, stride.Length, storage_offset ?? default, storage_offset != null, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::asin(Tensor self) -> Tensor</summary>
    public static nint asin(nint self)
    {
        var result = NativeMethods.asin(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::asin.out(Tensor self, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint asin_out(nint self, nint @out)
    {
        var result = NativeMethods.asin_out(self, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::asin_(Tensor(a!) self) -> Tensor(a!)</summary>
    public static nint asin_(nint self)
    {
        var result = NativeMethods.asin_(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::asinh(Tensor self) -> Tensor</summary>
    public static nint asinh(nint self)
    {
        var result = NativeMethods.asinh(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::asinh.out(Tensor self, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint asinh_out(nint self, nint @out)
    {
        var result = NativeMethods.asinh_out(self, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::asinh_(Tensor(a!) self) -> Tensor(a!)</summary>
    public static nint asinh_(nint self)
    {
        var result = NativeMethods.asinh_(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::atan(Tensor self) -> Tensor</summary>
    public static nint atan(nint self)
    {
        var result = NativeMethods.atan(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::atan.out(Tensor self, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint atan_out(nint self, nint @out)
    {
        var result = NativeMethods.atan_out(self, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::atan2(Tensor self, Tensor other) -> Tensor</summary>
    public static nint atan2(nint self, nint other)
    {
        var result = NativeMethods.atan2(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::atan2.out(Tensor self, Tensor other, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint atan2_out(nint self, nint other, nint @out)
    {
        var result = NativeMethods.atan2_out(self, other, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::atan2_(Tensor(a!) self, Tensor other) -> Tensor(a!)</summary>
    public static nint atan2_(nint self, nint other)
    {
        var result = NativeMethods.atan2_(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::atan_(Tensor(a!) self) -> Tensor(a!)</summary>
    public static nint atan_(nint self)
    {
        var result = NativeMethods.atan_(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::atanh(Tensor self) -> Tensor</summary>
    public static nint atanh(nint self)
    {
        var result = NativeMethods.atanh(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::atanh.out(Tensor self, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint atanh_out(nint self, nint @out)
    {
        var result = NativeMethods.atanh_out(self, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::atanh_(Tensor(a!) self) -> Tensor(a!)</summary>
    public static nint atanh_(nint self)
    {
        var result = NativeMethods.atanh_(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::atleast_1d(Tensor self) -> Tensor</summary>
    public static nint atleast_1d(nint self)
    {
        var result = NativeMethods.atleast_1d(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::atleast_1d.Sequence(Tensor[] tensors) -> Tensor[]</summary>
    public static nint[] atleast_1d_Sequence(nint[] tensors)
    {
        // The native side receives the handle array and its count. An empty array sends length 0,
        // and the result then depends only on what the native call returns.
        var result = NativeMethods.atleast_1d_Sequence(tensors, tensors.Length, out var out_handles_ptr, out var out_handles_len);
        ScorchException.ThrowIfError(result);
        // The handles are read only after the error check, so a failed call never has its pointer
        // and length read. The resulting array length is exactly out_handles_len.
        return ScorchMarshal.ReadHandles(out_handles_ptr, out_handles_len);
    }
    /// <summary>aten::atleast_2d(Tensor self) -> Tensor</summary>
    public static nint atleast_2d(nint self)
    {
        var result = NativeMethods.atleast_2d(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::atleast_2d.Sequence(Tensor[] tensors) -> Tensor[]</summary>
    public static nint[] atleast_2d_Sequence(nint[] tensors)
    {
        // Same contract as atleast_1d_Sequence: the input handles and their count go in, and a
        // pointer plus length come back.
        var result = NativeMethods.atleast_2d_Sequence(tensors, tensors.Length, out var out_handles_ptr, out var out_handles_len);
        ScorchException.ThrowIfError(result);
        return ScorchMarshal.ReadHandles(out_handles_ptr, out_handles_len);
    }
    /// <summary>aten::atleast_3d(Tensor self) -> Tensor</summary>
    public static nint atleast_3d(nint self)
    {
        var result = NativeMethods.atleast_3d(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::atleast_3d.Sequence(Tensor[] tensors) -> Tensor[]</summary>
    public static nint[] atleast_3d_Sequence(nint[] tensors)
    {
        // Same contract as atleast_1d_Sequence: the input handles and their count go in, and a
        // pointer plus length come back.
        var result = NativeMethods.atleast_3d_Sequence(tensors, tensors.Length, out var out_handles_ptr, out var out_handles_len);
        ScorchException.ThrowIfError(result);
        return ScorchMarshal.ReadHandles(out_handles_ptr, out_handles_len);
    }
    /// <summary>aten::avg_pool1d(Tensor self, int[1] kernel_size, int[1] stride=[], int[1] padding=0, bool ceil_mode=False, bool count_include_pad=True) -> Tensor</summary>
    public static nint avg_pool1d(nint self, long[] kernel_size, long[] stride, long[] padding, bool ceil_mode, bool count_include_pad)
    {
        // The schema defaults such as stride=[] and padding=0 are not applied here. The caller
        // must pass every array; an empty stride array sends length 0, and the schema uses that to
        // mean its default. A null array throws before the native call.
        var result = NativeMethods.avg_pool1d(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, ceil_mode, count_include_pad, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::avg_pool2d(Tensor self, int[2] kernel_size, int[2] stride=[], int[2] padding=0, bool ceil_mode=False, bool count_include_pad=True, *, int? divisor_override=None) -> Tensor</summary>
    public static nint avg_pool2d(nint self, long[] kernel_size, long[] stride, long[] padding, bool ceil_mode, bool count_include_pad, long? divisor_override)
    {
        // divisor_override follows the value-plus-flag rule. Null sends 0 with false, so the
        // native side uses the normal pooling divisor rather than dividing by zero.
        var result = NativeMethods.avg_pool2d(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, ceil_mode, count_include_pad, divisor_override ?? default, divisor_override != null, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::avg_pool2d.out(Tensor self, int[2] kernel_size, int[2] stride=[], int[2] padding=0, bool ceil_mode=False, bool count_include_pad=True, *, int? divisor_override=None, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint avg_pool2d_out(nint self, long[] kernel_size, long[] stride, long[] padding, bool ceil_mode, bool count_include_pad, long? divisor_override, nint @out)
    {
        var result = NativeMethods.avg_pool2d_out(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, ceil_mode, count_include_pad, divisor_override ?? default, divisor_override != null, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::avg_pool2d_backward(Tensor grad_output, Tensor self, int[2] kernel_size, int[2] stride, int[2] padding, bool ceil_mode, bool count_include_pad, int? divisor_override) -> Tensor</summary>
    public static nint avg_pool2d_backward(nint grad_output, nint self, long[] kernel_size, long[] stride, long[] padding, bool ceil_mode, bool count_include_pad, long? divisor_override)
    {
        // The backward pass takes the same pooling geometry as the forward call. kernel_size,
        // stride, padding, ceil_mode and count_include_pad must match the forward values for the
        // gradient to correspond.
        var result = NativeMethods.avg_pool2d_backward(grad_output, self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, ceil_mode, count_include_pad, divisor_override ?? default, divisor_override != null, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::avg_pool2d_backward.grad_input(Tensor grad_output, Tensor self, int[2] kernel_size, int[2] stride, int[2] padding, bool ceil_mode, bool count_include_pad, int? divisor_override, *, Tensor(a!) grad_input) -> Tensor(a!)</summary>
    public static nint avg_pool2d_backward_grad_input(nint grad_output, nint self, long[] kernel_size, long[] stride, long[] padding, bool ceil_mode, bool count_include_pad, long? divisor_override, nint grad_input)
    {
        // grad_input is the destination, so the returned handle refers to that same tensor
        // (Tensor(a!)).
        var result = NativeMethods.avg_pool2d_backward_grad_input(grad_output, self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, ceil_mode, count_include_pad, divisor_override ?? default, divisor_override != null, grad_input, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::avg_pool3d(Tensor self, int[3] kernel_size, int[3] stride=[], int[3] padding=0, bool ceil_mode=False, bool count_include_pad=True, int? divisor_override=None) -> Tensor</summary>
    public static nint avg_pool3d(nint self, long[] kernel_size, long[] stride, long[] padding, bool ceil_mode, bool count_include_pad, long? divisor_override)
    {
        var result = NativeMethods.avg_pool3d(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, ceil_mode, count_include_pad, divisor_override ?? default, divisor_override != null, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::avg_pool3d.out(Tensor self, int[3] kernel_size, int[3] stride=[], int[3] padding=0, bool ceil_mode=False, bool count_include_pad=True, int? divisor_override=None, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint avg_pool3d_out(nint self, long[] kernel_size, long[] stride, long[] padding, bool ceil_mode, bool count_include_pad, long? divisor_override, nint @out)
    {
        var result = NativeMethods.avg_pool3d_out(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, ceil_mode, count_include_pad, divisor_override ?? default, divisor_override != null, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::avg_pool3d_backward(Tensor grad_output, Tensor self, int[3] kernel_size, int[3] stride, int[3] padding, bool ceil_mode, bool count_include_pad, int? divisor_override) -> Tensor</summary>
    public static nint avg_pool3d_backward(nint grad_output, nint self, long[] kernel_size, long[] stride, long[] padding, bool ceil_mode, bool count_include_pad, long? divisor_override)
    {
        // The backward pass takes the same pooling geometry as the forward call, as in the 2-D
        // form.
        var result = NativeMethods.avg_pool3d_backward(grad_output, self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, ceil_mode, count_include_pad, divisor_override ?? default, divisor_override != null, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::avg_pool3d_backward.grad_input(Tensor grad_output, Tensor self, int[3] kernel_size, int[3] stride, int[3] padding, bool ceil_mode, bool count_include_pad, int? divisor_override, *, Tensor(a!) grad_input) -> Tensor(a!)</summary>
    public static nint avg_pool3d_backward_grad_input(nint grad_output, nint self, long[] kernel_size, long[] stride, long[] padding, bool ceil_mode, bool count_include_pad, long? divisor_override, nint grad_input)
    {
        var result = NativeMethods.avg_pool3d_backward_grad_input(grad_output, self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, ceil_mode, count_include_pad, divisor_override ?? default, divisor_override != null, grad_input, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::baddbmm(Tensor self, Tensor batch1, Tensor batch2, *, Scalar beta=1, Scalar alpha=1) -> Tensor</summary>
    public static nint baddbmm(nint self, nint batch1, nint batch2, ScorchScalar beta, ScorchScalar alpha)
    {
        // The Scalar defaults beta=1 and alpha=1 from the schema are not filled in here, and
        // callers must pass them. For example, beta 0 and alpha 1 give just the batched product.
        var result = NativeMethods.baddbmm(self, batch1, batch2, beta, alpha, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::baddbmm.dtype(Tensor self, Tensor batch1, Tensor batch2, ScalarType out_dtype, *, Scalar beta=1, Scalar alpha=1) -> Tensor</summary>
    public static nint baddbmm_dtype(nint self, nint batch1, nint batch2, ScalarType out_dtype, ScorchScalar beta, ScorchScalar alpha)
    {
        // out_dtype is required in this overload and sets the element type of the result,
        // independent of the inputs' type.
        var result = NativeMethods.baddbmm_dtype(self, batch1, batch2, out_dtype, beta, alpha, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::baddbmm.dtype_out(Tensor self, Tensor batch1, Tensor batch2, ScalarType out_dtype, *, Scalar beta=1, Scalar alpha=1, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint baddbmm_dtype_out(nint self, nint batch1, nint batch2, ScalarType out_dtype, ScorchScalar beta, ScorchScalar alpha, nint @out)
    {
        var result = NativeMethods.baddbmm_dtype_out(self, batch1, batch2, out_dtype, beta, alpha, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::baddbmm.out(Tensor self, Tensor batch1, Tensor batch2, *, Scalar beta=1, Scalar alpha=1, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint baddbmm_out(nint self, nint batch1, nint batch2, ScorchScalar beta, ScorchScalar alpha, nint @out)
    {
        var result = NativeMethods.baddbmm_out(self, batch1, batch2, beta, alpha, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::baddbmm_(Tensor(a!) self, Tensor batch1, Tensor batch2, *, Scalar beta=1, Scalar alpha=1) -> Tensor(a!)</summary>
    public static nint baddbmm_(nint self, nint batch1, nint batch2, ScorchScalar beta, ScorchScalar alpha)
    {
        var result = NativeMethods.baddbmm_(self, batch1, batch2, beta, alpha, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bartlett_window(int window_length, *, int? dtype=None, int? layout=None, Device? device=None, bool? pin_memory=None) -> Tensor</summary>
    public static nint bartlett_window(long window_length, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // window_length is passed unchanged. The optional tensor options follow the
        // value-plus-flag rule.
        var result = NativeMethods.bartlett_window(window_length, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bartlett_window.periodic(int window_length, bool periodic, *, int? dtype=None, int? layout=None, Device? device=None, bool? pin_memory=None) -> Tensor</summary>
    public static nint bartlett_window_periodic(long window_length, bool periodic, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // periodic selects the periodic form of the window instead of the symmetric form.
        var result = NativeMethods.bartlett_window_periodic(window_length, periodic, dtype ?? default, dtype != null, layout ?? default, layout != null, device ?? default, device != null, pin_memory ?? default, pin_memory != null, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::batch_norm(Tensor input, Tensor? weight, Tensor? bias, Tensor? running_mean, Tensor? running_var, bool training, float momentum, float eps, bool cudnn_enabled) -> Tensor</summary>
    public static nint batch_norm(nint input, nint weight, nint bias, nint running_mean, nint running_var, bool training, double momentum, double eps, bool cudnn_enabled)
    {
        // Optional tensors in the schema (weight, bias, running_mean, running_var) cross as plain
        // handles with no presence flag. Absence must therefore be encoded in the handle value the
        // caller passes.
        var result = NativeMethods.batch_norm(input, weight, bias, running_mean, running_var, training, momentum, eps, cudnn_enabled, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::batch_norm_backward(Tensor grad_out, Tensor input, Tensor? weight, Tensor? running_mean, Tensor? running_var, Tensor? save_mean, Tensor? save_var, bool update, float eps, bool[3] output_mask, Tensor reserve) -> (Tensor, Tensor, Tensor)</summary>
    public static (nint, nint, nint) batch_norm_backward(nint grad_out, nint input, nint weight, nint running_mean, nint running_var, nint save_mean, nint save_var, bool update, double eps, bool[] output_mask, nint reserve)
    {
        // output_mask crosses with its length. The schema declares bool[3], one flag per returned
        // gradient in tuple order, but the wrapper does not enforce the length of 3.
        var result = NativeMethods.batch_norm_backward(grad_out, input, weight, running_mean, running_var, save_mean, save_var, update, eps, output_mask, output_mask.Length, reserve, out var out_result_0, out var out_result_1, out var out_result_2);
        ScorchException.ThrowIfError(result);
        // The tuple order matches the native out parameters, so item 1 is out_result_0. On failure
        // the exception above prevents any of the three from being returned.
        return (out_result_0, out_result_1, out_result_2);
    }
    /// <summary>aten::batch_norm_backward_elemt(Tensor grad_out, Tensor input, Tensor mean, Tensor invstd, Tensor? weight, Tensor sum_dy, Tensor sum_dy_xmu, Tensor count) -> Tensor</summary>
    public static nint batch_norm_backward_elemt(nint grad_out, nint input, nint mean, nint invstd, nint weight, nint sum_dy, nint sum_dy_xmu, nint count)
    {
        var result = NativeMethods.batch_norm_backward_elemt(grad_out, input, mean, invstd, weight, sum_dy, sum_dy_xmu, count, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::batch_norm_backward_reduce(Tensor grad_out, Tensor input, Tensor mean, Tensor invstd, Tensor? weight, bool input_g, bool weight_g, bool bias_g) -> (Tensor, Tensor, Tensor, Tensor)</summary>
    public static (nint, nint, nint, nint) batch_norm_backward_reduce(nint grad_out, nint input, nint mean, nint invstd, nint weight, bool input_g, bool weight_g, bool bias_g)
    {
        // The four results come back in native out-parameter order. input_g, weight_g and bias_g
        // select which gradient-related outputs are computed.
        var result = NativeMethods.batch_norm_backward_reduce(grad_out, input, mean, invstd, weight, input_g, weight_g, bias_g, out var out_result_0, out var out_result_1, out var out_result_2, out var out_result_3);
        ScorchException.ThrowIfError(result);
        return (out_result_0, out_result_1, out_result_2, out_result_3);
    }
    /// <summary>aten::batch_norm_elemt(Tensor input, Tensor? weight, Tensor? bias, Tensor mean, Tensor invstd, float eps) -> Tensor</summary>
    public static nint batch_norm_elemt(nint input, nint weight, nint bias, nint mean, nint invstd, double eps)
    {
        // eps is a double here and maps to the schema's float, which denotes double precision in
        // the library.
        var result = NativeMethods.batch_norm_elemt(input, weight, bias, mean, invstd, eps, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::batch_norm_elemt.out(Tensor input, Tensor? weight, Tensor? bias, Tensor mean, Tensor invstd, float eps, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint batch_norm_elemt_out(nint input, nint weight, nint bias, nint mean, nint invstd, double eps, nint @out)
    {
        var result = NativeMethods.batch_norm_elemt_out(input, weight, bias, mean, invstd, eps, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::batch_norm_gather_stats(Tensor input, Tensor mean, Tensor invstd, Tensor? running_mean, Tensor? running_var, float momentum, float eps, int count) -> (Tensor, Tensor)</summary>
    public static (nint, nint) batch_norm_gather_stats(nint input, nint mean, nint invstd, nint running_mean, nint running_var, double momentum, double eps, long count)
    {
        // count is a single integer here. The _with_counts overload below takes a tensor of
        // per-input counts instead.
        var result = NativeMethods.batch_norm_gather_stats(input, mean, invstd, running_mean, running_var, momentum, eps, count, out var out_result_0, out var out_result_1);
        ScorchException.ThrowIfError(result);
        return (out_result_0, out_result_1);
    }
    /// <summary>aten::batch_norm_gather_stats_with_counts(Tensor input, Tensor mean, Tensor invstd, Tensor? running_mean, Tensor? running_var, float momentum, float eps, Tensor counts) -> (Tensor, Tensor)</summary>
    public static (nint, nint) batch_norm_gather_stats_with_counts(nint input, nint mean, nint invstd, nint running_mean, nint running_var, double momentum, double eps, nint counts)
    {
        var result = NativeMethods.batch_norm_gather_stats_with_counts(input, mean, invstd, running_mean, running_var, momentum, eps, counts, out var out_result_0, out var out_result_1);
        ScorchException.ThrowIfError(result);
        return (out_result_0, out_result_1);
    }
    /// <summary>aten::batch_norm_stats(Tensor input, float eps) -> (Tensor, Tensor)</summary>
    public static (nint, nint) batch_norm_stats(nint input, double eps)
    {
        // Returns a pair of tensors in native order: first item 0, then item 1.
        var result = NativeMethods.batch_norm_stats(input, eps, out var out_result_0, out var out_result_1);
        ScorchException.ThrowIfError(result);
        return (out_result_0, out_result_1);
    }
    /// <summary>aten::batch_norm_update_stats(Tensor input, Tensor? running_mean, Tensor? running_var, float momentum) -> (Tensor, Tensor)</summary>
    public static (nint, nint) batch_norm_update_stats(nint input, nint running_mean, nint running_var, double momentum)
    {
        // running_mean and running_var are optional tensor handles, and momentum is passed
        // unchanged.
        var result = NativeMethods.batch_norm_update_stats(input, running_mean, running_var, momentum, out var out_result_0, out var out_result_1);
        ScorchException.ThrowIfError(result);
        return (out_result_0, out_result_1);
    }
    /// <summary>aten::bernoulli(Tensor self, *, Generator? generator=None) -> Tensor</summary>
    public static nint bernoulli(nint self, nint generator)
    {
        // generator is a raw handle with no presence flag. Choosing the default generator depends
        // on the handle value the caller supplies.
        var result = NativeMethods.bernoulli(self, generator, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bernoulli.out(Tensor self, *, Generator? generator=None, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint bernoulli_out(nint self, nint generator, nint @out)
    {
        var result = NativeMethods.bernoulli_out(self, generator, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bernoulli.p(Tensor self, float p, *, Generator? generator=None) -> Tensor</summary>
    public static nint bernoulli_p(nint self, double p, nint generator)
    {
        var result = NativeMethods.bernoulli_p(self, p, generator, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bernoulli_.Tensor(Tensor(a!) self, Tensor p, *, Generator? generator=None) -> Tensor(a!)</summary>
    public static nint bernoulli__Tensor(nint self, nint p, nint generator)
    {
        // This call fills self in place with samples whose probabilities come from the tensor p.
        var result = NativeMethods.bernoulli__Tensor(self, p, generator, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bernoulli_.float(Tensor(a!) self, float p=0.5, *, Generator? generator=None) -> Tensor(a!)</summary>
    public static nint bernoulli__float(nint self, double p, nint generator)
    {
        // The schema default p=0.5 is not applied here, so the caller must pass p.
        var result = NativeMethods.bernoulli__float(self, p, generator, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bilinear(Tensor input1, Tensor input2, Tensor weight, Tensor? bias=None) -> Tensor</summary>
    public static nint bilinear(nint input1, nint input2, nint weight, nint bias)
    {
        var result = NativeMethods.bilinear(input1, input2, weight, bias, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::binary_cross_entropy(Tensor self, Tensor target, Tensor? weight=None, int reduction=Mean) -> Tensor</summary>
    public static nint binary_cross_entropy(nint self, nint target, nint weight, long reduction)
    {
        // reduction is passed as the library's integer code. The schema default Mean is not filled
        // in by this wrapper.
        var result = NativeMethods.binary_cross_entropy(self, target, weight, reduction, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::binary_cross_entropy.out(Tensor self, Tensor target, Tensor? weight=None, int reduction=Mean, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint binary_cross_entropy_out(nint self, nint target, nint weight, long reduction, nint @out)
    {
        var result = NativeMethods.binary_cross_entropy_out(self, target, weight, reduction, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::binary_cross_entropy_backward(Tensor grad_output, Tensor self, Tensor target, Tensor? weight=None, int reduction=Mean) -> Tensor</summary>
    public static nint binary_cross_entropy_backward(nint grad_output, nint self, nint target, nint weight, long reduction)
    {
        var result = NativeMethods.binary_cross_entropy_backward(grad_output, self, target, weight, reduction, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::binary_cross_entropy_backward.grad_input(Tensor grad_output, Tensor self, Tensor target, Tensor? weight=None, int reduction=Mean, *, Tensor(a!) grad_input) -> Tensor(a!)</summary>
    public static nint binary_cross_entropy_backward_grad_input(nint grad_output, nint self, nint target, nint weight, long reduction, nint grad_input)
    {
        var result = NativeMethods.binary_cross_entropy_backward_grad_input(grad_output, self, target, weight, reduction, grad_input, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::binary_cross_entropy_with_logits(Tensor self, Tensor target, Tensor? weight=None, Tensor? pos_weight=None, int reduction=Mean) -> Tensor</summary>
    public static nint binary_cross_entropy_with_logits(nint self, nint target, nint weight, nint pos_weight, long reduction)
    {
        // weight and pos_weight are optional tensors passed as raw handles. As with batch_norm,
        // absence is encoded only in the handle value.
        var result = NativeMethods.binary_cross_entropy_with_logits(self, target, weight, pos_weight, reduction, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bincount(Tensor self, Tensor? weights=None, int minlength=0) -> Tensor</summary>
    public static nint bincount(nint self, nint weights, long minlength)
    {
        // minlength 0 lets the output length follow the largest value in self. A larger minlength
        // pads the result to at least that many bins.
        var result = NativeMethods.bincount(self, weights, minlength, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::binomial(Tensor count, Tensor prob, Generator? generator=None) -> Tensor</summary>
    public static nint binomial(nint count, nint prob, nint generator)
    {
        var result = NativeMethods.binomial(count, prob, generator, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_and.Scalar(Tensor self, Scalar other) -> Tensor</summary>
    public static nint bitwise_and_Scalar(nint self, ScorchScalar other)
    {
        // In the .Scalar form the tensor is on the left. The .Scalar_Tensor form below puts the
        // scalar on the left, and for shifts that order changes the result.
        var result = NativeMethods.bitwise_and_Scalar(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_and.Scalar_Tensor(Scalar self, Tensor other) -> Tensor</summary>
    public static nint bitwise_and_Scalar_Tensor(ScorchScalar self, nint other)
    {
        var result = NativeMethods.bitwise_and_Scalar_Tensor(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_and.Scalar_out(Tensor self, Scalar other, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint bitwise_and_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        var result = NativeMethods.bitwise_and_Scalar_out(self, other, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_and.Tensor(Tensor self, Tensor other) -> Tensor</summary>
    public static nint bitwise_and_Tensor(nint self, nint other)
    {
        var result = NativeMethods.bitwise_and_Tensor(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_and.Tensor_out(Tensor self, Tensor other, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint bitwise_and_Tensor_out(nint self, nint other, nint @out)
    {
        var result = NativeMethods.bitwise_and_Tensor_out(self, other, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_and_.Scalar(Tensor(a!) self, Scalar other) -> Tensor(a!)</summary>
    public static nint bitwise_and__Scalar(nint self, ScorchScalar other)
    {
        var result = NativeMethods.bitwise_and__Scalar(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_and_.Tensor(Tensor(a!) self, Tensor other) -> Tensor(a!)</summary>
    public static nint bitwise_and__Tensor(nint self, nint other)
    {
        var result = NativeMethods.bitwise_and__Tensor(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_left_shift.Scalar_Tensor(Scalar self, Tensor other) -> Tensor</summary>
    public static nint bitwise_left_shift_Scalar_Tensor(ScorchScalar self, nint other)
    {
        // Scalar on the left: each element of other is a shift amount applied to the single scalar
        // value.
        var result = NativeMethods.bitwise_left_shift_Scalar_Tensor(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_left_shift.Tensor(Tensor self, Tensor other) -> Tensor</summary>
    public static nint bitwise_left_shift_Tensor(nint self, nint other)
    {
        var result = NativeMethods.bitwise_left_shift_Tensor(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_left_shift.Tensor_Scalar(Tensor self, Scalar other) -> Tensor</summary>
    public static nint bitwise_left_shift_Tensor_Scalar(nint self, ScorchScalar other)
    {
        // Tensor on the left: every element of self is shifted by the one scalar amount.
        var result = NativeMethods.bitwise_left_shift_Tensor_Scalar(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_left_shift.Tensor_Scalar_out(Tensor self, Scalar other, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint bitwise_left_shift_Tensor_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        var result = NativeMethods.bitwise_left_shift_Tensor_Scalar_out(self, other, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_left_shift.Tensor_out(Tensor self, Tensor other, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint bitwise_left_shift_Tensor_out(nint self, nint other, nint @out)
    {
        var result = NativeMethods.bitwise_left_shift_Tensor_out(self, other, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_left_shift_.Tensor(Tensor(a!) self, Tensor other) -> Tensor(a!)</summary>
    public static nint bitwise_left_shift__Tensor(nint self, nint other)
    {
        // In-place shift of self, where other supplies the per-element shift amounts.
        var result = NativeMethods.bitwise_left_shift__Tensor(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_left_shift_.Tensor_Scalar(Tensor(a!) self, Scalar other) -> Tensor(a!)</summary>
    public static nint bitwise_left_shift__Tensor_Scalar(nint self, ScorchScalar other)
    {
        var result = NativeMethods.bitwise_left_shift__Tensor_Scalar(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_not(Tensor self) -> Tensor</summary>
    public static nint bitwise_not(nint self)
    {
        var result = NativeMethods.bitwise_not(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_not.out(Tensor self, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint bitwise_not_out(nint self, nint @out)
    {
        var result = NativeMethods.bitwise_not_out(self, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_not_(Tensor(a!) self) -> Tensor(a!)</summary>
    public static nint bitwise_not_(nint self)
    {
        var result = NativeMethods.bitwise_not_(self, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_or.Scalar(Tensor self, Scalar other) -> Tensor</summary>
    public static nint bitwise_or_Scalar(nint self, ScorchScalar other)
    {
        var result = NativeMethods.bitwise_or_Scalar(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_or.Scalar_Tensor(Scalar self, Tensor other) -> Tensor</summary>
    public static nint bitwise_or_Scalar_Tensor(ScorchScalar self, nint other)
    {
        var result = NativeMethods.bitwise_or_Scalar_Tensor(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_or.Scalar_out(Tensor self, Scalar other, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint bitwise_or_Scalar_out(nint self, ScorchScalar other, nint @out)
    {
        var result = NativeMethods.bitwise_or_Scalar_out(self, other, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_or.Tensor(Tensor self, Tensor other) -> Tensor</summary>
    public static nint bitwise_or_Tensor(nint self, nint other)
    {
        var result = NativeMethods.bitwise_or_Tensor(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_or.Tensor_out(Tensor self, Tensor other, *, Tensor(a!) out) -> Tensor(a!)</summary>
    public static nint bitwise_or_Tensor_out(nint self, nint other, nint @out)
    {
        var result = NativeMethods.bitwise_or_Tensor_out(self, other, @out, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_or_.Scalar(Tensor(a!) self, Scalar other) -> Tensor(a!)</summary>
    public static nint bitwise_or__Scalar(nint self, ScorchScalar other)
    {
        var result = NativeMethods.bitwise_or__Scalar(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
    /// <summary>aten::bitwise_or_.Tensor(Tensor(a!) self, Tensor other) -> Tensor(a!)</summary>
    public static nint bitwise_or__Tensor(nint self, nint other)
    {
        var result = NativeMethods.bitwise_or__Tensor(self, other, out var out_result);
        ScorchException.ThrowIfError(result);
        return out_result;
    }
}
