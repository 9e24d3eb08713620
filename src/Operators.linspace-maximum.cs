/*
 * Exposes native tensor operators as static C# methods: each one forwards its arguments to the
 * matching NativeMethods entry point, passes the status that call returns to
 * ScorchException.ThrowIfError, and then hands back the handle or handles the native side wrote
 * into its out parameters. Tensors travel as IntPtr handles in both directions, so this layer
 * keeps no state of its own and imposes no order between calls. Optional arguments are flattened
 * into a value plus a HasValue flag, arrays into the array plus its Length, and multiple results
 * into tuples built from the out parameters in order.
 */
using System;

namespace Scorch.Bindings;
public static partial class Operators {
    /// <summary>
    /// Each of the four optional tensor options becomes two native arguments, a value and a flag. A
    /// null dtype is sent as default(ScalarType) with false, while an explicit dtype equal to
    /// default(ScalarType) is sent with true, so only the flag separates "omitted" from "set to the
    /// zero value".
    /// </summary>
    public static IntPtr linspace_Tensor_Tensor(IntPtr start, IntPtr end, long steps, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        // The native call takes its arguments by position, so the value/flag pairs must stay in
        // the order dtype, layout, device, pin_memory and match the NativeMethods signature
        // exactly. Moving a pair or dropping a flag would shift every later argument.
        ScorchException.ThrowIfError(NativeMethods.linspace_Tensor_Tensor(start, end, steps, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out var result));
        // The result is read only after the status has been through ThrowIfError, so when that
        // call throws, the out value is discarded and no handle reaches the caller.
        return result;
    }
    public static IntPtr linspace_Tensor_Tensor_out(IntPtr start, IntPtr end, long steps, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linspace_Tensor_Tensor_out(start, end, steps, @out, out var result));
        return result;
    }
    /// <summary>
    /// start and end arrive as ScorchScalar values, not tensor handles, and are handed to the
    /// native call unchanged. steps is a long that is passed through without any range check here.
    /// </summary>
    public static IntPtr linspace_out(ScorchScalar start, ScorchScalar end, long steps, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.linspace_out(start, end, steps, @out, out var result));
        return result;
    }
    /// <summary>
    /// This is the simplest form of the pattern: one handle in, one status checked, one handle out.
    /// Most single-input operators below follow it line for line.
    /// </summary>
    public static IntPtr log(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.log(self, out var result));
        return result;
    }
    public static IntPtr log_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.log_out(self, @out, out var result));
        return result;
    }
    public static IntPtr log10(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.log10(self, out var result));
        return result;
    }
    public static IntPtr log10_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.log10_out(self, @out, out var result));
        return result;
    }
    /// <summary>
    /// log10_ has the same signature as log10. The two methods differ only in which native entry
    /// point they call, so any difference in behaviour lives on the native side.
    /// </summary>
    public static IntPtr log10_(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.log10_(self, out var result));
        return result;
    }
    public static IntPtr log1p(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.log1p(self, out var result));
        return result;
    }
    public static IntPtr log1p_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.log1p_out(self, @out, out var result));
        return result;
    }
    public static IntPtr log1p_(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.log1p_(self, out var result));
        return result;
    }
    public static IntPtr log2(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.log2(self, out var result));
        return result;
    }
    public static IntPtr log2_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.log2_out(self, @out, out var result));
        return result;
    }
    public static IntPtr log2_(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.log2_(self, out var result));
        return result;
    }
    public static IntPtr log_(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.log_(self, out var result));
        return result;
    }
    /// <summary>
    /// mean and std are plain doubles and always sent. generator is passed as given, including
    /// IntPtr.Zero, because the wrapper does not inspect it.
    /// </summary>
    public static IntPtr log_normal_(IntPtr self, double mean, double std, IntPtr generator)
    {
        ScorchException.ThrowIfError(NativeMethods.log_normal_(self, mean, std, generator, out var result));
        return result;
    }
    public static IntPtr log_sigmoid(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.log_sigmoid(self, out var result));
        return result;
    }
    public static IntPtr log_sigmoid_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.log_sigmoid_out(self, @out, out var result));
        return result;
    }
    /// <summary>
    /// Three handles go in positionally as grad_output, self, buffer. Swapping two of them still
    /// compiles because all are IntPtr, so the order of arguments at call sites needs care.
    /// </summary>
    public static IntPtr log_sigmoid_backward(IntPtr grad_output, IntPtr self, IntPtr buffer)
    {
        ScorchException.ThrowIfError(NativeMethods.log_sigmoid_backward(grad_output, self, buffer, out var result));
        return result;
    }
    public static IntPtr log_sigmoid_backward_grad_input(IntPtr grad_output, IntPtr self, IntPtr buffer, IntPtr grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.log_sigmoid_backward_grad_input(grad_output, self, buffer, grad_input, out var result));
        return result;
    }
    /// <summary>
    /// The two out parameters become the tuple in declaration order: p0 is Item1 and p1 is Item2.
    /// Reordering the out arguments would silently swap the meaning of the returned pair.
    /// </summary>
    public static (IntPtr, IntPtr) log_sigmoid_forward(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.log_sigmoid_forward(self, out var p0, out var p1));
        return (p0, p1);
    }
    /// <summary>
    /// output and buffer go in as handles, and two handles come back through p0 and p1. The wrapper
    /// does not check whether they match the inputs.
    /// </summary>
    public static (IntPtr, IntPtr) log_sigmoid_forward_output(IntPtr self, IntPtr output, IntPtr buffer)
    {
        ScorchException.ThrowIfError(NativeMethods.log_sigmoid_forward_output(self, output, buffer, out var p0, out var p1));
        return (p0, p1);
    }
    /// <summary>
    /// dim is sent as a raw long, and dtype uses the same value/flag pair as the factory methods.
    /// For example, a null dtype sends (default, false).
    /// </summary>
    public static IntPtr log_softmax_int(IntPtr self, long dim, ScalarType? dtype)
    {
        ScorchException.ThrowIfError(NativeMethods.log_softmax_int(self, dim, dtype ?? default, dtype.HasValue, out var result));
        return result;
    }
    public static IntPtr log_softmax_int_out(IntPtr self, long dim, ScalarType? dtype, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.log_softmax_int_out(self, dim, dtype ?? default, dtype.HasValue, @out, out var result));
        return result;
    }
    public static IntPtr logaddexp(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.logaddexp(self, other, out var result));
        return result;
    }
    public static IntPtr logaddexp_out(IntPtr self, IntPtr other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.logaddexp_out(self, other, @out, out var result));
        return result;
    }
    public static IntPtr logaddexp2(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.logaddexp2(self, other, out var result));
        return result;
    }
    public static IntPtr logaddexp2_out(IntPtr self, IntPtr other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.logaddexp2_out(self, other, @out, out var result));
        return result;
    }
    public static IntPtr logcumsumexp(IntPtr self, long dim)
    {
        ScorchException.ThrowIfError(NativeMethods.logcumsumexp(self, dim, out var result));
        return result;
    }
    public static IntPtr logcumsumexp_out(IntPtr self, long dim, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.logcumsumexp_out(self, dim, @out, out var result));
        return result;
    }
    public static IntPtr logdet(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.logdet(self, out var result));
        return result;
    }
    public static IntPtr logical_and(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.logical_and(self, other, out var result));
        return result;
    }
    public static IntPtr logical_and_out(IntPtr self, IntPtr other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.logical_and_out(self, other, @out, out var result));
        return result;
    }
    public static IntPtr logical_and_(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.logical_and_(self, other, out var result));
        return result;
    }
    public static IntPtr logical_not(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.logical_not(self, out var result));
        return result;
    }
    public static IntPtr logical_not_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.logical_not_out(self, @out, out var result));
        return result;
    }
    public static IntPtr logical_not_(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.logical_not_(self, out var result));
        return result;
    }
    public static IntPtr logical_or(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.logical_or(self, other, out var result));
        return result;
    }
    public static IntPtr logical_or_out(IntPtr self, IntPtr other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.logical_or_out(self, other, @out, out var result));
        return result;
    }
    public static IntPtr logical_or_(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.logical_or_(self, other, out var result));
        return result;
    }
    public static IntPtr logical_xor(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.logical_xor(self, other, out var result));
        return result;
    }
    public static IntPtr logical_xor_out(IntPtr self, IntPtr other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.logical_xor_out(self, other, @out, out var result));
        return result;
    }
    public static IntPtr logical_xor_(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.logical_xor_(self, other, out var result));
        return result;
    }
    /// <summary>
    /// eps follows the nullable pattern. A null eps sends (0.0, false), while an explicit 0.0 sends
    /// (0.0, true). The native side receives the same double in both cases, and only the flag tells
    /// them apart.
    /// </summary>
    public static IntPtr logit(IntPtr self, double? eps)
    {
        ScorchException.ThrowIfError(NativeMethods.logit(self, eps ?? default, eps.HasValue, out var result));
        return result;
    }
    public static IntPtr logit_out(IntPtr self, double? eps, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.logit_out(self, eps ?? default, eps.HasValue, @out, out var result));
        return result;
    }
    public static IntPtr logit_(IntPtr self, double? eps)
    {
        ScorchException.ThrowIfError(NativeMethods.logit_(self, eps ?? default, eps.HasValue, out var result));
        return result;
    }
    /// <summary>
    /// The backward form keeps eps in the same value/flag encoding as the forward form, and places
    /// it after grad_output and self.
    /// </summary>
    public static IntPtr logit_backward(IntPtr grad_output, IntPtr self, double? eps)
    {
        ScorchException.ThrowIfError(NativeMethods.logit_backward(grad_output, self, eps ?? default, eps.HasValue, out var result));
        return result;
    }
    public static IntPtr logit_backward_grad_input(IntPtr grad_output, IntPtr self, double? eps, IntPtr grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.logit_backward_grad_input(grad_output, self, eps ?? default, eps.HasValue, grad_input, out var result));
        return result;
    }
    public static IntPtr logspace(ScorchScalar start, ScorchScalar end, long steps, double @base, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.logspace(start, end, steps, @base, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out var result));
        return result;
    }
    /// <summary>
    /// The suffix names the argument kinds in order: Scalar_Tensor takes start as a ScorchScalar
    /// and end as a handle, and Tensor_Scalar below takes them the other way round. The entry
    /// points are picked by name, not by C# overload resolution.
    /// </summary>
    public static IntPtr logspace_Scalar_Tensor(ScorchScalar start, IntPtr end, long steps, double @base, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.logspace_Scalar_Tensor(start, end, steps, @base, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out var result));
        return result;
    }
    public static IntPtr logspace_Scalar_Tensor_out(ScorchScalar start, IntPtr end, long steps, double @base, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.logspace_Scalar_Tensor_out(start, end, steps, @base, @out, out var result));
        return result;
    }
    public static IntPtr logspace_Tensor_Scalar(IntPtr start, ScorchScalar end, long steps, double @base, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.logspace_Tensor_Scalar(start, end, steps, @base, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out var result));
        return result;
    }
    public static IntPtr logspace_Tensor_Scalar_out(IntPtr start, ScorchScalar end, long steps, double @base, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.logspace_Tensor_Scalar_out(start, end, steps, @base, @out, out var result));
        return result;
    }
    public static IntPtr logspace_Tensor_Tensor(IntPtr start, IntPtr end, long steps, double @base, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory)
    {
        ScorchException.ThrowIfError(NativeMethods.logspace_Tensor_Tensor(start, end, steps, @base, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out var result));
        return result;
    }
    public static IntPtr logspace_Tensor_Tensor_out(IntPtr start, IntPtr end, long steps, double @base, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.logspace_Tensor_Tensor_out(start, end, steps, @base, @out, out var result));
        return result;
    }
    public static IntPtr logspace_out(ScorchScalar start, ScorchScalar end, long steps, double @base, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.logspace_out(start, end, steps, @base, @out, out var result));
        return result;
    }
    /// <summary>
    /// dim is sent together with dim.Length. A null dim throws NullReferenceException on .Length
    /// before any native call. An empty array sends length 0. For dim {0, 2}, the call receives the
    /// array and 2.
    /// </summary>
    public static IntPtr logsumexp(IntPtr self, long[] dim, bool keepdim)
    {
        ScorchException.ThrowIfError(NativeMethods.logsumexp(self, dim, dim.Length, keepdim, out var result));
        return result;
    }
    public static IntPtr logsumexp_out(IntPtr self, long[] dim, bool keepdim, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.logsumexp_out(self, dim, dim.Length, keepdim, @out, out var result));
        return result;
    }
    public static (IntPtr, IntPtr, IntPtr) lstm_data(IntPtr data, IntPtr batch_sizes, IntPtr[] hx, IntPtr[] @params, bool has_biases, long num_layers, double dropout, bool train, bool bidirectional)
    {
        ScorchException.ThrowIfError(NativeMethods.lstm_data(data, batch_sizes, hx, hx.Length, @params, @params.Length, has_biases, num_layers, dropout, train, bidirectional, out var p0, out var p1, out var p2));
        return (p0, p1, p2);
    }
    /// <summary>
    /// This differs from lstm_data in taking one input handle instead of data and batch_sizes, and
    /// in adding batch_first as the last boolean before the outputs.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr) lstm_input(IntPtr input, IntPtr[] hx, IntPtr[] @params, bool has_biases, long num_layers, double dropout, bool train, bool bidirectional, bool batch_first)
    {
        ScorchException.ThrowIfError(NativeMethods.lstm_input(input, hx, hx.Length, @params, @params.Length, has_biases, num_layers, dropout, train, bidirectional, batch_first, out var p0, out var p1, out var p2));
        return (p0, p1, p2);
    }
    /// <summary>
    /// hx is the only array here and is sent with its length. The four weight and bias handles
    /// follow in the order w_ih, w_hh, b_ih, b_hh, and two handles come back.
    /// </summary>
    public static (IntPtr, IntPtr) lstm_cell(IntPtr input, IntPtr[] hx, IntPtr w_ih, IntPtr w_hh, IntPtr b_ih, IntPtr b_hh)
    {
        ScorchException.ThrowIfError(NativeMethods.lstm_cell(input, hx, hx.Length, w_ih, w_hh, b_ih, b_hh, out var p0, out var p1));
        return (p0, p1);
    }
    /// <summary>
    /// This is the only method here whose tuple holds arrays. The native call reports one single
    /// handle p0 and two variable-length groups, each as a pointer plus a count.
    /// </summary>
    public static (IntPtr, IntPtr[], IntPtr[]) lstm_mps_backward(IntPtr grad_y, IntPtr grad_hy, IntPtr grad_cy, IntPtr z_state, IntPtr cell_state_fwd, IntPtr input, IntPtr layersOutputs, IntPtr[] hx, IntPtr[] @params, bool has_biases, long num_layers, double dropout, bool train, bool bidirectional, bool batch_first)
    {
        ScorchException.ThrowIfError(NativeMethods.lstm_mps_backward(grad_y, grad_hy, grad_cy, z_state, cell_state_fwd, input, layersOutputs, hx, hx.Length, @params, @params.Length, has_biases, num_layers, dropout, train, bidirectional, batch_first, out var p0, out var p1, out var p1n, out var p2, out var p2n));
        // Each pointer/count pair, p1 with p1n and p2 with p2n, goes through
        // ScorchMarshal.ReadHandles to build the IntPtr[] for its tuple slot. p0 is returned as
        // is. The pairs must not be crossed, or one array would be read with the other's count.
        return (p0, ScorchMarshal.ReadHandles(p1, p1n), ScorchMarshal.ReadHandles(p2, p2n));
    }
    /// <summary>
    /// The Scalar and Tensor forms differ only in the type of other and in the entry point called.
    /// Passing a handle where a scalar is wanted therefore needs the other method.
    /// </summary>
    public static IntPtr lt_Scalar(IntPtr self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.lt_Scalar(self, other, out var result));
        return result;
    }
    public static IntPtr lt_Scalar_out(IntPtr self, ScorchScalar other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.lt_Scalar_out(self, other, @out, out var result));
        return result;
    }
    public static IntPtr lt_Tensor(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.lt_Tensor(self, other, out var result));
        return result;
    }
    public static IntPtr lt_Tensor_out(IntPtr self, IntPtr other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.lt_Tensor_out(self, other, @out, out var result));
        return result;
    }
    /// <summary>
    /// The double underscore comes from joining a trailing-underscore operator name with the
    /// _Scalar suffix. The arguments are the same as lt_Scalar.
    /// </summary>
    public static IntPtr lt__Scalar(IntPtr self, ScorchScalar other)
    {
        ScorchException.ThrowIfError(NativeMethods.lt__Scalar(self, other, out var result));
        return result;
    }
    public static IntPtr lt__Tensor(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.lt__Tensor(self, other, out var result));
        return result;
    }
    /// <summary>
    /// LU_data and LU_pivots are passed as handles after self, and the wrapper does not check that
    /// they came from the same factorisation.
    /// </summary>
    public static IntPtr lu_solve(IntPtr self, IntPtr LU_data, IntPtr LU_pivots)
    {
        ScorchException.ThrowIfError(NativeMethods.lu_solve(self, LU_data, LU_pivots, out var result));
        return result;
    }
    public static IntPtr lu_solve_out(IntPtr self, IntPtr LU_data, IntPtr LU_pivots, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.lu_solve_out(self, LU_data, LU_pivots, @out, out var result));
        return result;
    }
    /// <summary>
    /// The two booleans are sent as given. Three handles come back in P, L, U order as p0, p1, p2,
    /// whatever the flags say.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr) lu_unpack(IntPtr LU_data, IntPtr LU_pivots, bool unpack_data, bool unpack_pivots)
    {
        ScorchException.ThrowIfError(NativeMethods.lu_unpack(LU_data, LU_pivots, unpack_data, unpack_pivots, out var p0, out var p1, out var p2));
        return (p0, p1, p2);
    }
    /// <summary>
    /// P, L and U are caller-supplied handles, and the three returned handles come from the native
    /// out parameters. The wrapper does not check whether they equal the inputs.
    /// </summary>
    public static (IntPtr, IntPtr, IntPtr) lu_unpack_out(IntPtr LU_data, IntPtr LU_pivots, bool unpack_data, bool unpack_pivots, IntPtr P, IntPtr L, IntPtr U)
    {
        ScorchException.ThrowIfError(NativeMethods.lu_unpack_out(LU_data, LU_pivots, unpack_data, unpack_pivots, P, L, U, out var p0, out var p1, out var p2));
        return (p0, p1, p2);
    }
    /// <summary>
    /// mH and mT each take one handle and return one. They differ only in the native entry point
    /// called.
    /// </summary>
    public static IntPtr mH(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.mH(self, out var result));
        return result;
    }
    public static IntPtr mT(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.mT(self, out var result));
        return result;
    }
    /// <summary>
    /// reduction is a raw long passed straight through. No value is checked here, so any
    /// out-of-range code is left for the native side to reject.
    /// </summary>
    public static IntPtr margin_ranking_loss(IntPtr input1, IntPtr input2, IntPtr target, double margin, long reduction)
    {
        ScorchException.ThrowIfError(NativeMethods.margin_ranking_loss(input1, input2, target, margin, reduction, out var result));
        return result;
    }
    /// <summary>
    /// value is a ScorchScalar here and a tensor handle in masked_fill_Tensor. The mask handle
    /// always sits between self and value.
    /// </summary>
    public static IntPtr masked_fill_Scalar(IntPtr self, IntPtr mask, ScorchScalar value)
    {
        ScorchException.ThrowIfError(NativeMethods.masked_fill_Scalar(self, mask, value, out var result));
        return result;
    }
    public static IntPtr masked_fill_Tensor(IntPtr self, IntPtr mask, IntPtr value)
    {
        ScorchException.ThrowIfError(NativeMethods.masked_fill_Tensor(self, mask, value, out var result));
        return result;
    }
    public static IntPtr masked_fill__Scalar(IntPtr self, IntPtr mask, ScorchScalar value)
    {
        ScorchException.ThrowIfError(NativeMethods.masked_fill__Scalar(self, mask, value, out var result));
        return result;
    }
    public static IntPtr masked_fill__Tensor(IntPtr self, IntPtr mask, IntPtr value)
    {
        ScorchException.ThrowIfError(NativeMethods.masked_fill__Tensor(self, mask, value, out var result));
        return result;
    }
    public static IntPtr masked_scatter(IntPtr self, IntPtr mask, IntPtr source)
    {
        ScorchException.ThrowIfError(NativeMethods.masked_scatter(self, mask, source, out var result));
        return result;
    }
    public static IntPtr masked_scatter_(IntPtr self, IntPtr mask, IntPtr source)
    {
        ScorchException.ThrowIfError(NativeMethods.masked_scatter_(self, mask, source, out var result));
        return result;
    }
    /// <summary>
    /// sizes is sent with sizes.Length, so an empty array sends length 0, and a null array throws
    /// before the native call.
    /// </summary>
    public static IntPtr masked_scatter_backward(IntPtr grad_output, IntPtr mask, long[] sizes)
    {
        ScorchException.ThrowIfError(NativeMethods.masked_scatter_backward(grad_output, mask, sizes, sizes.Length, out var result));
        return result;
    }
    public static IntPtr masked_select(IntPtr self, IntPtr mask)
    {
        ScorchException.ThrowIfError(NativeMethods.masked_select(self, mask, out var result));
        return result;
    }
    public static IntPtr masked_select_out(IntPtr self, IntPtr mask, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.masked_select_out(self, mask, @out, out var result));
        return result;
    }
    public static IntPtr masked_select_backward(IntPtr grad, IntPtr input, IntPtr mask)
    {
        ScorchException.ThrowIfError(NativeMethods.masked_select_backward(grad, input, mask, out var result));
        return result;
    }
    public static IntPtr matmul(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.matmul(self, other, out var result));
        return result;
    }
    public static IntPtr matmul_out(IntPtr self, IntPtr other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.matmul_out(self, other, @out, out var result));
        return result;
    }
    /// <summary>
    /// mask is a bool[] sent with its length. The two handles come back as p0 then p1. The wrapper
    /// does not require any particular mask length.
    /// </summary>
    public static (IntPtr, IntPtr) matmul_backward(IntPtr grad, IntPtr self, IntPtr other, bool[] mask)
    {
        ScorchException.ThrowIfError(NativeMethods.matmul_backward(grad, self, other, mask, mask.Length, out var p0, out var p1));
        return (p0, p1);
    }
    public static IntPtr matrix_H(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.matrix_H(self, out var result));
        return result;
    }
    public static IntPtr matrix_exp(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.matrix_exp(self, out var result));
        return result;
    }
    public static IntPtr matrix_exp_backward(IntPtr self, IntPtr grad)
    {
        ScorchException.ThrowIfError(NativeMethods.matrix_exp_backward(self, grad, out var result));
        return result;
    }
    /// <summary>
    /// n is passed as a raw long, so a negative or very large value reaches the native call without
    /// any check.
    /// </summary>
    public static IntPtr matrix_power(IntPtr self, long n)
    {
        ScorchException.ThrowIfError(NativeMethods.matrix_power(self, n, out var result));
        return result;
    }
    public static IntPtr matrix_power_out(IntPtr self, long n, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.matrix_power_out(self, n, @out, out var result));
        return result;
    }
    public static IntPtr max(IntPtr self)
    {
        ScorchException.ThrowIfError(NativeMethods.max(self, out var result));
        return result;
    }
    /// <summary>
    /// dim and keepdim are sent directly, and two handles come back as the tuple (p0, p1) in the
    /// order the native call writes them.
    /// </summary>
    public static (IntPtr, IntPtr) max_dim(IntPtr self, long dim, bool keepdim)
    {
        ScorchException.ThrowIfError(NativeMethods.max_dim(self, dim, keepdim, out var p0, out var p1));
        return (p0, p1);
    }
    /// <summary>
    /// The parameter named max shadows the method max inside this body. That is harmless here
    /// because the call is qualified with NativeMethods, but an unqualified max call added here
    /// would bind to the handle.
    /// </summary>
    public static (IntPtr, IntPtr) max_dim_max(IntPtr self, long dim, bool keepdim, IntPtr max, IntPtr max_values)
    {
        ScorchException.ThrowIfError(NativeMethods.max_dim_max(self, dim, keepdim, max, max_values, out var p0, out var p1));
        return (p0, p1);
    }
    public static IntPtr max_other(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.max_other(self, other, out var result));
        return result;
    }
    public static IntPtr max_out(IntPtr self, IntPtr other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.max_out(self, other, @out, out var result));
        return result;
    }
    public static IntPtr max_unary_out(IntPtr self, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.max_unary_out(self, @out, out var result));
        return result;
    }
    /// <summary>
    /// The four arrays are each sent with their own Length, and the lengths are not required to
    /// agree. For example, kernel_size {3} with an empty stride sends 1 and 0. Arguments are
    /// evaluated left to right, so the first null array throws before any native call.
    /// </summary>
    public static IntPtr max_pool1d(IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        ScorchException.ThrowIfError(NativeMethods.max_pool1d(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out var result));
        return result;
    }
    public static (IntPtr, IntPtr) max_pool1d_with_indices(IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        ScorchException.ThrowIfError(NativeMethods.max_pool1d_with_indices(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out var p0, out var p1));
        return (p0, p1);
    }
    public static IntPtr max_pool2d(IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        ScorchException.ThrowIfError(NativeMethods.max_pool2d(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out var result));
        return result;
    }
    public static IntPtr max_pool2d_backward(IntPtr grad_output, IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        ScorchException.ThrowIfError(NativeMethods.max_pool2d_backward(grad_output, self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out var result));
        return result;
    }
    /// <summary>
    /// This takes the same array arguments as max_pool2d but returns two handles, p0 then p1,
    /// instead of one.
    /// </summary>
    public static (IntPtr, IntPtr) max_pool2d_with_indices(IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        ScorchException.ThrowIfError(NativeMethods.max_pool2d_with_indices(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out var p0, out var p1));
        return (p0, p1);
    }
    public static (IntPtr, IntPtr) max_pool2d_with_indices_out(IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode, IntPtr @out, IntPtr indices)
    {
        ScorchException.ThrowIfError(NativeMethods.max_pool2d_with_indices_out(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, @out, indices, out var p0, out var p1));
        return (p0, p1);
    }
    /// <summary>
    /// indices comes after ceil_mode, so it is positionally distinct from self even though both are
    /// IntPtr.
    /// </summary>
    public static IntPtr max_pool2d_with_indices_backward(IntPtr grad_output, IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode, IntPtr indices)
    {
        ScorchException.ThrowIfError(NativeMethods.max_pool2d_with_indices_backward(grad_output, self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, indices, out var result));
        return result;
    }
    public static IntPtr max_pool2d_with_indices_backward_grad_input(IntPtr grad_output, IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode, IntPtr indices, IntPtr grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.max_pool2d_with_indices_backward_grad_input(grad_output, self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, indices, grad_input, out var result));
        return result;
    }
    /// <summary>
    /// The 3d forms have the same wrapper shape as the 2d forms. Only the entry point differs, and
    /// the wrapper does not check how many elements each array has.
    /// </summary>
    public static IntPtr max_pool3d(IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        ScorchException.ThrowIfError(NativeMethods.max_pool3d(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out var result));
        return result;
    }
    public static (IntPtr, IntPtr) max_pool3d_with_indices(IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode)
    {
        ScorchException.ThrowIfError(NativeMethods.max_pool3d_with_indices(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, out var p0, out var p1));
        return (p0, p1);
    }
    public static (IntPtr, IntPtr) max_pool3d_with_indices_out(IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode, IntPtr @out, IntPtr indices)
    {
        ScorchException.ThrowIfError(NativeMethods.max_pool3d_with_indices_out(self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, @out, indices, out var p0, out var p1));
        return (p0, p1);
    }
    public static IntPtr max_pool3d_with_indices_backward(IntPtr grad_output, IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode, IntPtr indices)
    {
        ScorchException.ThrowIfError(NativeMethods.max_pool3d_with_indices_backward(grad_output, self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, indices, out var result));
        return result;
    }
    public static IntPtr max_pool3d_with_indices_backward_grad_input(IntPtr grad_output, IntPtr self, long[] kernel_size, long[] stride, long[] padding, long[] dilation, bool ceil_mode, IntPtr indices, IntPtr grad_input)
    {
        ScorchException.ThrowIfError(NativeMethods.max_pool3d_with_indices_backward_grad_input(grad_output, self, kernel_size, kernel_size.Length, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, ceil_mode, indices, grad_input, out var result));
        return result;
    }
    /// <summary>
    /// The 2d unpool takes only output_size, while the 3d form below also takes stride and padding,
    /// each sent with its own length.
    /// </summary>
    public static IntPtr max_unpool2d(IntPtr self, IntPtr indices, long[] output_size)
    {
        ScorchException.ThrowIfError(NativeMethods.max_unpool2d(self, indices, output_size, output_size.Length, out var result));
        return result;
    }
    public static IntPtr max_unpool2d_out(IntPtr self, IntPtr indices, long[] output_size, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.max_unpool2d_out(self, indices, output_size, output_size.Length, @out, out var result));
        return result;
    }
    public static IntPtr max_unpool3d(IntPtr self, IntPtr indices, long[] output_size, long[] stride, long[] padding)
    {
        ScorchException.ThrowIfError(NativeMethods.max_unpool3d(self, indices, output_size, output_size.Length, stride, stride.Length, padding, padding.Length, out var result));
        return result;
    }
    public static IntPtr max_unpool3d_out(IntPtr self, IntPtr indices, long[] output_size, long[] stride, long[] padding, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.max_unpool3d_out(self, indices, output_size, output_size.Length, stride, stride.Length, padding, padding.Length, @out, out var result));
        return result;
    }
    public static IntPtr maximum(IntPtr self, IntPtr other)
    {
        ScorchException.ThrowIfError(NativeMethods.maximum(self, other, out var result));
        return result;
    }
    public static IntPtr maximum_out(IntPtr self, IntPtr other, IntPtr @out)
    {
        ScorchException.ThrowIfError(NativeMethods.maximum_out(self, other, @out, out var result));
        return result;
    }
}
