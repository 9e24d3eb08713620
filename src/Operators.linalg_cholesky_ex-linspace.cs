/*
 * Wraps a family of native tensor operations as static methods that take and return raw nint
 * handles. Each method turns its arguments into the native form, calls the matching NativeMethods
 * function, and passes the returned status to ScorchException.ThrowIfError. Only after that does
 * it return the out values, singly or as a tuple in the order the native call fills them. Optional
 * C# arguments become a value plus a has-value flag, and arrays travel with an explicit length.
 * The methods keep no state and need no call order; each *_out variant takes an existing
 * destination handle as an extra argument.
 */
using static Scorch.Bindings.NativeMethods;

namespace Scorch.Bindings;

public static partial class Operators
{
    /// <summary>
    /// Returns the two handles the native call writes. C# tuple element names are only labels, so
    /// callers should rely on position: the first item is the first out parameter and the second is
    /// the second.
    /// </summary>
    public static (nint A, nint L) linalg_cholesky_ex(nint self, bool upper, bool check_errors)
    {
        // The status goes to ThrowIfError before the tuple is built. If that call throws, the
        // return is never reached, so the caller never receives handles from a rejected call.
        ScorchException.ThrowIfError(NativeMethods.linalg_cholesky_ex(self, upper, check_errors, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// Adds caller-supplied L and info destination handles. The returned pair still comes from the
    /// native out parameters, not from the L and info arguments.
    /// </summary>
    public static (nint A, nint L) linalg_cholesky_ex_L(nint self, bool upper, bool check_errors, nint L, nint info)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_cholesky_ex_L(self, upper, check_errors, L, info, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }
    /// <summary>
    /// A null p is sent as the default ScorchScalar with a false flag, and a p holding a value is
    /// sent as that value with true. The native side must read the flag, not the value, to tell
    /// "not given" from a real order.
    /// </summary>
    public static nint linalg_cond(nint self, ScorchScalar? p)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_cond(self, p ?? default, p.HasValue, out var ptr));
        return ptr;
    }
    public static nint linalg_cond_out(nint self, ScorchScalar? p, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_cond_out(self, p ?? default, p.HasValue, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// The order string is forwarded with no check here. Any text the native side rejects surfaces
    /// only through the status that ThrowIfError inspects.
    /// </summary>
    public static nint linalg_cond_p_str(nint self, string p)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_cond_p_str(self, p, out var ptr));
        return ptr;
    }
    public static nint linalg_cond_p_str_out(nint self, string p, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_cond_p_str_out(self, p, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// dim is forwarded unchanged as a 64-bit value, and no range or sign check happens in this
    /// wrapper.
    /// </summary>
    public static nint linalg_cross(nint self, nint other, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_cross(self, other, dim, out var ptr));
        return ptr;
    }
    public static nint linalg_cross_out(nint self, nint other, long dim, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_cross_out(self, other, dim, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// A single input handle in, a single result handle out, with the status checked before
    /// returning.
    /// </summary>
    public static nint linalg_det(nint A)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_det(A, out var ptr));
        return ptr;
    }
    public static nint linalg_det_out(nint A, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_det_out(A, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// offset, dim1 and dim2 are all long and go in this exact order. Swapping two of them would
    /// still compile and would change which axes the native call uses.
    /// </summary>
    public static nint linalg_diagonal(nint A, long offset, long dim1, long dim2)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_diagonal(A, offset, dim1, dim2, out var ptr));
        return ptr;
    }

    /// <summary>
    /// Returns the two native outputs in order. The A and L labels are reused across pair-returning
    /// wrappers in this class and say nothing about contents.
    /// </summary>
    public static (nint A, nint L) linalg_eig(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_eig(self, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// eigenvalues and eigenvectors are passed as destination handles, while the returned pair
    /// comes from the two out parameters.
    /// </summary>
    public static (nint A, nint L) linalg_eig_out(nint self, nint eigenvalues, nint eigenvectors)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_eig_out(self, eigenvalues, eigenvectors, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// UPLO is forwarded verbatim as a string, so the accepted values are decided entirely by the
    /// native call.
    /// </summary>
    public static (nint A, nint L) linalg_eigh(nint self, string UPLO)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_eigh(self, UPLO, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// Takes eigvals and eigvecs destinations after UPLO. The result order matches the two native
    /// out parameters.
    /// </summary>
    public static (nint A, nint L) linalg_eigh_eigvals(nint self, string UPLO, nint eigvals, nint eigvecs)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_eigh_eigvals(self, UPLO, eigvals, eigvecs, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }
    public static nint linalg_eigvals(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_eigvals(self, out var ptr));
        return ptr;
    }
    public static nint linalg_eigvals_out(nint self, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_eigvals_out(self, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// Same UPLO handling as linalg_eigh, but only one result handle is produced.
    /// </summary>
    public static nint linalg_eigvalsh(nint self, string UPLO)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_eigvalsh(self, UPLO, out var ptr));
        return ptr;
    }
    public static nint linalg_eigvalsh_out(nint self, string UPLO, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_eigvalsh_out(self, UPLO, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// input and tau are passed in this order. Both are handles, so swapping them would not be
    /// caught at compile time.
    /// </summary>
    public static nint linalg_householder_product(nint input, nint tau)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_householder_product(input, tau, out var ptr));
        return ptr;
    }
    public static nint linalg_householder_product_out(nint input, nint tau, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_householder_product_out(input, tau, @out, out var ptr));
        return ptr;
    }
    public static nint linalg_inv(nint A)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_inv(A, out var ptr));
        return ptr;
    }
    public static nint linalg_inv_out(nint A, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_inv_out(A, @out, out var ptr));
        return ptr;
    }

    /// <summary>
    /// check_errors is forwarded as given. Whatever the native side does with it, a failing status
    /// still raises through ThrowIfError before anything is returned.
    /// </summary>
    public static (nint @out, nint L) linalg_inv_ex(nint A, bool check_errors)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_inv_ex(A, check_errors, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// inverse and info are destinations. The returned pair comes from the native out parameters in
    /// the same order.
    /// </summary>
    public static (nint @out, nint L) linalg_inv_ex_inverse(nint A, bool check_errors, nint inverse, nint info)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_inv_ex_inverse(A, check_errors, inverse, info, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// hermitian is the only option. The two outputs come back in the order the native call writes
    /// them.
    /// </summary>
    public static (nint @out, nint L) linalg_ldl_factor(nint self, bool hermitian)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_ldl_factor(self, hermitian, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// LD and pivots are destination handles passed after hermitian, and the returned pair comes
    /// from the native out values.
    /// </summary>
    public static (nint @out, nint L) linalg_ldl_factor_out(nint self, bool hermitian, nint LD, nint pivots)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_ldl_factor_out(self, hermitian, LD, pivots, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// Three outputs are returned in native out-parameter order, after the status has been checked.
    /// </summary>
    public static (nint @out, nint L, nint I) linalg_ldl_factor_ex(nint self, bool hermitian, bool check_errors)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_ldl_factor_ex(self, hermitian, check_errors, out var ptr1, out var ptr2, out nint ptr3));
        return (ptr1, ptr2, ptr3);
    }

    public static (nint U, nint L, nint I) linalg_ldl_factor_ex_out(nint self, bool hermitian, bool check_errors, nint LD, nint pivots, nint info)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_ldl_factor_ex_out(self, hermitian, check_errors, LD, pivots, info, out var ptr1, out var ptr2, out nint ptr3));
        return (ptr1, ptr2, ptr3);
    }
    /// <summary>
    /// Argument order is LD, pivots, B, then hermitian. Three handles in a row means a
    /// transposition compiles silently.
    /// </summary>
    public static nint linalg_ldl_solve(nint LD, nint pivots, nint B, bool hermitian)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_ldl_solve(LD, pivots, B, hermitian, out var ptr));
        return ptr;
    }
    public static nint linalg_ldl_solve_out(nint LD, nint pivots, nint B, bool hermitian, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_ldl_solve_out(LD, pivots, B, hermitian, @out, out var ptr));
        return ptr;
    }

    /// <summary>
    /// A null rcond sends 0.0 with a false flag, and rcond = 1e-5 sends 1e-5 with true. An explicit
    /// 0.0 therefore still arrives as set, because absence is marked by the flag alone. driver is
    /// forwarded as text.
    /// </summary>
    public static (nint A, nint S, nint R, nint I) linalg_lstsq(nint self, nint b, double? rcond, string driver)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_lstsq(self, b, rcond ?? default, rcond.HasValue, driver, out var ptr1, out var ptr2, out var ptr3, out var ptr4));
        return (ptr1, ptr2, ptr3, ptr4);
    }

    /// <summary>
    /// Takes four destinations (solution, residuals, rank, singular_values) after driver. The four
    /// returned handles follow native out order, not the order of these parameter names.
    /// </summary>
    public static (nint A, nint S, nint R, nint I) linalg_lstsq_out(nint self, nint b, double? rcond, string driver, nint solution, nint residuals, nint rank, nint singular_values)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_lstsq_out(self, b, rcond ?? default, rcond.HasValue, driver, solution, residuals, rank, singular_values, out var ptr1, out var ptr2, out var ptr3, out var ptr4));
        return (ptr1, ptr2, ptr3, ptr4);
    }

    /// <summary>
    /// pivot is a plain bool and always sent. The three outputs return in native order.
    /// </summary>
    public static (nint L, nint U, nint D) linalg_lu(nint A, bool pivot)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_lu(A, pivot, out var ptr1, out var ptr2, out var ptr3));
        return (ptr1, ptr2, ptr3);
    }

    /// <summary>
    /// P, L and U are destinations passed in that order. The returned L, U, D labels are positional
    /// only.
    /// </summary>
    public static (nint L, nint U, nint D) linalg_lu_out(nint A, bool pivot, nint P, nint L, nint U)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_lu_out(A, pivot, P, L, U, out var ptr1, out var ptr2, out var ptr3));
        return (ptr1, ptr2, ptr3);
    }

    /// <summary>
    /// Two outputs; the output1 and output2 labels carry no meaning beyond position.
    /// </summary>
    public static (nint output1, nint output2) linalg_lu_factor(nint A, bool pivot)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_lu_factor(A, pivot, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    public static (nint A, nint P) linalg_lu_factor_out(nint A, bool pivot, nint LU, nint pivots)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_lu_factor_out(A, pivot, LU, pivots, out var ptr1, out nint ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// The third result is the third native out parameter. The A, P, C labels are positional.
    /// </summary>
    public static (nint A, nint P, nint C) linalg_lu_factor_ex(nint A, bool pivot, bool check_errors)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_lu_factor_ex(A, pivot, check_errors, out var ptr1, out var ptr2, out nint ptr3));
        return (ptr1, ptr2, ptr3);
    }

    /// <summary>
    /// LU, pivots and info are destinations. The returned triple follows the native out order.
    /// </summary>
    public static (nint A, nint P, nint C) linalg_lu_factor_ex_out(nint A, bool pivot, bool check_errors, nint LU, nint pivots, nint info)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_lu_factor_ex_out(A, pivot, check_errors, LU, pivots, info, out var ptr1, out var ptr2, out nint ptr3));
        return (ptr1, ptr2, ptr3);
    }
    /// <summary>
    /// left and adjoint are positional booleans after the three handles. Swapping them would
    /// compile and change the request.
    /// </summary>
    public static nint linalg_lu_solve(nint LU, nint pivots, nint B, bool left, bool adjoint)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_lu_solve(LU, pivots, B, left, adjoint, out var ptr));
        return ptr;
    }
    public static nint linalg_lu_solve_out(nint LU, nint pivots, nint B, bool left, bool adjoint, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_lu_solve_out(LU, pivots, B, left, adjoint, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// Two input handles in a fixed order; the native call decides shape rules, and failures come
    /// back through the status.
    /// </summary>
    public static nint linalg_matmul(nint self, nint other)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matmul(self, other, out var ptr));
        return ptr;
    }
    public static nint linalg_matmul_out(nint self, nint other, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matmul_out(self, other, @out, out var ptr));
        return ptr;
    }
    public static nint linalg_matrix_exp(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_exp(self, out var ptr));
        return ptr;
    }
    /// <summary>
    /// dim.Length is read without a null check, so a null dim throws NullReferenceException before
    /// the native call. The linalg_norm and vector_norm wrappers below send length 0 for null
    /// instead.
    /// </summary>
    public static nint linalg_matrix_norm(nint self, ScorchScalar ord, long[] dim, bool keepdim, ScalarType? dtype)
    {
        // dim travels with its length so the native side knows how many entries to read; dims {-2,
        // -1} send length 2. A null dtype sends the default with a false flag.
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_norm(self, ord, dim, dim.Length, keepdim, dtype ?? default, dtype.HasValue, out var ptr));
        return ptr;
    }
    public static nint linalg_matrix_norm_out(nint self, ScorchScalar ord, long[] dim, bool keepdim, ScalarType? dtype, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_norm_out(self, ord, dim, dim.Length, keepdim, dtype ?? default, dtype.HasValue, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// Same as linalg_matrix_norm but with ord as a string. dim again must be non-null because its
    /// Length is read directly.
    /// </summary>
    public static nint linalg_matrix_norm_str_ord(nint self, string ord, long[] dim, bool keepdim, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_norm_str_ord(self, ord, dim, dim.Length, keepdim, dtype ?? default, dtype.HasValue, out var ptr));
        return ptr;
    }
    public static nint linalg_matrix_norm_str_ord_out(nint self, string ord, long[] dim, bool keepdim, ScalarType? dtype, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_norm_str_ord_out(self, ord, dim, dim.Length, keepdim, dtype ?? default, dtype.HasValue, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// n is forwarded unchanged as a 64-bit value, with no range check in this wrapper.
    /// </summary>
    public static nint linalg_matrix_power(nint self, long n)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_power(self, n, out var ptr));
        return ptr;
    }
    public static nint linalg_matrix_power_out(nint self, long n, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_power_out(self, n, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// Here tol is a required double and always sent, unlike the atol/rtol overloads where each
    /// tolerance is optional.
    /// </summary>
    public static nint linalg_matrix_rank(nint self, double tol, bool hermitian)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_rank(self, tol, hermitian, out var ptr));
        return ptr;
    }
    /// <summary>
    /// atol and rtol are flattened independently. For example, atol = 0.1 with rtol null sends 0.1,
    /// true, 0.0, false, followed by hermitian.
    /// </summary>
    public static nint linalg_matrix_rank_atol_rtol_float(nint self, double? atol, double? rtol, bool hermitian)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_rank_atol_rtol_float(self, atol ?? default, atol.HasValue, rtol ?? default, rtol.HasValue, hermitian, out var ptr));
        return ptr;
    }
    public static nint linalg_matrix_rank_atol_rtol_float_out(nint self, double? atol, double? rtol, bool hermitian, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_rank_atol_rtol_float_out(self, atol ?? default, atol.HasValue, rtol ?? default, rtol.HasValue, hermitian, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// Tolerances are tensor handles here, passed straight through with no has-value flags.
    /// </summary>
    public static nint linalg_matrix_rank_atol_rtol_tensor(nint input, nint atol, nint rtol, bool hermitian)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_rank_atol_rtol_tensor(input, atol, rtol, hermitian, out var ptr));
        return ptr;
    }
    public static nint linalg_matrix_rank_atol_rtol_tensor_out(nint input, nint atol, nint rtol, bool hermitian, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_rank_atol_rtol_tensor_out(input, atol, rtol, hermitian, @out, out var ptr));
        return ptr;
    }
    public static nint linalg_matrix_rank_out(nint self, double tol, bool hermitian, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_rank_out(self, tol, hermitian, @out, out var ptr));
        return ptr;
    }
    public static nint linalg_matrix_rank_out_tol_tensor(nint input, nint tol, bool hermitian, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_rank_out_tol_tensor(input, tol, hermitian, @out, out var ptr));
        return ptr;
    }
    public static nint linalg_matrix_rank_tol_tensor(nint input, nint tol, bool hermitian)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_rank_tol_tensor(input, tol, hermitian, out var ptr));
        return ptr;
    }
    public static nint linalg_matrix_sqrth(nint self)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_matrix_sqrth(self, out var ptr));
        return ptr;
    }
    /// <summary>
    /// tensors is passed with tensors.Length, so three handles send count 3 and an empty array
    /// sends count 0. A null array throws NullReferenceException here before any native call.
    /// </summary>
    public static nint linalg_multi_dot(nint[] tensors)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_multi_dot(tensors, tensors.Length, out var ptr));
        return ptr;
    }
    public static nint linalg_multi_dot_out(nint[] tensors, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_multi_dot_out(tensors, tensors.Length, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// ord and dtype are each flattened to a value-flag pair. A null dim sends a null array with
    /// length 0, and dim {0} sends length 1.
    /// </summary>
    public static nint linalg_norm(nint self, ScorchScalar? ord, long[] dim, bool keepdim, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_norm(self, ord ?? default, ord.HasValue, dim, dim != null ? dim.Length : 0, keepdim, dtype ?? default, dtype.HasValue, out var ptr));
        return ptr;
    }
    /// <summary>
    /// String ord is forwarded as-is. dim and dtype follow the same null handling as linalg_norm.
    /// </summary>
    public static nint linalg_norm_ord_str(nint self, string ord, long[] dim, bool keepdim, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_norm_ord_str(self, ord, dim, dim != null ? dim.Length : 0, keepdim, dtype ?? default, dtype.HasValue, out var ptr));
        return ptr;
    }
    public static nint linalg_norm_ord_str_out(nint self, string ord, long[] dim, bool keepdim, ScalarType? dtype, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_norm_ord_str_out(self, ord, dim, dim != null ? dim.Length : 0, keepdim, dtype ?? default, dtype.HasValue, @out, out var ptr));
        return ptr;
    }
    public static nint linalg_norm_out(nint self, ScorchScalar? ord, long[] dim, bool keepdim, ScalarType? dtype, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_norm_out(self, ord ?? default, ord.HasValue, dim, dim != null ? dim.Length : 0, keepdim, dtype ?? default, dtype.HasValue, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// rcond is a required double, always sent with no has-value flag.
    /// </summary>
    public static nint linalg_pinv(nint self, double rcond, bool hermitian)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_pinv(self, rcond, hermitian, out var ptr));
        return ptr;
    }
    /// <summary>
    /// Each tolerance is optional and flattened separately. Both null sends 0.0, false, 0.0, false.
    /// </summary>
    public static nint linalg_pinv_atol_rtol_float(nint self, double? atol, double? rtol, bool hermitian)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_pinv_atol_rtol_float(self, atol ?? default, atol.HasValue, rtol ?? default, rtol.HasValue, hermitian, out var ptr));
        return ptr;
    }
    public static nint linalg_pinv_atol_rtol_float_out(nint self, double? atol, double? rtol, bool hermitian, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_pinv_atol_rtol_float_out(self, atol ?? default, atol.HasValue, rtol ?? default, rtol.HasValue, hermitian, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// atol and rtol are tensor handles passed directly, with no presence flags.
    /// </summary>
    public static nint linalg_pinv_atol_rtol_tensor(nint self, nint atol, nint rtol, bool hermitian)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_pinv_atol_rtol_tensor(self, atol, rtol, hermitian, out var ptr));
        return ptr;
    }
    public static nint linalg_pinv_atol_rtol_tensor_out(nint self, nint atol, nint rtol, bool hermitian, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_pinv_atol_rtol_tensor_out(self, atol, rtol, hermitian, @out, out var ptr));
        return ptr;
    }
    public static nint linalg_pinv_out(nint self, double rcond, bool hermitian, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_pinv_out(self, rcond, hermitian, @out, out var ptr));
        return ptr;
    }
    public static nint linalg_pinv_out_rcond_tensor(nint self, nint rcond, bool hermitian, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_pinv_out_rcond_tensor(self, rcond, hermitian, @out, out var ptr));
        return ptr;
    }
    public static nint linalg_pinv_rcond_tensor(nint self, nint rcond, bool hermitian)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_pinv_rcond_tensor(self, rcond, hermitian, out var ptr));
        return ptr;
    }

    /// <summary>
    /// The result is labeled U and V. Only position ties each item to the native out parameters.
    /// </summary>
    public static (nint U, nint V) linalg_polar(nint A)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_polar(A, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// The destinations are named U and H while the returned labels are U and V. Go by position
    /// when matching them.
    /// </summary>
    public static (nint U, nint V) linalg_polar_out(nint A, nint U, nint H)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_polar_out(A, U, H, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// mode is forwarded as a string without validation here.
    /// </summary>
    public static (nint Q, nint R) linalg_qr(nint A, string mode)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_qr(A, mode, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// Q and R are destination handles. The returned pair is taken from the native out parameters.
    /// </summary>
    public static (nint Q, nint R) linalg_qr_out(nint A, string mode, nint Q, nint R)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_qr_out(A, mode, Q, R, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// Two outputs whose labels are positional only.
    /// </summary>
    public static (nint output1, nint output2) linalg_slogdet(nint A)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_slogdet(A, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// sign and logabsdet are destination handles passed in that order.
    /// </summary>
    public static (nint output1, nint output2) linalg_slogdet_out(nint A, nint sign, nint logabsdet)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_slogdet_out(A, sign, logabsdet, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }
    /// <summary>
    /// left is a required bool that is always sent.
    /// </summary>
    public static nint linalg_solve(nint A, nint B, bool left)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_solve(A, B, left, out var ptr));
        return ptr;
    }
    public static nint linalg_solve_out(nint A, nint B, bool left, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_solve_out(A, B, left, @out, out var ptr));
        return ptr;
    }

    /// <summary>
    /// check_errors is forwarded unchanged. The pair is returned as solution, then info, by
    /// position.
    /// </summary>
    public static (nint solution, nint info) linalg_solve_ex(nint A, nint B, bool left, bool check_errors)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_solve_ex(A, B, left, check_errors, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }

    /// <summary>
    /// result and info are destinations. The returned labels X and info are positional.
    /// </summary>
    public static (nint X, nint info) linalg_solve_ex_out(nint A, nint B, bool left, bool check_errors, nint result, nint info)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_solve_ex_out(A, B, left, check_errors, result, info, out var ptr1, out var ptr2));
        return (ptr1, ptr2);
    }
    /// <summary>
    /// upper, left and unitriangular are three positional booleans in this order. Transposing any
    /// two compiles silently.
    /// </summary>
    public static nint linalg_solve_triangular(nint self, nint B, bool upper, bool left, bool unitriangular)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_solve_triangular(self, B, upper, left, unitriangular, out var ptr));
        return ptr;
    }
    public static nint linalg_solve_triangular_out(nint self, nint B, bool upper, bool left, bool unitriangular, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_solve_triangular_out(self, B, upper, left, unitriangular, @out, out var ptr));
        return ptr;
    }

    /// <summary>
    /// full_matrices and driver are always sent. The three outputs return in native order.
    /// </summary>
    public static (nint A, nint S, nint R) linalg_svd(nint A, bool full_matrices, string driver)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_svd(A, full_matrices, driver, out var ptr1, out var ptr2, out var ptr3));
        return (ptr1, ptr2, ptr3);
    }

    /// <summary>
    /// U, S and Vh are destinations. The returned triple comes from the native out values.
    /// </summary>
    public static (nint U, nint S, nint Vh) linalg_svd_U(nint A, bool full_matrices, string driver, nint U, nint S, nint Vh)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_svd_U(A, full_matrices, driver, U, S, Vh, out var ptr1, out var ptr2, out var ptr3));
        return (ptr1, ptr2, ptr3);
    }
    /// <summary>
    /// driver is forwarded as a string, and a single result handle is returned.
    /// </summary>
    public static nint linalg_svdvals(nint A, string driver)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_svdvals(A, driver, out var ptr));
        return ptr;
    }
    public static nint linalg_svdvals_out(nint A, string driver, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_svdvals_out(A, driver, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// ind is forwarded unchanged as a 64-bit value.
    /// </summary>
    public static nint linalg_tensorinv(nint self, long ind)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_tensorinv(self, ind, out var ptr));
        return ptr;
    }
    public static nint linalg_tensorinv_out(nint self, long ind, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_tensorinv_out(self, ind, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// A null dims sends a null array with length 0, and dims {1, 2} sends length 2.
    /// </summary>
    public static nint linalg_tensorsolve(nint self, nint other, long[] dims)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_tensorsolve(self, other, dims, dims != null ? dims.Length : 0, out var ptr));
        return ptr;
    }
    public static nint linalg_tensorsolve_out(nint self, nint other, long[] dims, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_tensorsolve_out(self, other, dims, dims != null ? dims.Length : 0, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// A null N sends 0 with a false flag, and N = 4 sends 4 with true. An explicit 0 is told apart
    /// from absence only by the flag.
    /// </summary>
    public static nint linalg_vander(nint x, long? N)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_vander(x, N ?? default, N.HasValue, out var ptr));
        return ptr;
    }
    /// <summary>
    /// dim is forwarded unchanged, with no sign or range check here.
    /// </summary>
    public static nint linalg_vecdot(nint x, nint y, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_vecdot(x, y, dim, out var ptr));
        return ptr;
    }
    public static nint linalg_vecdot_out(nint x, nint y, long dim, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_vecdot_out(x, y, dim, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// ord is required and always sent, while dim may be null (length 0) and dtype is flattened to
    /// a value-flag pair.
    /// </summary>
    public static nint linalg_vector_norm(nint self, ScorchScalar ord, long[] dim, bool keepdim, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_vector_norm(self, ord, dim, dim != null ? dim.Length : 0, keepdim, dtype ?? default, dtype.HasValue, out var ptr));
        return ptr;
    }
    public static nint linalg_vector_norm_out(nint self, ScorchScalar ord, long[] dim, bool keepdim, ScalarType? dtype, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linalg_vector_norm_out(self, ord, dim, dim != null ? dim.Length : 0, keepdim, dtype ?? default, dtype.HasValue, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// bias is a handle forwarded as given, with no check on it in this wrapper.
    /// </summary>
    public static nint linear(nint input, nint weight, nint bias)
    {
        ScorchException.ThrowIfError(NativeMethods.linear(input, weight, bias, out var ptr));
        return ptr;
    }
    public static nint linear_out(nint input, nint weight, nint bias, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linear_out(input, weight, bias, @out, out var ptr));
        return ptr;
    }

    /// <summary>
    /// output_mask is sent with output_mask.Length, so {true, false, true} sends length 3. A null
    /// mask throws NullReferenceException before the native call. The three outputs return in
    /// native order.
    /// </summary>
    public static (nint input, nint weight, nint bias) linear_backward(nint self, nint grad_output, nint weight, bool[] output_mask)
    {
        ScorchException.ThrowIfError(NativeMethods.linear_backward(self, grad_output, weight, output_mask, output_mask.Length, out var ptr1, out var ptr2, out nint ptr3));
        return (ptr1, ptr2, ptr3);
    }
    /// <summary>
    /// The four optional creation settings are flattened in the order dtype, layout, device,
    /// pin_memory. With only device given, the call sends default, false, default, false, device,
    /// true, false, false.
    /// </summary>
    public static nint linspace(ScorchScalar start, ScorchScalar end, long steps, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.linspace(start, end, steps, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out var ptr));
        return ptr;
    }
    /// <summary>
    /// start is a scalar and end is a tensor handle. The creation options are flattened exactly as
    /// in linspace.
    /// </summary>
    public static nint linspace_Scalar_Tensor(ScorchScalar start, nint end, long steps, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.linspace_Scalar_Tensor(start, end, steps, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out var ptr));
        return ptr;
    }
    /// <summary>
    /// The out variants take no dtype, layout, device or pin_memory options, only start, end, steps
    /// and the destination handle.
    /// </summary>
    public static nint linspace_Scalar_Tensor_out(ScorchScalar start, nint end, long steps, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linspace_Scalar_Tensor_out(start, end, steps, @out, out var ptr));
        return ptr;
    }
    /// <summary>
    /// start is a tensor handle and end is a scalar. The optional settings are flattened in the
    /// same order as in linspace.
    /// </summary>
    public static nint linspace_Tensor_Scalar(nint start, ScorchScalar end, long steps, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.linspace_Tensor_Scalar(start, end, steps, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out var ptr));
        return ptr;
    }
    public static nint linspace_Tensor_Scalar_out(nint start, ScorchScalar end, long steps, nint @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linspace_Tensor_Scalar_out(start, end, steps, @out, out var ptr));
        return ptr;
    }
}
