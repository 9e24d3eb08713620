/*
 * Exposes native tensor operations as static methods that take and return tensors as nint handles.
 * Each method forwards its arguments to a NativeMethods entry point of the same name, passes the
 * returned status to ScorchException.ThrowIfError, and reads any outputs only after that call
 * returns. List results come back as a native pointer plus a count, which
 * ScorchMarshal.ReadHandles turns into a managed nint array; single or paired results arrive
 * directly through out parameters. Methods whose names end in an underscore return nothing and are
 * observable here only through the status check. No state is shared between calls, so each method
 * is one self-contained native round trip.
 */
namespace Scorch.Bindings
{
    public static partial class Operators
    {
        /// <summary>
        /// Two handle arrays are sent, each with its own length, so the native side sees both
        /// counts. A null array throws NullReferenceException on .Length before any native call
        /// runs. The number of results comes from numTensors, not from self.Length, so callers
        /// should size follow-up work from the returned array.
        /// </summary>
        public static nint[] _foreach_div_List(nint[] self, nint[] other)
        {
            // Set only by the native call; it is meaningful only together with numTensors, and
            // both are consumed as a pair by ScorchMarshal.ReadHandles.
            nint ptr;
            // Declared as long, so the count reaches ReadHandles without being narrowed to an int
            // by this wrapper.
            long numTensors;
            // The status check sits between the native call and the read. If ThrowIfError throws,
            // ptr and numTensors are never passed on.
            ScorchException.ThrowIfError(NativeMethods._foreach_div_List(self, self.Length, other, other.Length, out ptr, out numTensors));
            // Runs only after the status check returns normally. The returned array is exactly
            // what ReadHandles builds from the pointer and count.
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// One ScorchScalar applies across all of self, so only self's length is sent; the scalar
        /// carries no count to compare against.
        /// </summary>
        public static nint[] _foreach_div_Scalar(nint[] self, ScorchScalar scalar)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_div_Scalar(self, self.Length, scalar, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// Both arrays go down with their lengths, and this wrapper does not check that they match.
        /// Four tensors paired with three scalars, for example, pass through unchecked here and are
        /// left to the native call and its status.
        /// </summary>
        public static nint[] _foreach_div_ScalarList(nint[] self, ScorchScalar[] scalars)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_div_ScalarList(self, self.Length, scalars, scalars.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// The second operand is a single handle sent as one nint with no length, unlike the List
        /// overload, which takes an array of handles.
        /// </summary>
        public static nint[] _foreach_div_Tensor(nint[] self, nint other)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_div_Tensor(self, self.Length, other, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// This in-place form requests no out parameters. Because nothing is returned, any result
        /// must reach the caller through the handles it already passed in.
        /// </summary>
        public static void _foreach_div__List(nint[] self, nint[] other)
        {
            // Both lengths travel with their arrays exactly as in the out-of-place List form; only
            // the out pointer and count are absent.
            ScorchException.ThrowIfError(NativeMethods._foreach_div__List(self, self.Length, other, other.Length));
        }

        /// <summary>
        /// Sends self with its length plus one scalar; a failing native status is the only outcome
        /// visible to the caller.
        /// </summary>
        public static void _foreach_div__Scalar(nint[] self, ScorchScalar scalar)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_div__Scalar(self, self.Length, scalar));
        }

        /// <summary>
        /// Takes one ScorchScalar per entry of self, with both counts forwarded unchecked, as in
        /// the out-of-place ScalarList form.
        /// </summary>
        public static void _foreach_div__ScalarList(nint[] self, ScorchScalar[] scalars)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_div__ScalarList(self, self.Length, scalars, scalars.Length));
        }

