/*
 * Exposes a block of native entry points as static methods on the partial Operators class. Each
 * method passes its arguments to the NativeMethods function of the same name, gives the returned
 * status to ScorchException.ThrowIfError, and only after that call returns hands back the handle
 * or handles that native wrote to its out parameters. No state is kept between calls, and no
 * method reads, copies or releases the IntPtr handles it forwards, so their lifetime stays with
 * the caller. Arrays cross the boundary as a reference plus an explicit element count, and
 * nullable arguments cross as a value plus a HasValue flag. Methods with several native outputs
 * return them as a tuple in native out-parameter order.
 */
using System;

namespace Scorch.Bindings;

public static partial class Operators
{
    public static IntPtr exp_out(IntPtr self, IntPtr @out)
    {
        // ret is declared inline through the out argument. ThrowIfError receives the status before
        // the return statement runs, so if it throws, ret is never handed back to the caller.
        ScorchException.ThrowIfError(NativeMethods.exp_out(self, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Takes one handle and returns one handle; nothing is checked or transformed on the managed
    /// side.
    /// </summary>
    public static IntPtr exp2(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.exp2(self, out IntPtr ret));
        return ret;
    }

    public static IntPtr exp2_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.exp2_out(self, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Like exp2, it sends only self, but it reaches a different native entry point. The returned
    /// handle comes from ret, not from self.
    /// </summary>
    public static IntPtr exp2_(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.exp2_(self, out IntPtr ret));
        return ret;
    }

    public static IntPtr exp_(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.exp_(self, out IntPtr ret));
        return ret;
    }

    public static IntPtr expand(IntPtr self, long[] size, bool @implicit)
    {
        ScorchException.ThrowIfError(NativeMethods.expand(self, size, size.Length, @implicit, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Both handles go to native unchanged; no shape is computed or compared on this side.
    /// </summary>
    public static IntPtr expand_as(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.expand_as(self, other, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Marshals exactly like expand, with size and size.Length passed side by side and the same
    /// null rule for size. Only the native entry point differs.
    /// </summary>
    public static IntPtr expand_copy(IntPtr self, long[] size, bool @implicit)
    {
        ScorchException.ThrowIfError(NativeMethods.expand_copy(self, size, size.Length, @implicit, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Single-handle wrapper with the same status-then-return sequence as the others.
    /// </summary>
    public static IntPtr expm1(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.expm1(self, out IntPtr ret));
        return ret;
    }

    public static IntPtr expm1_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.expm1_out(self, @out, out IntPtr ret));
        return ret;
    }

    public static IntPtr expm1_(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.expm1_(self, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// lambd and generator are forwarded without checks. A zero generator handle is sent as is; the
    /// wrapper supplies no default of its own.
    /// </summary>
    public static IntPtr exponential_(IntPtr self, double lambd, IntPtr generator)
    {
        ScorchException.ThrowIfError(NativeMethods.exponential_(self, lambd, generator, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Each of the four nullable options becomes a pair: the value, or default when null, followed
    /// by its HasValue flag. For example, dtype = null sends default(ScalarType) and false, while
    /// pin_memory = false sends false and true. This lets native tell an explicit false apart from
    /// no value.
    /// </summary>
    public static IntPtr eye(long n, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // The ?? default only fills the value slot. Without the matching flag, a missing option
        // and one set to its type's default would reach native looking the same.
        ScorchException.ThrowIfError(NativeMethods.eye(n, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Option marshalling is the same as eye, with m added after n. Neither n nor m is
    /// range-checked here, so negative values reach native as given.
    /// </summary>
    public static IntPtr eye_m(long n, long m, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.eye_m(n, m, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out IntPtr ret));
        return ret;
    }

    public static IntPtr eye_m_out(long n, long m, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.eye_m_out(n, m, @out, out IntPtr ret));
        return ret;
    }

    public static IntPtr eye_out(long n, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.eye_out(n, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// scale and zero_point are handles here, whereas fake_quantize_per_tensor_affine takes them as
    /// double and long. axis, quant_min and quant_max are forwarded with no check that quant_min is
    /// below quant_max.
    /// </summary>
    public static IntPtr fake_quantize_per_channel_affine(IntPtr self, IntPtr scale, IntPtr zero_point, long axis, long quant_min, long quant_max)
    {
        ScorchException.ThrowIfError(NativeMethods.fake_quantize_per_channel_affine(self, scale, zero_point, axis, quant_min, quant_max, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// The two native outputs come back as (ret0, ret1) in out-parameter order. Callers that
    /// deconstruct the tuple must keep that order, because both elements are IntPtr and a swap
    /// would still compile.
    /// </summary>
    public static (IntPtr, IntPtr) fake_quantize_per_channel_affine_cachemask(IntPtr self, IntPtr scale, IntPtr zero_point, long axis, long quant_min, long quant_max)
    {
        ScorchException.ThrowIfError(NativeMethods.fake_quantize_per_channel_affine_cachemask(self, scale, zero_point, axis, quant_min, quant_max, out IntPtr ret0, out IntPtr ret1));
        return (ret0, ret1);
    }

    /// <summary>
    /// Only the grad and mask handles are sent; no axis or quantization range passes through this
    /// wrapper.
    /// </summary>
    public static IntPtr fake_quantize_per_channel_affine_cachemask_backward(IntPtr grad, IntPtr mask)
    {
        ScorchException.ThrowIfError(NativeMethods.fake_quantize_per_channel_affine_cachemask_backward(grad, mask, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// scale travels as a double and zero_point as a long, passed by value, rather than as handles
    /// as in the _tensor_qparams form below.
    /// </summary>
    public static IntPtr fake_quantize_per_tensor_affine(IntPtr self, double scale, long zero_point, long quant_min, long quant_max)
    {
        ScorchException.ThrowIfError(NativeMethods.fake_quantize_per_tensor_affine(self, scale, zero_point, quant_min, quant_max, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Same argument order as fake_quantize_per_tensor_affine, but scale and zero_point are handles
    /// rather than plain numbers.
    /// </summary>
    public static IntPtr fake_quantize_per_tensor_affine_tensor_qparams(IntPtr self, IntPtr scale, IntPtr zero_point, long quant_min, long quant_max)
    {
        ScorchException.ThrowIfError(NativeMethods.fake_quantize_per_tensor_affine_tensor_qparams(self, scale, zero_point, quant_min, quant_max, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// The per-tensor numeric parameters of fake_quantize_per_tensor_affine are combined with the
    /// two-output tuple shape of the per-channel cachemask wrapper.
    /// </summary>
    public static (IntPtr, IntPtr) fake_quantize_per_tensor_affine_cachemask(IntPtr self, double scale, long zero_point, long quant_min, long quant_max)
    {
        ScorchException.ThrowIfError(NativeMethods.fake_quantize_per_tensor_affine_cachemask(self, scale, zero_point, quant_min, quant_max, out IntPtr ret0, out IntPtr ret1));
        return (ret0, ret1);
    }

    /// <summary>
    /// Mirrors the per-channel backward wrapper: two handles in, one handle out.
    /// </summary>
    public static IntPtr fake_quantize_per_tensor_affine_cachemask_backward(IntPtr grad, IntPtr mask)
    {
        ScorchException.ThrowIfError(NativeMethods.fake_quantize_per_tensor_affine_cachemask_backward(grad, mask, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// input, packed_weight and bias are all IntPtr. A zero bias handle is forwarded unchanged, and
    /// argument order alone keeps the three apart.
    /// </summary>
    public static IntPtr fbgemm_linear_fp16_weight(IntPtr input, IntPtr packed_weight, IntPtr bias)
    {
        ScorchException.ThrowIfError(NativeMethods.fbgemm_linear_fp16_weight(input, packed_weight, bias, out IntPtr ret));
        return ret;
    }

    public static IntPtr fbgemm_linear_fp16_weight_out(IntPtr input, IntPtr packed_weight, IntPtr bias, IntPtr output)
    {
        ScorchException.ThrowIfError(NativeMethods.fbgemm_linear_fp16_weight_out(input, packed_weight, bias, output, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Same three-handle signature as fbgemm_linear_fp16_weight; only the native entry point
    /// differs.
    /// </summary>
    public static IntPtr fbgemm_linear_fp16_weight_fp32_activation(IntPtr input, IntPtr packed_weight, IntPtr bias)
    {
        ScorchException.ThrowIfError(NativeMethods.fbgemm_linear_fp16_weight_fp32_activation(input, packed_weight, bias, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// The output form of the fp32-activation wrapper; the caller's output handle is sent last,
    /// before ret.
    /// </summary>
    public static IntPtr fbgemm_linear_fp16_weight_fp32_activation_out(IntPtr input, IntPtr packed_weight, IntPtr bias, IntPtr output)
    {
        ScorchException.ThrowIfError(NativeMethods.fbgemm_linear_fp16_weight_fp32_activation_out(input, packed_weight, bias, output, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// weight_scale and weight_zero_point are ScorchScalar values passed by value, while the
    /// matrices, col_offsets and bias are handles. Order must match the native signature exactly,
    /// because swapping any two IntPtr arguments still compiles.
    /// </summary>
    public static IntPtr fbgemm_linear_int8_weight(IntPtr input, IntPtr weight, IntPtr packed, IntPtr col_offsets, ScorchScalar weight_scale, ScorchScalar weight_zero_point, IntPtr bias)
    {
        ScorchException.ThrowIfError(NativeMethods.fbgemm_linear_int8_weight(input, weight, packed, col_offsets, weight_scale, weight_zero_point, bias, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Same seven arguments in the same order as fbgemm_linear_int8_weight; only the native target
    /// changes.
    /// </summary>
    public static IntPtr fbgemm_linear_int8_weight_fp32_activation(IntPtr input, IntPtr weight, IntPtr packed, IntPtr col_offsets, ScorchScalar weight_scale, ScorchScalar weight_zero_point, IntPtr bias)
    {
        ScorchException.ThrowIfError(NativeMethods.fbgemm_linear_int8_weight_fp32_activation(input, weight, packed, col_offsets, weight_scale, weight_zero_point, bias, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// The only wrapper here with mixed output types. It returns two handles, then a double, then a
    /// long, as (ret0, ret1, ret2, ret3) in native out-parameter order.
    /// </summary>
    public static (IntPtr, IntPtr, double, long) fbgemm_linear_quantize_weight(IntPtr input)
    {
        ScorchException.ThrowIfError(NativeMethods.fbgemm_linear_quantize_weight(input, out IntPtr ret0, out IntPtr ret1, out double ret2, out long ret3));
        return (ret0, ret1, ret2, ret3);
    }

    /// <summary>
    /// One handle in, one packed handle out; no dimensions are sent.
    /// </summary>
    public static IntPtr fbgemm_pack_gemm_matrix_fp16(IntPtr input)
    {
        ScorchException.ThrowIfError(NativeMethods.fbgemm_pack_gemm_matrix_fp16(input, out IntPtr ret));
        return ret;
    }

    public static IntPtr fbgemm_pack_quantized_matrix(IntPtr input)
    {
        ScorchException.ThrowIfError(NativeMethods.fbgemm_pack_quantized_matrix(input, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// K and N are forwarded as given, with no check that they agree with the dimensions behind
    /// input.
    /// </summary>
    public static IntPtr fbgemm_pack_quantized_matrix_KN(IntPtr input, long K, long N)
    {
        ScorchException.ThrowIfError(NativeMethods.fbgemm_pack_quantized_matrix_KN(input, K, N, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// p and train go through unchecked, so a p outside the range native accepts is rejected only
    /// by native.
    /// </summary>
    public static IntPtr feature_alpha_dropout(IntPtr input, double p, bool train)
    {
        ScorchException.ThrowIfError(NativeMethods.feature_alpha_dropout(input, p, train, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Same arguments as feature_alpha_dropout but a separate native entry point; the result still
    /// comes from ret.
    /// </summary>
    public static IntPtr feature_alpha_dropout_(IntPtr self, double p, bool train)
    {
        ScorchException.ThrowIfError(NativeMethods.feature_alpha_dropout_(self, p, train, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Forwards input, p and train exactly as feature_alpha_dropout does.
    /// </summary>
    public static IntPtr feature_dropout(IntPtr input, double p, bool train)
    {
        ScorchException.ThrowIfError(NativeMethods.feature_dropout(input, p, train, out IntPtr ret));
        return ret;
    }

    public static IntPtr feature_dropout_(IntPtr self, double p, bool train)
    {
        ScorchException.ThrowIfError(NativeMethods.feature_dropout_(self, p, train, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// n is optional: null sends 0 and false, and n = 8 sends 8 and true. dim is always sent, and
    /// norm is passed through with no check here.
    /// </summary>
    public static IntPtr fft_fft(IntPtr self, long? n, long dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_fft(self, n ?? default, n.HasValue, dim, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_fft_out(IntPtr self, long? n, long dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_fft_out(self, n ?? default, n.HasValue, dim, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// s may be null and is then sent with a count of 0. dim must not be null, because dim.Length
    /// is read directly. For s = null and dim = {-2, -1}, native gets (null, 0, dim, 2).
    /// </summary>
    public static IntPtr fft_fft2(IntPtr self, long[] s, long[] dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_fft2(self, s, s?.Length ?? 0, dim, dim.Length, norm, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Same null rules as fft_fft2: s may be null, dim may not.
    /// </summary>
    public static IntPtr fft_fft2_out(IntPtr self, long[] s, long[] dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_fft2_out(self, s, s?.Length ?? 0, dim, dim.Length, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Uses the same optional-argument pairs as eye. n and d are required and forwarded unchecked,
    /// so d = 0 reaches native as is.
    /// </summary>
    public static IntPtr fft_fftfreq(long n, double d, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_fftfreq(n, d, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_fftfreq_out(long n, double d, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_fftfreq_out(n, d, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Unlike the 2-D wrappers, both s and dim tolerate null here, each going across with a count
    /// of 0. For s = {16} and dim = null, native receives (s, 1, null, 0).
    /// </summary>
    public static IntPtr fft_fftn(IntPtr self, long[] s, long[] dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_fftn(self, s, s?.Length ?? 0, dim, dim?.Length ?? 0, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_fftn_out(IntPtr self, long[] s, long[] dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_fftn_out(self, s, s?.Length ?? 0, dim, dim?.Length ?? 0, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// dim may be null and is then sent with a count of 0; what an empty dim list means is decided
    /// natively.
    /// </summary>
    public static IntPtr fft_fftshift(IntPtr self, long[] dim)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_fftshift(self, dim, dim?.Length ?? 0, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Same value-and-flag handling of n as fft_fft.
    /// </summary>
    public static IntPtr fft_hfft(IntPtr self, long? n, long dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_hfft(self, n ?? default, n.HasValue, dim, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_hfft_out(IntPtr self, long? n, long dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_hfft_out(self, n ?? default, n.HasValue, dim, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// dim.Length is read without a null guard here too, so dim is required while s stays optional.
    /// </summary>
    public static IntPtr fft_hfft2(IntPtr self, long[] s, long[] dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_hfft2(self, s, s?.Length ?? 0, dim, dim.Length, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_hfft2_out(IntPtr self, long[] s, long[] dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_hfft2_out(self, s, s?.Length ?? 0, dim, dim.Length, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Both arrays are optional, as in fft_fftn.
    /// </summary>
    public static IntPtr fft_hfftn(IntPtr self, long[] s, long[] dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_hfftn(self, s, s?.Length ?? 0, dim, dim?.Length ?? 0, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_hfftn_out(IntPtr self, long[] s, long[] dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_hfftn_out(self, s, s?.Length ?? 0, dim, dim?.Length ?? 0, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// n = null and an explicit n are told apart only by the flag that follows the value.
    /// </summary>
    public static IntPtr fft_ifft(IntPtr self, long? n, long dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_ifft(self, n ?? default, n.HasValue, dim, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_ifft_out(IntPtr self, long? n, long dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_ifft_out(self, n ?? default, n.HasValue, dim, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// s is null-tolerant and dim is not, matching the other 2-D wrappers.
    /// </summary>
    public static IntPtr fft_ifft2(IntPtr self, long[] s, long[] dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_ifft2(self, s, s?.Length ?? 0, dim, dim.Length, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_ifft2_out(IntPtr self, long[] s, long[] dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_ifft2_out(self, s, s?.Length ?? 0, dim, dim.Length, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Both s and dim may be null, each then sent with a count of 0.
    /// </summary>
    public static IntPtr fft_ifftn(IntPtr self, long[] s, long[] dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_ifftn(self, s, s?.Length ?? 0, dim, dim?.Length ?? 0, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_ifftn_out(IntPtr self, long[] s, long[] dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_ifftn_out(self, s, s?.Length ?? 0, dim, dim?.Length ?? 0, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Like fft_fftshift, a null dim is sent as null with a count of 0.
    /// </summary>
    public static IntPtr fft_ifftshift(IntPtr self, long[] dim)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_ifftshift(self, dim, dim?.Length ?? 0, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Same n, dim and norm marshalling as the other one-dimensional wrappers.
    /// </summary>
    public static IntPtr fft_ihfft(IntPtr self, long? n, long dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_ihfft(self, n ?? default, n.HasValue, dim, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_ihfft_out(IntPtr self, long? n, long dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_ihfft_out(self, n ?? default, n.HasValue, dim, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// dim is required and s is optional, as in every 2-D wrapper here.
    /// </summary>
    public static IntPtr fft_ihfft2(IntPtr self, long[] s, long[] dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_ihfft2(self, s, s?.Length ?? 0, dim, dim.Length, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_ihfft2_out(IntPtr self, long[] s, long[] dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_ihfft2_out(self, s, s?.Length ?? 0, dim, dim.Length, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Both shape arrays are optional and are sent with their lengths, or 0 when null.
    /// </summary>
    public static IntPtr fft_ihfftn(IntPtr self, long[] s, long[] dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_ihfftn(self, s, s?.Length ?? 0, dim, dim?.Length ?? 0, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_ihfftn_out(IntPtr self, long[] s, long[] dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_ihfftn_out(self, s, s?.Length ?? 0, dim, dim?.Length ?? 0, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Because n goes as a value-and-flag pair, n = 0 sends 0 and true, which differs from n = null
    /// sending 0 and false.
    /// </summary>
    public static IntPtr fft_irfft(IntPtr self, long? n, long dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_irfft(self, n ?? default, n.HasValue, dim, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_irfft_out(IntPtr self, long? n, long dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_irfft_out(self, n ?? default, n.HasValue, dim, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// As with the other 2-D forms, passing dim = null throws before native is reached.
    /// </summary>
    public static IntPtr fft_irfft2(IntPtr self, long[] s, long[] dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_irfft2(self, s, s?.Length ?? 0, dim, dim.Length, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_irfft2_out(IntPtr self, long[] s, long[] dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_irfft2_out(self, s, s?.Length ?? 0, dim, dim.Length, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// s and dim are each sent with their own count, so s = {4, 6} with dim = {1, 2} sends counts 2
    /// and 2.
    /// </summary>
    public static IntPtr fft_irfftn(IntPtr self, long[] s, long[] dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_irfftn(self, s, s?.Length ?? 0, dim, dim?.Length ?? 0, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_irfftn_out(IntPtr self, long[] s, long[] dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_irfftn_out(self, s, s?.Length ?? 0, dim, dim?.Length ?? 0, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// One-dimensional form with optional n, as in fft_fft.
    /// </summary>
    public static IntPtr fft_rfft(IntPtr self, long? n, long dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_rfft(self, n ?? default, n.HasValue, dim, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_rfft_out(IntPtr self, long? n, long dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_rfft_out(self, n ?? default, n.HasValue, dim, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// dim.Length is read without a null guard, while s may be null.
    /// </summary>
    public static IntPtr fft_rfft2(IntPtr self, long[] s, long[] dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_rfft2(self, s, s?.Length ?? 0, dim, dim.Length, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_rfft2_out(IntPtr self, long[] s, long[] dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_rfft2_out(self, s, s?.Length ?? 0, dim, dim.Length, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Same optional dtype, layout, device and pin_memory pairs as fft_fftfreq.
    /// </summary>
    public static IntPtr fft_rfftfreq(long n, double d, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_rfftfreq(n, d, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_rfftfreq_out(long n, double d, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_rfftfreq_out(n, d, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Both arrays are optional and are sent with a count of 0 when null.
    /// </summary>
    public static IntPtr fft_rfftn(IntPtr self, long[] s, long[] dim, string norm)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_rfftn(self, s, s?.Length ?? 0, dim, dim?.Length ?? 0, norm, out IntPtr ret));
        return ret;
    }

    public static IntPtr fft_rfftn_out(IntPtr self, long[] s, long[] dim, string norm, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fft_rfftn_out(self, s, s?.Length ?? 0, dim, dim?.Length ?? 0, norm, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// value is a ScorchScalar passed by value, while fill_Tensor below takes a handle. The two
    /// forms reach separate native entry points rather than one overloaded one.
    /// </summary>
    public static IntPtr fill_Scalar(IntPtr self, ScorchScalar value)
    {
        ScorchException.ThrowIfError(NativeMethods.fill_Scalar(self, value, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// value is a handle here; no shape or type agreement with self is checked on this side.
    /// </summary>
    public static IntPtr fill_Tensor(IntPtr self, IntPtr value)
    {
        ScorchException.ThrowIfError(NativeMethods.fill_Tensor(self, value, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Takes the same arguments as fill_Scalar but calls a separate native function.
    /// </summary>
    public static IntPtr fill__Scalar(IntPtr self, ScorchScalar value)
    {
        ScorchException.ThrowIfError(NativeMethods.fill__Scalar(self, value, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Handle-valued counterpart of fill__Scalar.
    /// </summary>
    public static IntPtr fill__Tensor(IntPtr self, IntPtr value)
    {
        ScorchException.ThrowIfError(NativeMethods.fill__Tensor(self, value, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// wrap is a plain bool with no flag, so it is always sent with an explicit value.
    /// </summary>
    public static IntPtr fill_diagonal_(IntPtr self, ScorchScalar fill_value, bool wrap)
    {
        ScorchException.ThrowIfError(NativeMethods.fill_diagonal_(self, fill_value, wrap, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Single-handle wrapper; the result is read from ret after the status check.
    /// </summary>
    public static IntPtr fix(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.fix(self, out IntPtr ret));
        return ret;
    }

    public static IntPtr fix_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fix_out(self, @out, out IntPtr ret));
        return ret;
    }

    public static IntPtr fix_(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.fix_(self, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// start_dim and end_dim are forwarded as given; negative or reversed values are not checked
    /// here.
    /// </summary>
    public static IntPtr flatten_using_ints(IntPtr self, long start_dim, long end_dim)
    {
        ScorchException.ThrowIfError(NativeMethods.flatten_using_ints(self, start_dim, end_dim, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// tensors must not be null, since tensors.Length is read for the count. An empty array sends a
    /// count of 0, and zero handles inside it are not filtered out.
    /// </summary>
    public static IntPtr flatten_dense_tensors(IntPtr[] tensors)
    {
        ScorchException.ThrowIfError(NativeMethods.flatten_dense_tensors(tensors, tensors.Length, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// dims must not be null, because dims.Length is read before the call. Repeated entries are not
    /// removed on this side.
    /// </summary>
    public static IntPtr flip(IntPtr self, long[] dims)
    {
        ScorchException.ThrowIfError(NativeMethods.flip(self, dims, dims.Length, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// No dimension argument is sent; only self crosses.
    /// </summary>
    public static IntPtr fliplr(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.fliplr(self, out IntPtr ret));
        return ret;
    }

    public static IntPtr flipud(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.flipud(self, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Here self is a ScorchScalar and only exponent is a handle, the reverse of
    /// float_power_Tensor_Scalar. Each operand combination has its own method and native entry
    /// point.
    /// </summary>
    public static IntPtr float_power_Scalar(ScorchScalar self, IntPtr exponent)
    {
        ScorchException.ThrowIfError(NativeMethods.float_power_Scalar(self, exponent, out IntPtr ret));
        return ret;
    }

    public static IntPtr float_power_Scalar_out(ScorchScalar self, IntPtr exponent, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.float_power_Scalar_out(self, exponent, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Tensor base with a scalar exponent passed by value.
    /// </summary>
    public static IntPtr float_power_Tensor_Scalar(IntPtr self, ScorchScalar exponent)
    {
        ScorchException.ThrowIfError(NativeMethods.float_power_Tensor_Scalar(self, exponent, out IntPtr ret));
        return ret;
    }

    public static IntPtr float_power_Tensor_Scalar_out(IntPtr self, ScorchScalar exponent, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.float_power_Tensor_Scalar_out(self, exponent, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Both operands are handles; no broadcasting or shape check is done here.
    /// </summary>
    public static IntPtr float_power_Tensor_Tensor(IntPtr self, IntPtr exponent)
    {
        ScorchException.ThrowIfError(NativeMethods.float_power_Tensor_Tensor(self, exponent, out IntPtr ret));
        return ret;
    }

    public static IntPtr float_power_Tensor_Tensor_out(IntPtr self, IntPtr exponent, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.float_power_Tensor_Tensor_out(self, exponent, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Same operand kinds as float_power_Tensor_Scalar, but a separate native entry point.
    /// </summary>
    public static IntPtr float_power__Scalar(IntPtr self, ScorchScalar exponent)
    {
        ScorchException.ThrowIfError(NativeMethods.float_power__Scalar(self, exponent, out IntPtr ret));
        return ret;
    }

    public static IntPtr float_power__Tensor(IntPtr self, IntPtr exponent)
    {
        ScorchException.ThrowIfError(NativeMethods.float_power__Tensor(self, exponent, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Single-handle wrapper like fix and frac.
    /// </summary>
    public static IntPtr floor(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.floor(self, out IntPtr ret));
        return ret;
    }

    public static IntPtr floor_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.floor_out(self, @out, out IntPtr ret));
        return ret;
    }

    public static IntPtr floor_(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.floor_(self, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// other is a handle, while floor_divide_Scalar takes a ScorchScalar. A zero divisor is not
    /// checked on the managed side.
    /// </summary>
    public static IntPtr floor_divide(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.floor_divide(self, other, out IntPtr ret));
        return ret;
    }

    public static IntPtr floor_divide_Scalar(IntPtr self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.floor_divide_Scalar(self, other, out IntPtr ret));
        return ret;
    }

    public static IntPtr floor_divide_out(IntPtr self, IntPtr other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.floor_divide_out(self, other, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// The scalar divisor is passed by value, with no zero check.
    /// </summary>
    public static IntPtr floor_divide__Scalar(IntPtr self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.floor_divide__Scalar(self, other, out IntPtr ret));
        return ret;
    }

    public static IntPtr floor_divide__Tensor(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.floor_divide__Tensor(self, other, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Two handles in and one out; operand compatibility is left to native.
    /// </summary>
    public static IntPtr fmax(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.fmax(self, other, out IntPtr ret));
        return ret;
    }

    public static IntPtr fmax_out(IntPtr self, IntPtr other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fmax_out(self, other, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Mirrors fmax, with the same arguments sent to the fmin entry point.
    /// </summary>
    public static IntPtr fmin(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.fmin(self, other, out IntPtr ret));
        return ret;
    }

    public static IntPtr fmin_out(IntPtr self, IntPtr other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fmin_out(self, other, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// other = 0 is forwarded unchecked; the result for it depends on native.
    /// </summary>
    public static IntPtr fmod_Scalar(IntPtr self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.fmod_Scalar(self, other, out IntPtr ret));
        return ret;
    }

    public static IntPtr fmod_Scalar_out(IntPtr self, ScorchScalar other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fmod_Scalar_out(self, other, @out, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// The divisor is a handle here, unlike fmod_Scalar.
    /// </summary>
    public static IntPtr fmod_Tensor(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.fmod_Tensor(self, other, out IntPtr ret));
        return ret;
    }

    public static IntPtr fmod_Tensor_out(IntPtr self, IntPtr other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.fmod_Tensor_out(self, other, @out, out IntPtr ret));
        return ret;
    }

    public static IntPtr fmod__Scalar(IntPtr self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.fmod__Scalar(self, other, out IntPtr ret));
        return ret;
    }

    public static IntPtr fmod__Tensor(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.fmod__Tensor(self, other, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// One handle in and one out, after the status check.
    /// </summary>
    public static IntPtr frac(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.frac(self, out IntPtr ret));
        return ret;
    }

    public static IntPtr frac_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.frac_out(self, @out, out IntPtr ret));
        return ret;
    }

    public static IntPtr frac_(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.frac_(self, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// kernel_size and output_size must both be non-null, because their Length values are read
    /// before the call. Each is sent with its own count, so a two-element kernel_size sends 2. The
    /// two outputs come back as (ret0, ret1).
    /// </summary>
    public static (IntPtr, IntPtr) fractional_max_pool2d(IntPtr self, long[] kernel_size, long[] output_size, IntPtr random_samples)
    {
        ScorchException.ThrowIfError(NativeMethods.fractional_max_pool2d(self, kernel_size, kernel_size.Length, output_size, output_size.Length, random_samples, out IntPtr ret0, out IntPtr ret1));
        return (ret0, ret1);
    }

    /// <summary>
    /// output and indices go in as handles, and two handles come back as ret0 and ret1. The wrapper
    /// does not compare the returned handles with the ones passed in.
    /// </summary>
    public static (IntPtr, IntPtr) fractional_max_pool2d_output(IntPtr self, long[] kernel_size, long[] output_size, IntPtr random_samples, IntPtr output, IntPtr indices)
    {
        ScorchException.ThrowIfError(NativeMethods.fractional_max_pool2d_output(self, kernel_size, kernel_size.Length, output_size, output_size.Length, random_samples, output, indices, out IntPtr ret0, out IntPtr ret1));
        return (ret0, ret1);
    }

    /// <summary>
    /// indices is forwarded as given. Nothing here ties it to the kernel_size and output_size sent
    /// alongside it.
    /// </summary>
    public static IntPtr fractional_max_pool2d_backward(IntPtr grad_output, IntPtr self, long[] kernel_size, long[] output_size, IntPtr indices)
    {
        ScorchException.ThrowIfError(NativeMethods.fractional_max_pool2d_backward(grad_output, self, kernel_size, kernel_size.Length, output_size, output_size.Length, indices, out IntPtr ret));
        return ret;
    }

    /// <summary>
    /// Adds the caller's grad_input handle after indices; the single result is still read from ret.
    /// </summary>
    public static IntPtr fractional_max_pool2d_backward_grad_input(IntPtr grad_output, IntPtr self, long[] kernel_size, long[] output_size, IntPtr indices, IntPtr grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.fractional_max_pool2d_backward_grad_input(grad_output, self, kernel_size, kernel_size.Length, output_size, output_size.Length, indices, grad_input, out IntPtr ret));
        return ret;
    }
}
