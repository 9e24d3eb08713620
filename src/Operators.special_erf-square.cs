/*
 * Thin static wrappers that forward native handles and plain values to matching NativeMethods
 * entry points for special functions, tensor splitting, square root and squaring. Each method
 * makes one native call, passes the status it returns to ScorchException.ThrowIfError, and only
 * then hands back what the call wrote to its out parameters, so a failing call surfaces as an
 * exception and no result escapes. Nullable options travel as a value plus a presence flag, and
 * arrays travel with their lengths. Split calls return a pointer and a count, which
 * ScorchMarshal.ReadHandles turns into a handle array. The methods share no state and need no
 * particular call order.
 */
namespace Scorch.Bindings;

/// <summary>
/// Static operator method wrappers.
/// </summary>
public static partial class Operators
{
    /// <summary>
    /// Template for the single-input wrappers that follow. The native call writes its result handle
    /// into ret and returns a status. ThrowIfError is evaluated before the return statement, so
    /// when the status signals failure an exception leaves the method and ret is never returned.
    /// The wrapper does no managed-side checks, so self reaches native code exactly as the caller
    /// passed it.
    /// </summary>
    public static nint special_erf(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_erf(self, out nint ret));
        return ret;
    }

    public static nint special_erf_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_erf_out(self, @out, out nint ret));
        return ret;
    }

    public static nint special_erfc(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_erfc(self, out nint ret));
        return ret;
    }

    public static nint special_erfc_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_erfc_out(self, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Same single-input, status-then-handle shape as special_erf. Only the native entry point
    /// differs, so error handling and return behaviour match the wrappers above.
    /// </summary>
    public static nint special_erfcx(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_erfcx(self, out nint ret));
        return ret;
    }

    public static nint special_erfcx_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_erfcx_out(self, @out, out nint ret));
        return ret;
    }

    public static nint special_erfinv(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_erfinv(self, out nint ret));
        return ret;
    }

    public static nint special_erfinv_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_erfinv_out(self, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// A plain unary wrapper. Whatever the native side does with the input, the managed contract is
    /// the same: one handle in, one handle out, or an exception from ThrowIfError.
    /// </summary>
    public static nint special_exp2(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_exp2(self, out nint ret));
        return ret;
    }

    public static nint special_exp2_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_exp2_out(self, @out, out nint ret));
        return ret;
    }

    public static nint special_expit(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_expit(self, out nint ret));
        return ret;
    }

    public static nint special_expit_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_expit_out(self, @out, out nint ret));
        return ret;
    }

    public static nint special_expm1(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_expm1(self, out nint ret));
        return ret;
    }

    public static nint special_expm1_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_expm1_out(self, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Two-handle form. self and other go to native code in that order, and swapping them changes
    /// which operand the native function receives in each position. Each handle is passed through
    /// unchanged, with no managed check that the two are compatible.
    /// </summary>
    public static nint special_gammainc(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.special_gammainc(self, other, out nint ret));
        return ret;
    }

    public static nint special_gammainc_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_gammainc_out(self, other, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Companion to special_gammainc with the same two-handle signature and argument order. Only
    /// the native entry point differs.
    /// </summary>
    public static nint special_gammaincc(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.special_gammaincc(self, other, out nint ret));
        return ret;
    }

    public static nint special_gammaincc_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_gammaincc_out(self, other, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Single-input wrapper with the same status check and returned handle as the ones above.
    /// </summary>
    public static nint special_gammaln(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_gammaln(self, out nint ret));
        return ret;
    }

    public static nint special_gammaln_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_gammaln_out(self, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// First of a six-method family used for each polynomial kind in this file. The base form takes
    /// x and n both as handles. The _n_scalar forms take n as a ScorchScalar, the _x_scalar forms
    /// take x as a ScorchScalar, and each form has an *_out twin. Callers pick the overload by
    /// which argument is a plain scalar.
    /// </summary>
    public static nint special_hermite_polynomial_h(nint x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_hermite_polynomial_h(x, n, out nint ret));
        return ret;
    }

    /// <summary>
    /// n arrives as a ScorchScalar value instead of a handle. It is handed to the native call as
    /// given, so any conversion happens inside NativeMethods marshalling or native code.
    /// </summary>
    public static nint special_hermite_polynomial_h_n_scalar(nint x, ScorchScalar n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_hermite_polynomial_h_n_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_hermite_polynomial_h_n_scalar_out(nint x, ScorchScalar n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_hermite_polynomial_h_n_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_hermite_polynomial_h_out(nint x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_hermite_polynomial_h_out(x, n, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Mirror of the _n_scalar overload. Here x is the ScorchScalar and n stays a handle, and the
    /// argument positions stay x first, n second.
    /// </summary>
    public static nint special_hermite_polynomial_h_x_scalar(ScorchScalar x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_hermite_polynomial_h_x_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_hermite_polynomial_h_x_scalar_out(ScorchScalar x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_hermite_polynomial_h_x_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Same six-overload layout as the family starting at special_hermite_polynomial_h, routed to a
    /// different set of native entry points.
    /// </summary>
    public static nint special_hermite_polynomial_he(nint x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_hermite_polynomial_he(x, n, out nint ret));
        return ret;
    }

    public static nint special_hermite_polynomial_he_n_scalar(nint x, ScorchScalar n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_hermite_polynomial_he_n_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_hermite_polynomial_he_n_scalar_out(nint x, ScorchScalar n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_hermite_polynomial_he_n_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_hermite_polynomial_he_out(nint x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_hermite_polynomial_he_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_hermite_polynomial_he_x_scalar(ScorchScalar x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_hermite_polynomial_he_x_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_hermite_polynomial_he_x_scalar_out(ScorchScalar x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_hermite_polynomial_he_x_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Single-input wrapper. Its *_out twin follows and differs only by the extra destination
    /// handle.
    /// </summary>
    public static nint special_i0(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_i0(self, out nint ret));
        return ret;
    }

    public static nint special_i0_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_i0_out(self, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Same unary shape; the native entry point alone sets it apart from special_i0.
    /// </summary>
    public static nint special_i0e(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_i0e(self, out nint ret));
        return ret;
    }

    public static nint special_i0e_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_i0e_out(self, @out, out nint ret));
        return ret;
    }

    public static nint special_i1(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_i1(self, out nint ret));
        return ret;
    }

    public static nint special_i1_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_i1_out(self, @out, out nint ret));
        return ret;
    }

    public static nint special_i1e(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_i1e(self, out nint ret));
        return ret;
    }

    public static nint special_i1e_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_i1e_out(self, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Another six-overload polynomial family: handle x and n, scalar n, scalar x, each with a
    /// destination variant.
    /// </summary>
    public static nint special_laguerre_polynomial_l(nint x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_laguerre_polynomial_l(x, n, out nint ret));
        return ret;
    }

    public static nint special_laguerre_polynomial_l_n_scalar(nint x, ScorchScalar n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_laguerre_polynomial_l_n_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_laguerre_polynomial_l_n_scalar_out(nint x, ScorchScalar n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_laguerre_polynomial_l_n_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_laguerre_polynomial_l_out(nint x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_laguerre_polynomial_l_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_laguerre_polynomial_l_x_scalar(ScorchScalar x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_laguerre_polynomial_l_x_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_laguerre_polynomial_l_x_scalar_out(ScorchScalar x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_laguerre_polynomial_l_x_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Same family layout again. Keeping the overload set identical across polynomial kinds lets
    /// callers swap the kind without changing how arguments are supplied.
    /// </summary>
    public static nint special_legendre_polynomial_p(nint x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_legendre_polynomial_p(x, n, out nint ret));
        return ret;
    }

    public static nint special_legendre_polynomial_p_n_scalar(nint x, ScorchScalar n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_legendre_polynomial_p_n_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_legendre_polynomial_p_n_scalar_out(nint x, ScorchScalar n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_legendre_polynomial_p_n_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_legendre_polynomial_p_out(nint x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_legendre_polynomial_p_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_legendre_polynomial_p_x_scalar(ScorchScalar x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_legendre_polynomial_p_x_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_legendre_polynomial_p_x_scalar_out(ScorchScalar x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_legendre_polynomial_p_x_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Single-input wrapper with a destination twin below.
    /// </summary>
    public static nint special_log1p(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_log1p(self, out nint ret));
        return ret;
    }

    public static nint special_log1p_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_log1p_out(self, @out, out nint ret));
        return ret;
    }

    public static nint special_log_ndtr(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_log_ndtr(self, out nint ret));
        return ret;
    }

    public static nint special_log_ndtr_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_log_ndtr_out(self, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// An optional dtype is split into two native arguments. When dtype is null, GetValueOrDefault
    /// yields default(ScalarType) and HasValue is false. When it is set, the chosen value goes with
    /// true. The flag lets native code tell "no dtype" apart from a dtype whose underlying value
    /// equals the default, so dropping it would make those two cases look the same.
    /// </summary>
    public static nint special_log_softmax(nint self, long dim, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(NativeMethods.special_log_softmax(self, dim, dtype.GetValueOrDefault(), dtype.HasValue, out nint ret));
        return ret;
    }

    /// <summary>
    /// eps is optional. A null eps is sent as 0.0 with flag false. For example, eps = 1e-6 is sent
    /// as (1e-6, true), and eps = 0.0 is sent as (0.0, true). Native code therefore sees "absent"
    /// and "explicit zero" as different inputs, and only the flag separates them.
    /// </summary>
    public static nint special_logit(nint self, double? eps)
    {
        ScorchException.ThrowIfError(NativeMethods.special_logit(self, eps.GetValueOrDefault(), eps.HasValue, out nint ret));
        return ret;
    }

    public static nint special_logit_out(nint self, double? eps, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_logit_out(self, eps.GetValueOrDefault(), eps.HasValue, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// The dimension list is passed as the array plus its Length, so native code knows how many
    /// entries to read. For example, dim = {0, 2} sends a count of 2, and an empty array sends 0. A
    /// null dim throws NullReferenceException while the arguments are evaluated, before any native
    /// call is made.
    /// </summary>
    public static nint special_logsumexp(nint self, long[] dim, bool keepdim)
    {
        ScorchException.ThrowIfError(NativeMethods.special_logsumexp(self, dim, dim.Length, keepdim, out nint ret));
        return ret;
    }

    public static nint special_logsumexp_out(nint self, long[] dim, bool keepdim, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_logsumexp_out(self, dim, dim.Length, keepdim, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Single-input wrapper in the modified Bessel group. The k0, k1, i0 and i1 entries below share
    /// this exact shape.
    /// </summary>
    public static nint special_modified_bessel_i0(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_modified_bessel_i0(self, out nint ret));
        return ret;
    }

    public static nint special_modified_bessel_i0_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_modified_bessel_i0_out(self, @out, out nint ret));
        return ret;
    }

    public static nint special_modified_bessel_i1(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_modified_bessel_i1(self, out nint ret));
        return ret;
    }

    public static nint special_modified_bessel_i1_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_modified_bessel_i1_out(self, @out, out nint ret));
        return ret;
    }

    public static nint special_modified_bessel_k0(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_modified_bessel_k0(self, out nint ret));
        return ret;
    }

    public static nint special_modified_bessel_k0_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_modified_bessel_k0_out(self, @out, out nint ret));
        return ret;
    }

    public static nint special_modified_bessel_k1(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_modified_bessel_k1(self, out nint ret));
        return ret;
    }

    public static nint special_modified_bessel_k1_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_modified_bessel_k1_out(self, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// p is a plain long passed by value after self. The wrapper does not check its range; native
    /// code receives whatever the caller gives.
    /// </summary>
    public static nint special_multigammaln(nint self, long p)
    {
        ScorchException.ThrowIfError(NativeMethods.special_multigammaln(self, p, out nint ret));
        return ret;
    }

    public static nint special_multigammaln_out(nint self, long p, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_multigammaln_out(self, p, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Single-input wrapper with a destination twin, the same shape as the others.
    /// </summary>
    public static nint special_ndtr(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_ndtr(self, out nint ret));
        return ret;
    }

    public static nint special_ndtr_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_ndtr_out(self, @out, out nint ret));
        return ret;
    }

    public static nint special_ndtri(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_ndtri(self, out nint ret));
        return ret;
    }

    public static nint special_ndtri_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_ndtri_out(self, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Unlike most wrappers here, the long n comes before the self handle, both in this signature
    /// and in the native call. Callers ported from self-first overloads must keep that order.
    /// </summary>
    public static nint special_polygamma(long n, nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_polygamma(n, self, out nint ret));
        return ret;
    }

    public static nint special_polygamma_out(long n, nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_polygamma_out(n, self, @out, out nint ret));
        return ret;
    }

    public static nint special_psi(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_psi(self, out nint ret));
        return ret;
    }

    public static nint special_psi_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_psi_out(self, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// decimals is a long passed straight through. Negative or large values are not filtered here
    /// and reach native code as given.
    /// </summary>
    public static nint special_round(nint self, long decimals)
    {
        ScorchException.ThrowIfError(NativeMethods.special_round(self, decimals, out nint ret));
        return ret;
    }

    /// <summary>
    /// Same decimals pass-through with a destination handle added before ret.
    /// </summary>
    public static nint special_round_out(nint self, long decimals, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_round_out(self, decimals, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// The input parameter is named x rather than self, but the call shape matches the other unary
    /// wrappers: one handle in, status checked, result handle out.
    /// </summary>
    public static nint special_scaled_modified_bessel_k0(nint x)
    {
        ScorchException.ThrowIfError(NativeMethods.special_scaled_modified_bessel_k0(x, out nint ret));
        return ret;
    }

    public static nint special_scaled_modified_bessel_k0_out(nint x, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_scaled_modified_bessel_k0_out(x, @out, out nint ret));
        return ret;
    }

    public static nint special_scaled_modified_bessel_k1(nint x)
    {
        ScorchException.ThrowIfError(NativeMethods.special_scaled_modified_bessel_k1(x, out nint ret));
        return ret;
    }

    public static nint special_scaled_modified_bessel_k1_out(nint x, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_scaled_modified_bessel_k1_out(x, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Shifted polynomial family with the usual six overloads: handle pair, scalar n, scalar x, and
    /// their *_out forms.
    /// </summary>
    public static nint special_shifted_chebyshev_polynomial_t(nint x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_t(x, n, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_t_n_scalar(nint x, ScorchScalar n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_t_n_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_t_n_scalar_out(nint x, ScorchScalar n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_t_n_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_t_out(nint x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_t_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_t_x_scalar(ScorchScalar x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_t_x_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_t_x_scalar_out(ScorchScalar x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_t_x_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Same six-overload pattern as the t family, bound to its own native entry points.
    /// </summary>
    public static nint special_shifted_chebyshev_polynomial_u(nint x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_u(x, n, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_u_n_scalar(nint x, ScorchScalar n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_u_n_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_u_n_scalar_out(nint x, ScorchScalar n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_u_n_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_u_out(nint x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_u_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_u_x_scalar(ScorchScalar x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_u_x_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_u_x_scalar_out(ScorchScalar x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_u_x_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Same six-overload pattern; only the native function names differ from the t and u families.
    /// </summary>
    public static nint special_shifted_chebyshev_polynomial_v(nint x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_v(x, n, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_v_n_scalar(nint x, ScorchScalar n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_v_n_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_v_n_scalar_out(nint x, ScorchScalar n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_v_n_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_v_out(nint x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_v_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_v_x_scalar(ScorchScalar x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_v_x_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_v_x_scalar_out(ScorchScalar x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_v_x_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Last polynomial family in this file, laid out like the three before it.
    /// </summary>
    public static nint special_shifted_chebyshev_polynomial_w(nint x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_w(x, n, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_w_n_scalar(nint x, ScorchScalar n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_w_n_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_w_n_scalar_out(nint x, ScorchScalar n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_w_n_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_w_out(nint x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_w_out(x, n, @out, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_w_x_scalar(ScorchScalar x, nint n)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_w_x_scalar(x, n, out nint ret));
        return ret;
    }

    public static nint special_shifted_chebyshev_polynomial_w_x_scalar_out(ScorchScalar x, nint n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_shifted_chebyshev_polynomial_w_x_scalar_out(x, n, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Single-input wrapper with a destination twin below.
    /// </summary>
    public static nint special_sinc(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.special_sinc(self, out nint ret));
        return ret;
    }

    public static nint special_sinc_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_sinc_out(self, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Uses the same nullable-dtype handling as special_log_softmax: a null dtype becomes
    /// default(ScalarType) with flag false. No *_out variant follows it here.
    /// </summary>
    public static nint special_softmax(nint self, long dim, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(NativeMethods.special_softmax(self, dim, dtype.GetValueOrDefault(), dtype.HasValue, out nint ret));
        return ret;
    }

    /// <summary>
    /// Single-input wrapper whose parameter is named x; its behaviour matches the self-named unary
    /// wrappers.
    /// </summary>
    public static nint special_spherical_bessel_j0(nint x)
    {
        ScorchException.ThrowIfError(NativeMethods.special_spherical_bessel_j0(x, out nint ret));
        return ret;
    }

    public static nint special_spherical_bessel_j0_out(nint x, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_spherical_bessel_j0_out(x, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Start of a six-method binary family. The base form takes both operands as handles. The
    /// _other_scalar forms make the second operand a ScorchScalar, the _self_scalar forms make the
    /// first one a ScorchScalar, and each has an *_out twin.
    /// </summary>
    public static nint special_xlog1py(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.special_xlog1py(self, other, out nint ret));
        return ret;
    }

    /// <summary>
    /// Only other is a scalar value here; self stays a handle and keeps the first position.
    /// </summary>
    public static nint special_xlog1py_other_scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.special_xlog1py_other_scalar(self, other, out nint ret));
        return ret;
    }

    public static nint special_xlog1py_other_scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_xlog1py_other_scalar_out(self, other, @out, out nint ret));
        return ret;
    }

    public static nint special_xlog1py_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_xlog1py_out(self, other, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Only self is a scalar value; other stays a handle. The native argument order is still self,
    /// other.
    /// </summary>
    public static nint special_xlog1py_self_scalar(ScorchScalar self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.special_xlog1py_self_scalar(self, other, out nint ret));
        return ret;
    }

    public static nint special_xlog1py_self_scalar_out(ScorchScalar self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_xlog1py_self_scalar_out(self, other, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Same six-method binary layout as the xlog1py family, routed to different native functions.
    /// </summary>
    public static nint special_xlogy(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.special_xlogy(self, other, out nint ret));
        return ret;
    }

    public static nint special_xlogy_other_scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.special_xlogy_other_scalar(self, other, out nint ret));
        return ret;
    }

    public static nint special_xlogy_other_scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_xlogy_other_scalar_out(self, other, @out, out nint ret));
        return ret;
    }

    public static nint special_xlogy_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_xlogy_out(self, other, @out, out nint ret));
        return ret;
    }

    public static nint special_xlogy_self_scalar(ScorchScalar self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.special_xlogy_self_scalar(self, other, out nint ret));
        return ret;
    }

    public static nint special_xlogy_self_scalar_out(ScorchScalar self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_xlogy_self_scalar_out(self, other, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Third binary family with the same handle, other-scalar and self-scalar overloads plus
    /// destination twins.
    /// </summary>
    public static nint special_zeta(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.special_zeta(self, other, out nint ret));
        return ret;
    }

    public static nint special_zeta_other_scalar(nint self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.special_zeta_other_scalar(self, other, out nint ret));
        return ret;
    }

    public static nint special_zeta_other_scalar_out(nint self, ScorchScalar other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_zeta_other_scalar_out(self, other, @out, out nint ret));
        return ret;
    }

    public static nint special_zeta_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_zeta_out(self, other, @out, out nint ret));
        return ret;
    }

    public static nint special_zeta_self_scalar(ScorchScalar self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.special_zeta_self_scalar(self, other, out nint ret));
        return ret;
    }

    public static nint special_zeta_self_scalar_out(ScorchScalar self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.special_zeta_self_scalar_out(self, other, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// The native call reports its results through a pointer and a count instead of a single
    /// handle. The status is checked first, so ScorchMarshal.ReadHandles only runs when the split
    /// succeeded and never sees output from a failed call.
    /// </summary>
    public static nint[] split_Tensor(nint self, long split_size, long dim)
    {
        // split_size and dim are single longs here. This uniform-size overload therefore sends no
        // array length, unlike split_sizes below.
        ScorchException.ThrowIfError(NativeMethods.split_Tensor(self, split_size, dim, out nint arr, out long count));
        return ScorchMarshal.ReadHandles(arr, count);
    }

    /// <summary>
    /// Sizes-list overload. split_size is an array, so its Length goes along as the entry count.
    /// For example, {2, 3} sends a count of 2. A null array throws NullReferenceException before
    /// the native call.
    /// </summary>
    public static nint[] split_sizes(nint self, long[] split_size, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.split_sizes(self, split_size, split_size.Length, dim, out nint arr, out long count));
        return ScorchMarshal.ReadHandles(arr, count);
    }

    /// <summary>
    /// Same pointer-and-count result as split_Tensor, using a separate native entry point with an
    /// identical argument list.
    /// </summary>
    public static nint[] split_copy_Tensor(nint self, long split_size, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.split_copy_Tensor(self, split_size, dim, out nint arr, out long count));
        return ScorchMarshal.ReadHandles(arr, count);
    }

    public static void split_copy_Tensor_out(nint self, long split_size, long dim, nint[] @out)
    {
        // No managed check ties @out.Length to the number of pieces the split will produce; any
        // mismatch is left for native code to report through the status.
        ScorchException.ThrowIfError(NativeMethods.split_copy_Tensor_out(self, split_size, dim, @out, @out.Length));
    }

    /// <summary>
    /// Takes an explicit list of piece sizes as array plus length, then turns the returned pointer
    /// and count into a handle array the same way as split_Tensor.
    /// </summary>
    public static nint[] split_with_sizes(nint self, long[] split_sizes, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.split_with_sizes(self, split_sizes, split_sizes.Length, dim, out nint arr, out long count));
        return ScorchMarshal.ReadHandles(arr, count);
    }

    /// <summary>
    /// Same argument handling as split_with_sizes, routed to a separate native entry point, with
    /// the result read through ReadHandles after the status check.
    /// </summary>
    public static nint[] split_with_sizes_copy(nint self, long[] split_sizes, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.split_with_sizes_copy(self, split_sizes, split_sizes.Length, dim, out nint arr, out long count));
        return ScorchMarshal.ReadHandles(arr, count);
    }

    public static void split_with_sizes_copy_out(nint self, long[] split_sizes, long dim, nint[] @out)
    {
        ScorchException.ThrowIfError(NativeMethods.split_with_sizes_copy_out(self, split_sizes, split_sizes.Length, dim, @out, @out.Length));
    }

    /// <summary>
    /// Plain unary wrapper, the first of a three-method group: value form, *_out form, and a
    /// trailing-underscore form.
    /// </summary>
    public static nint sqrt(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.sqrt(self, out nint ret));
        return ret;
    }

    public static nint sqrt_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.sqrt_out(self, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Takes only the input handle and no destination. Like the others, it returns the ret handle
    /// written by native code once the status check passes.
    /// </summary>
    public static nint sqrt_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.sqrt_(self, out nint ret));
        return ret;
    }

    /// <summary>
    /// Same three-method group layout as sqrt: value form, destination form, trailing-underscore
    /// form.
    /// </summary>
    public static nint square(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.square(self, out nint ret));
        return ret;
    }

    public static nint square_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.square_out(self, @out, out nint ret));
        return ret;
    }

    /// <summary>
    /// Single-handle form with no destination, mirroring sqrt_: status checked first, then the
    /// handle written to ret is returned.
    /// </summary>
    public static nint square_(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.square_(self, out nint ret));
        return ret;
    }

}