        /// <summary>
        /// A single handle serves as the shared second operand for every tensor in self.
        /// </summary>
        public static void _foreach_div__Tensor(nint[] self, nint other)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_div__Tensor(self, self.Length, other));
        }

        /// <summary>
        /// Unary list form: only self and its length are sent in, and a new managed handle array
        /// comes back. The caller's self array is not reassigned by this wrapper.
        /// </summary>
        public static nint[] _foreach_erf(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_erf(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// In-place unary form: only self and its length are sent, and nothing is read back.
        /// </summary>
        public static void _foreach_erf_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_erf_(self, self.Length));
        }

        /// <summary>
        /// Same shape as the other unary list wrappers: one array in, one array of handles out
        /// through ptr and numTensors.
        /// </summary>
        public static nint[] _foreach_erfc(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_erfc(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// No output parameters; an empty self still makes the native call, with a length of zero.
        /// </summary>
        public static void _foreach_erfc_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_erfc_(self, self.Length));
        }

        /// <summary>
        /// Another one-array-in, one-array-out wrapper; the status is checked before the result is
        /// read.
        /// </summary>
        public static nint[] _foreach_exp(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_exp(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_exp_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_exp_(self, self.Length));
        }

        /// <summary>
        /// Follows the unary pattern; the result count is whatever the native side reports, not
        /// something assumed from self.Length.
        /// </summary>
        public static nint[] _foreach_expm1(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_expm1(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_expm1_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_expm1_(self, self.Length));
        }

        /// <summary>
        /// Unary list wrapper; each handle in the returned array comes from ReadHandles.
        /// </summary>
        public static nint[] _foreach_floor(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_floor(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// In-place unary form with no return value.
        /// </summary>
        public static void _foreach_floor_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_floor_(self, self.Length));
        }

        /// <summary>
        /// Unary list wrapper with the same ordering: call, check the status, then read.
        /// </summary>
        public static nint[] _foreach_frac(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_frac(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_frac_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_frac_(self, self.Length));
        }

        /// <summary>
        /// Three handle arrays are sent, each followed by its own length, so six values describe
        /// the inputs. A null in any of the three throws NullReferenceException before the native
        /// call.
        /// </summary>
        public static nint[] _foreach_lerp_List(nint[] self, nint[] tensors1, nint[] weights)
        {
            nint ptr;
            long numTensors;
            // Argument order is self, tensors1, weights, and each array sits next to its own
            // length. Swapping two arrays would still compile, because all three have the type
            // nint[].
            ScorchException.ThrowIfError(NativeMethods._foreach_lerp_List(self, self.Length, tensors1, tensors1.Length, weights, weights.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// The weight is one ScorchScalar shared across the lists, so only self and tensors1 carry
        /// lengths.
        /// </summary>
        public static nint[] _foreach_lerp_Scalar(nint[] self, nint[] tensors1, ScorchScalar weight)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_lerp_Scalar(self, self.Length, tensors1, tensors1.Length, weight, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// The parameter is named weight, but it is a ScorchScalar array and is sent with
        /// weight.Length. Three arrays therefore go down with three counts.
        /// </summary>
        public static nint[] _foreach_lerp_ScalarList(nint[] self, nint[] tensors1, ScorchScalar[] weight)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_lerp_ScalarList(self, self.Length, tensors1, tensors1.Length, weight, weight.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// In-place form of the three-array variant; the same three lengths are forwarded and
        /// nothing is read back.
        /// </summary>
        public static void _foreach_lerp__List(nint[] self, nint[] tensors1, nint[] weights)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_lerp__List(self, self.Length, tensors1, tensors1.Length, weights, weights.Length));
        }

        /// <summary>
        /// In-place with a shared scalar weight; only self and tensors1 carry lengths.
        /// </summary>
        public static void _foreach_lerp__Scalar(nint[] self, nint[] tensors1, ScorchScalar weight)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_lerp__Scalar(self, self.Length, tensors1, tensors1.Length, weight));
        }

        /// <summary>
        /// In-place with a per-entry scalar array; its length travels alongside it, as in the
        /// out-of-place form.
        /// </summary>
        public static void _foreach_lerp__ScalarList(nint[] self, nint[] tensors1, ScorchScalar[] weight)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_lerp__ScalarList(self, self.Length, tensors1, tensors1.Length, weight, weight.Length));
        }

        /// <summary>
        /// Unary list wrapper returning a new handle array.
        /// </summary>
        public static nint[] _foreach_lgamma(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_lgamma(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_lgamma_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_lgamma_(self, self.Length));
        }

        /// <summary>
        /// Unary list wrapper; its in-place counterpart appears further down, after the log2 pair,
        /// and the order of declarations has no effect on behaviour.
        /// </summary>
        public static nint[] _foreach_log(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_log(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// Unary list wrapper using the same call, check, read sequence.
        /// </summary>
        public static nint[] _foreach_log10(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_log10(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_log10_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_log10_(self, self.Length));
        }

        /// <summary>
        /// Unary list wrapper; numTensors is taken as reported.
        /// </summary>
        public static nint[] _foreach_log1p(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_log1p(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_log1p_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_log1p_(self, self.Length));
        }

        /// <summary>
        /// Unary list wrapper, shaped like the others.
        /// </summary>
        public static nint[] _foreach_log2(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_log2(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_log2_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_log2_(self, self.Length));
        }

        /// <summary>
        /// In-place counterpart of _foreach_log; it sends only self and its length.
        /// </summary>
        public static void _foreach_log_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_log_(self, self.Length));
        }

        /// <summary>
        /// This unary list wrapper has no in-place partner in this class. It returns a handle array
        /// whose count comes from the native side.
        /// </summary>
        public static nint[] _foreach_max(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_max(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// Two handle arrays, each with its own length, produce a new handle array.
        /// </summary>
        public static nint[] _foreach_maximum_List(nint[] self, nint[] other)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_maximum_List(self, self.Length, other, other.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// One scalar is shared across self; the result is read only after the status check.
        /// </summary>
        public static nint[] _foreach_maximum_Scalar(nint[] self, ScorchScalar scalar)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_maximum_Scalar(self, self.Length, scalar, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// One scalar per entry; both counts are forwarded unchecked.
        /// </summary>
        public static nint[] _foreach_maximum_ScalarList(nint[] self, ScorchScalar[] scalars)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_maximum_ScalarList(self, self.Length, scalars, scalars.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// In-place List form; nothing is returned.
        /// </summary>
        public static void _foreach_maximum__List(nint[] self, nint[] other)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_maximum__List(self, self.Length, other, other.Length));
        }

        public static void _foreach_maximum__Scalar(nint[] self, ScorchScalar scalar)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_maximum__Scalar(self, self.Length, scalar));
        }

        public static void _foreach_maximum__ScalarList(nint[] self, ScorchScalar[] scalars)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_maximum__ScalarList(self, self.Length, scalars, scalars.Length));
        }

        /// <summary>
        /// Same argument layout as the maximum List wrapper: two arrays and two lengths in, a
        /// handle array out.
        /// </summary>
        public static nint[] _foreach_minimum_List(nint[] self, nint[] other)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_minimum_List(self, self.Length, other, other.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// A shared scalar operand; the result is read after the status check.
        /// </summary>
        public static nint[] _foreach_minimum_Scalar(nint[] self, ScorchScalar scalar)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_minimum_Scalar(self, self.Length, scalar, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// Per-entry scalars with both lengths sent.
        /// </summary>
        public static nint[] _foreach_minimum_ScalarList(nint[] self, ScorchScalar[] scalars)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_minimum_ScalarList(self, self.Length, scalars, scalars.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// In-place List form with no outputs.
        /// </summary>
        public static void _foreach_minimum__List(nint[] self, nint[] other)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_minimum__List(self, self.Length, other, other.Length));
        }

        public static void _foreach_minimum__Scalar(nint[] self, ScorchScalar scalar)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_minimum__Scalar(self, self.Length, scalar));
        }

        public static void _foreach_minimum__ScalarList(nint[] self, ScorchScalar[] scalars)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_minimum__ScalarList(self, self.Length, scalars, scalars.Length));
        }

        /// <summary>
        /// Pairs self with mat2, passing both lengths. No in-place variant appears in this class.
        /// </summary>
        public static nint[] _foreach_mm(nint[] self, nint[] mat2)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_mm(self, self.Length, mat2, mat2.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// Two arrays in, a handle array out, following the List pattern used throughout.
        /// </summary>
        public static nint[] _foreach_mul_List(nint[] self, nint[] other)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_mul_List(self, self.Length, other, other.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// Shared scalar form.
        /// </summary>
        public static nint[] _foreach_mul_Scalar(nint[] self, ScorchScalar scalar)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_mul_Scalar(self, self.Length, scalar, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// Per-entry scalar form; the lengths are forwarded without comparison.
        /// </summary>
        public static nint[] _foreach_mul_ScalarList(nint[] self, ScorchScalar[] scalars)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_mul_ScalarList(self, self.Length, scalars, scalars.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// A single tensor handle acts as the shared operand, sent without a length.
        /// </summary>
        public static nint[] _foreach_mul_Tensor(nint[] self, nint other)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_mul_Tensor(self, self.Length, other, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// In-place List form.
        /// </summary>
        public static void _foreach_mul__List(nint[] self, nint[] other)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_mul__List(self, self.Length, other, other.Length));
        }

        public static void _foreach_mul__Scalar(nint[] self, ScorchScalar scalar)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_mul__Scalar(self, self.Length, scalar));
        }

        public static void _foreach_mul__ScalarList(nint[] self, ScorchScalar[] scalars)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_mul__ScalarList(self, self.Length, scalars, scalars.Length));
        }

        /// <summary>
        /// In-place form with a single tensor operand.
        /// </summary>
        public static void _foreach_mul__Tensor(nint[] self, nint other)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_mul__Tensor(self, self.Length, other));
        }

        /// <summary>
        /// Unary list wrapper.
        /// </summary>
        public static nint[] _foreach_neg(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_neg(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_neg_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_neg_(self, self.Length));
        }

        /// <summary>
        /// dtype is optional. The native call cannot take a nullable, so it receives a value and a
        /// separate presence flag: for null, the enum's default value with false; for a given type,
        /// that type with true.
        /// </summary>
        public static nint[] _foreach_norm_Scalar(nint[] self, ScorchScalar ord, ScalarType? dtype)
        {
            nint ptr;
            long numTensors;
            // dtype ?? default! supplies the value slot and dtype is not null supplies the flag.
            // The flag, not the value, tells the native side whether a type was chosen, so a
            // default enum value sent with true is different from null.
            ScorchException.ThrowIfError(NativeMethods._foreach_norm_Scalar(self, self.Length, ord, dtype ?? default!, dtype is not null, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// The exponents arrive as an array of handles with their own length, next to self and its
        /// length.
        /// </summary>
        public static nint[] _foreach_pow_List(nint[] self, nint[] exponent)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_pow_List(self, self.Length, exponent, exponent.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// One scalar exponent is shared across self.
        /// </summary>
        public static nint[] _foreach_pow_Scalar(nint[] self, ScorchScalar exponent)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_pow_Scalar(self, self.Length, exponent, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// Here the base is a single ScorchScalar and the tensors are in exponent. Only
        /// exponent.Length is sent, so the result count follows the exponent list.
        /// </summary>
        public static nint[] _foreach_pow_ScalarAndTensor(ScorchScalar self, nint[] exponent)
        {
            nint ptr;
            long numTensors;
            // The scalar self goes first with no length; exponent and its length follow.
            ScorchException.ThrowIfError(NativeMethods._foreach_pow_ScalarAndTensor(self, exponent, exponent.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// Per-entry scalar exponents, with both lengths forwarded.
        /// </summary>
        public static nint[] _foreach_pow_ScalarList(nint[] self, ScorchScalar[] exponent)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_pow_ScalarList(self, self.Length, exponent, exponent.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// In-place List form; nothing is returned.
        /// </summary>
        public static void _foreach_pow__List(nint[] self, nint[] exponent)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_pow__List(self, self.Length, exponent, exponent.Length));
        }

        public static void _foreach_pow__Scalar(nint[] self, ScorchScalar exponent)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_pow__Scalar(self, self.Length, exponent));
        }

        public static void _foreach_pow__ScalarList(nint[] self, ScorchScalar[] exponent)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_pow__ScalarList(self, self.Length, exponent, exponent.Length));
        }

        /// <summary>
        /// Uses the same optional-dtype flattening as _foreach_norm_Scalar: value plus presence
        /// flag, with default and false when dtype is null.
        /// </summary>
        public static nint[] _foreach_powsum_Scalar(nint[] self, ScorchScalar ord, ScalarType? dtype)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_powsum_Scalar(self, self.Length, ord, dtype ?? default!, dtype is not null, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// Unary list wrapper.
        /// </summary>
        public static nint[] _foreach_reciprocal(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_reciprocal(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_reciprocal_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_reciprocal_(self, self.Length));
        }

        /// <summary>
        /// Unary list wrapper.
        /// </summary>
        public static nint[] _foreach_round(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_round(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_round_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_round_(self, self.Length));
        }

        /// <summary>
        /// Unary list wrapper.
        /// </summary>
        public static nint[] _foreach_rsqrt(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_rsqrt(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_rsqrt_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_rsqrt_(self, self.Length));
        }

        /// <summary>
        /// Unary list wrapper.
        /// </summary>
        public static nint[] _foreach_sigmoid(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_sigmoid(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_sigmoid_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_sigmoid_(self, self.Length));
        }

        /// <summary>
        /// Unary list wrapper.
        /// </summary>
        public static nint[] _foreach_sign(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_sign(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_sign_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_sign_(self, self.Length));
        }

        /// <summary>
        /// Unary list wrapper.
        /// </summary>
        public static nint[] _foreach_sin(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_sin(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_sin_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_sin_(self, self.Length));
        }

        public static nint[] _foreach_sinh(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_sinh(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_sinh_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_sinh_(self, self.Length));
        }

        /// <summary>
        /// Unary list wrapper.
        /// </summary>
        public static nint[] _foreach_sqrt(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_sqrt(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_sqrt_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_sqrt_(self, self.Length));
        }

        /// <summary>
        /// The List form also takes an alpha scalar, placed after both arrays and their lengths.
        /// The Scalar and ScalarList forms below take no alpha.
        /// </summary>
        public static nint[] _foreach_sub_List(nint[] self, nint[] other, ScorchScalar alpha)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_sub_List(self, self.Length, other, other.Length, alpha, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// Shared scalar form with no alpha parameter.
        /// </summary>
        public static nint[] _foreach_sub_Scalar(nint[] self, ScorchScalar scalar)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_sub_Scalar(self, self.Length, scalar, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// Per-entry scalar form with no alpha parameter.
        /// </summary>
        public static nint[] _foreach_sub_ScalarList(nint[] self, ScorchScalar[] scalars)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_sub_ScalarList(self, self.Length, scalars, scalars.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        /// <summary>
        /// In-place List form; alpha is forwarded in the same position as in the out-of-place
        /// version.
        /// </summary>
        public static void _foreach_sub__List(nint[] self, nint[] other, ScorchScalar alpha)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_sub__List(self, self.Length, other, other.Length, alpha));
        }

        public static void _foreach_sub__Scalar(nint[] self, ScorchScalar scalar)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_sub__Scalar(self, self.Length, scalar));
        }

        public static void _foreach_sub__ScalarList(nint[] self, ScorchScalar[] scalars)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_sub__ScalarList(self, self.Length, scalars, scalars.Length));
        }

        /// <summary>
        /// Unary list wrapper.
        /// </summary>
        public static nint[] _foreach_tan(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_tan(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_tan_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_tan_(self, self.Length));
        }

        /// <summary>
        /// Unary list wrapper.
        /// </summary>
        public static nint[] _foreach_tanh(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_tanh(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_tanh_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_tanh_(self, self.Length));
        }

        /// <summary>
        /// Unary list wrapper.
        /// </summary>
        public static nint[] _foreach_trunc(nint[] self)
        {
            nint ptr;
            long numTensors;
            ScorchException.ThrowIfError(NativeMethods._foreach_trunc(self, self.Length, out ptr, out numTensors));
            return ScorchMarshal.ReadHandles(ptr, numTensors);
        }

        public static void _foreach_trunc_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_trunc_(self, self.Length));
        }

        /// <summary>
        /// Only an in-place form exists for this operation in this class; it sends self and its
        /// length, and reads nothing back.
        /// </summary>
        public static void _foreach_zero_(nint[] self)
        {
            ScorchException.ThrowIfError(NativeMethods._foreach_zero_(self, self.Length));
        }

        /// <summary>
        /// Returns a single handle through one out parameter instead of a pointer and count. The
        /// message string and dep_token are passed through unchanged, and result is returned only
        /// if the status check does not throw.
        /// </summary>
        public static nint _functional_assert_async_msg(nint self, string assert_msg, nint dep_token)
        {
            nint result;
            ScorchException.ThrowIfError(NativeMethods._functional_assert_async_msg(self, assert_msg, dep_token, out result));
            return result;
        }

        /// <summary>
        /// Same shape as the async variant, but the first argument is a ScorchScalar rather than a
        /// tensor handle.
        /// </summary>
        public static nint _functional_assert_scalar(ScorchScalar self, string assert_msg, nint dep_token)
        {
            nint result;
            ScorchException.ThrowIfError(NativeMethods._functional_assert_scalar(self, assert_msg, dep_token, out result));
            return result;
        }

        /// <summary>
        /// Each optional bound is flattened into a value and a presence flag. For example, min null
        /// and max 10 are sent as 0, false, 10, true. That lets the native side tell an absent
        /// bound apart from an explicit 0.
        /// </summary>
        public static nint _functional_sym_constrain_range(ScorchScalar size, long? min, long? max, nint dep_token)
        {
            nint result;
            // Argument order is size, then the min value and its flag, then the max value and its
            // flag, then dep_token. Reordering these would still compile, because the value and
            // flag types repeat.
            ScorchException.ThrowIfError(NativeMethods._functional_sym_constrain_range(size, min ?? default!, min is not null, max ?? default!, max is not null, dep_token, out result));
            return result;
        }

        /// <summary>
        /// Uses the same bound flattening and argument order as _functional_sym_constrain_range,
        /// with a distinct native entry point.
        /// </summary>
        public static nint _functional_sym_constrain_range_for_size(ScorchScalar size, long? min, long? max, nint dep_token)
        {
            nint result;
            ScorchException.ThrowIfError(NativeMethods._functional_sym_constrain_range_for_size(size, min ?? default!, min is not null, max ?? default!, max is not null, dep_token, out result));
            return result;
        }

        /// <summary>
        /// Four handle arrays go down, each with its length, followed by the hyperparameters as
        /// doubles. grad_scale and found_inf are single handles. The method is void, so results are
        /// visible only through the handles passed in.
        /// </summary>
        public static void _fused_adagrad_(nint[] self, nint[] grads, nint[] state_sums, nint[] state_steps, double lr, double lr_decay, double weight_decay, double eps, bool maximize, nint grad_scale, nint found_inf)
        {
            ScorchException.ThrowIfError(NativeMethods._fused_adagrad_(self, self.Length, grads, grads.Length, state_sums, state_sums.Length, state_steps, state_steps.Length, lr, lr_decay, weight_decay, eps, maximize, grad_scale, found_inf));
        }

        /// <summary>
        /// Identical to _fused_adagrad_ except that lr is a tensor handle instead of a double, so
        /// it is sent as an nint.
        /// </summary>
        public static void _fused_adagrad__tensor_lr(nint[] self, nint[] grads, nint[] state_sums, nint[] state_steps, nint lr, double lr_decay, double weight_decay, double eps, bool maximize, nint grad_scale, nint found_inf)
        {
            ScorchException.ThrowIfError(NativeMethods._fused_adagrad__tensor_lr(self, self.Length, grads, grads.Length, state_sums, state_sums.Length, state_steps, state_steps.Length, lr, lr_decay, weight_decay, eps, maximize, grad_scale, found_inf));
        }

        /// <summary>
        /// Six handle arrays are sent with six lengths, then five doubles, then the flags amsgrad
        /// and maximize. All five doubles share one type, so a swapped argument would compile
        /// unnoticed.
        /// </summary>
        public static void _fused_adam_(nint[] self, nint[] grads, nint[] exp_avgs, nint[] exp_avg_sqs, nint[] max_exp_avg_sqs, nint[] state_steps, double lr, double beta1, double beta2, double weight_decay, double eps, bool amsgrad, bool maximize, nint grad_scale, nint found_inf)
        {
            ScorchException.ThrowIfError(NativeMethods._fused_adam_(self, self.Length, grads, grads.Length, exp_avgs, exp_avgs.Length, exp_avg_sqs, exp_avg_sqs.Length, max_exp_avg_sqs, max_exp_avg_sqs.Length, state_steps, state_steps.Length, lr, beta1, beta2, weight_decay, eps, amsgrad, maximize, grad_scale, found_inf));
        }

        /// <summary>
        /// Same as _fused_adam_, but lr is passed as a tensor handle.
        /// </summary>
        public static void _fused_adam__tensor_lr(nint[] self, nint[] grads, nint[] exp_avgs, nint[] exp_avg_sqs, nint[] max_exp_avg_sqs, nint[] state_steps, nint lr, double beta1, double beta2, double weight_decay, double eps, bool amsgrad, bool maximize, nint grad_scale, nint found_inf)
        {
            ScorchException.ThrowIfError(NativeMethods._fused_adam__tensor_lr(self, self.Length, grads, grads.Length, exp_avgs, exp_avgs.Length, exp_avg_sqs, exp_avg_sqs.Length, max_exp_avg_sqs, max_exp_avg_sqs.Length, state_steps, state_steps.Length, lr, beta1, beta2, weight_decay, eps, amsgrad, maximize, grad_scale, found_inf));
        }

        /// <summary>
        /// Same parameter list and ordering as _fused_adam_, routed to a separate native entry
        /// point.
        /// </summary>
        public static void _fused_adamw_(nint[] self, nint[] grads, nint[] exp_avgs, nint[] exp_avg_sqs, nint[] max_exp_avg_sqs, nint[] state_steps, double lr, double beta1, double beta2, double weight_decay, double eps, bool amsgrad, bool maximize, nint grad_scale, nint found_inf)
        {
            ScorchException.ThrowIfError(NativeMethods._fused_adamw_(self, self.Length, grads, grads.Length, exp_avgs, exp_avgs.Length, exp_avg_sqs, exp_avg_sqs.Length, max_exp_avg_sqs, max_exp_avg_sqs.Length, state_steps, state_steps.Length, lr, beta1, beta2, weight_decay, eps, amsgrad, maximize, grad_scale, found_inf));
        }

        /// <summary>
        /// Same as _fused_adamw_, but lr is a tensor handle.
        /// </summary>
        public static void _fused_adamw__tensor_lr(nint[] self, nint[] grads, nint[] exp_avgs, nint[] exp_avg_sqs, nint[] max_exp_avg_sqs, nint[] state_steps, nint lr, double beta1, double beta2, double weight_decay, double eps, bool amsgrad, bool maximize, nint grad_scale, nint found_inf)
        {
            ScorchException.ThrowIfError(NativeMethods._fused_adamw__tensor_lr(self, self.Length, grads, grads.Length, exp_avgs, exp_avgs.Length, exp_avg_sqs, exp_avg_sqs.Length, max_exp_avg_sqs, max_exp_avg_sqs.Length, state_steps, state_steps.Length, lr, beta1, beta2, weight_decay, eps, amsgrad, maximize, grad_scale, found_inf));
        }

        /// <summary>
        /// Two handles come back through separate out parameters and are returned as a tuple in the
        /// order result0, result1.
        /// </summary>
        public static (nint, nint) _fused_dropout(nint self, double p, nint generator)
        {
            nint result0;
            nint result1;
            ScorchException.ThrowIfError(NativeMethods._fused_dropout(self, p, generator, out result0, out result1));
            return (result0, result1);
        }

        /// <summary>
        /// Many single handles and scalar settings go in, and two handles come back as a tuple. No
        /// array lengths are involved, since every input is a single value.
        /// </summary>
        public static (nint, nint) _fused_moving_avg_obs_fq_helper(nint self, nint observer_on, nint fake_quant_on, nint running_min, nint running_max, nint scale, nint zero_point, double averaging_const, long quant_min, long quant_max, long ch_axis, bool per_row_fake_quant, bool symmetric_quant)
        {
            nint result0;
            nint result1;
            ScorchException.ThrowIfError(NativeMethods._fused_moving_avg_obs_fq_helper(self, observer_on, fake_quant_on, running_min, running_max, scale, zero_point, averaging_const, quant_min, quant_max, ch_axis, per_row_fake_quant, symmetric_quant, out result0, out result1));
            return (result0, result1);
        }

        /// <summary>
        /// normalized_shape is sent with its length. The optional eps is flattened to a value and a
        /// flag, so null becomes 0.0 with false and 1e-6 becomes 1e-6 with true.
        /// </summary>
        public static (nint, nint) _fused_rms_norm(nint input, long[] normalized_shape, nint weight, double? eps)
        {
            nint result0;
            nint result1;
            ScorchException.ThrowIfError(NativeMethods._fused_rms_norm(input, normalized_shape, normalized_shape.Length, weight, eps ?? default!, eps is not null, out result0, out result1));
            return (result0, result1);
        }

        /// <summary>
        /// Both normalized_shape and output_mask carry their own lengths. The two results are
        /// returned in the order the native call fills them.
        /// </summary>
        public static (nint, nint) _fused_rms_norm_backward(nint grad_out, nint input, long[] normalized_shape, nint rstd, nint weight, bool[] output_mask)
        {
            nint result0;
            nint result1;
            ScorchException.ThrowIfError(NativeMethods._fused_rms_norm_backward(grad_out, input, normalized_shape, normalized_shape.Length, rstd, weight, output_mask, output_mask.Length, out result0, out result1));
            return (result0, result1);
        }

        /// <summary>
        /// Returns a plain long rather than a handle. The optional scale is flattened to a value
        /// and a flag, the same way eps is handled in _fused_rms_norm.
        /// </summary>
        public static long _fused_sdp_choice(nint query, nint key, nint value, nint attn_mask, double dropout_p, bool is_causal, double? scale, bool enable_gqa)
        {
            long result;
            ScorchException.ThrowIfError(NativeMethods._fused_sdp_choice(query, key, value, attn_mask, dropout_p, is_causal, scale ?? default!, scale is not null, enable_gqa, out result));
            return result;
        }

        /// <summary>
        /// Three handle arrays are sent with their lengths, followed by four doubles and three
        /// flags. The flag order is nesterov, maximize, is_first_step, and because all three are
        /// bool, a mix-up would compile silently.
        /// </summary>
        public static void _fused_sgd_(nint[] self, nint[] grads, nint[] momentum_buffer_list, double weight_decay, double momentum, double lr, double dampening, bool nesterov, bool maximize, bool is_first_step, nint grad_scale, nint found_inf)
        {
            ScorchException.ThrowIfError(NativeMethods._fused_sgd_(self, self.Length, grads, grads.Length, momentum_buffer_list, momentum_buffer_list.Length, weight_decay, momentum, lr, dampening, nesterov, maximize, is_first_step, grad_scale, found_inf));
        }
    }
}
