using System;

namespace Scorch.Bindings;

public static partial class Operators {
    /// <summary>
    /// Bitwiseand
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the scalar value to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __and___Scalar(nint self, ScorchScalar other) {
        // Throw before returning, so a handle from a failed native call never reaches the caller.
        var __result = NativeMethods.__and___Scalar(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Bitwiseand
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the tensor to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __and___Tensor(nint self, nint other) {
        var __result = NativeMethods.__and___Tensor(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Bitwiseand
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the scalar value to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __iand___Scalar(nint self, ScorchScalar other) {
        var __result = NativeMethods.__iand___Scalar(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Bitwiseand
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the tensor to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __iand___Tensor(nint self, nint other) {
        var __result = NativeMethods.__iand___Tensor(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Left shift operator
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the scalar value to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __ilshift___Scalar(nint self, ScorchScalar other) {
        var __result = NativeMethods.__ilshift___Scalar(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Left shift operator
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the tensor to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __ilshift___Tensor(nint self, nint other) {
        var __result = NativeMethods.__ilshift___Tensor(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Bitwiseor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the scalar value to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __ior___Scalar(nint self, ScorchScalar other) {
        var __result = NativeMethods.__ior___Scalar(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Bitwiseor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the tensor to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __ior___Tensor(nint self, nint other) {
        var __result = NativeMethods.__ior___Tensor(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Right shift operator
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the scalar value to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __irshift___Scalar(nint self, ScorchScalar other) {
        var __result = NativeMethods.__irshift___Scalar(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Right shift operator
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the tensor to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __irshift___Tensor(nint self, nint other) {
        var __result = NativeMethods.__irshift___Tensor(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Bitwisexor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the scalar value to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __ixor___Scalar(nint self, ScorchScalar other) {
        var __result = NativeMethods.__ixor___Scalar(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Bitwisexor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the tensor to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __ixor___Tensor(nint self, nint other) {
        var __result = NativeMethods.__ixor___Tensor(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Left shift operator
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the scalar value to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __lshift___Scalar(nint self, ScorchScalar other) {
        var __result = NativeMethods.__lshift___Scalar(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Left shift operator
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the tensor to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __lshift___Tensor(nint self, nint other) {
        var __result = NativeMethods.__lshift___Tensor(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Bitwise or
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the scalar value to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __or___Scalar(nint self, ScorchScalar other) {
        var __result = NativeMethods.__or___Scalar(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Bitwise or
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the tensor to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __or___Tensor(nint self, nint other) {
        var __result = NativeMethods.__or___Tensor(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Right shift operator
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the scalar value to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __rshift___Scalar(nint self, ScorchScalar other) {
        var __result = NativeMethods.__rshift___Scalar(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Right shift operator
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the tensor to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __rshift___Tensor(nint self, nint other) {
        var __result = NativeMethods.__rshift___Tensor(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Bitwise xor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the scalar value to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __xor___Scalar(nint self, ScorchScalar other) {
        var __result = NativeMethods.__xor___Scalar(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Bitwise xor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="other">the tensor to use in the operation</param>
    /// <returns>The result of the operation as a Tensor</returns>
    public static nint __xor___Tensor(nint self, nint other) {
        var __result = NativeMethods.__xor___Tensor(self, other, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// adaptive_avg_pool2d(Tensor self, int[2] output_size) -> Tensor
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="output_size">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _adaptive_avg_pool2d(nint self, long[] output_size) {
        // The native side gets the array and its length as separate arguments, so the length must
        // come from the same array that is passed. A null array throws here in managed code before
        // any native call.
        var __result = NativeMethods._adaptive_avg_pool2d(self, output_size, output_size.Length, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _adaptive_avg_pool2d_backward(Tensor grad_output, Tensor self) -> Tensor
    /// </summary>
    /// <param name="grad_output">-</param>
    /// <param name="self">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _adaptive_avg_pool2d_backward(nint grad_output, nint self) {
        var __result = NativeMethods._adaptive_avg_pool2d_backward(grad_output, self, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// adaptive_avg_pool3d(Tensor self, int[3] output_size) -> Tensor
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="output_size">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _adaptive_avg_pool3d(nint self, long[] output_size) {
        var __result = NativeMethods._adaptive_avg_pool3d(self, output_size, output_size.Length, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _adaptive_avg_pool3d_backward(Tensor grad_output, Tensor self) -> Tensor
    /// </summary>
    /// <param name="grad_output">-</param>
    /// <param name="self">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _adaptive_avg_pool3d_backward(nint grad_output, nint self) {
        var __result = NativeMethods._adaptive_avg_pool3d_backward(grad_output, self, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _add_batch_dim(Tensor self, int batch_dim, int level) -> Tensor
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="batch_dim">-</param>
    /// <param name="level">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _add_batch_dim(nint self, long batch_dim, long level) {
        var __result = NativeMethods._add_batch_dim(self, batch_dim, level, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _add_relu.Scalar(Tensor self, Scalar other, Scalar alpha=1) -> Tensor
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="other">-</param>
    /// <param name="alpha">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _add_relu_Scalar(nint self, ScorchScalar other, ScorchScalar alpha) {
        var __result = NativeMethods._add_relu_Scalar(self, other, alpha, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _add_relu.Tensor(Tensor self, Tensor other, *, Scalar alpha=1) -> Tensor
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="other">-</param>
    /// <param name="alpha">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _add_relu_Tensor(nint self, nint other, ScorchScalar alpha) {
        var __result = NativeMethods._add_relu_Tensor(self, other, alpha, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _add_relu.out(Tensor self, Tensor other, *, Scalar alpha=1, Tensor(a!) out) -> Tensor(a!)
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="other">-</param>
    /// <param name="alpha">-</param>
    /// <param name="out">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _add_relu_out(nint self, nint other, ScorchScalar alpha, nint @out) {
        var __result = NativeMethods._add_relu_out(self, other, alpha, @out, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _add_relu_.Scalar(Tensor(a!) self, Scalar other, Scalar alpha=1) -> Tensor(a!)
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="other">-</param>
    /// <param name="alpha">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _add_relu__Scalar(nint self, ScorchScalar other, ScorchScalar alpha) {
        var __result = NativeMethods._add_relu__Scalar(self, other, alpha, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _add_relu_.Tensor(Tensor(a!) self, Tensor other, *, Scalar alpha=1) -> Tensor(a!)
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="other">-</param>
    /// <param name="alpha">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _add_relu__Tensor(nint self, nint other, ScorchScalar alpha) {
        var __result = NativeMethods._add_relu__Tensor(self, other, alpha, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _addmm_activation(Tensor self, Tensor mat1, Tensor mat2, *, Scalar beta=1, Scalar alpha=1, bool use_gelu=False) -> Tensor
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="mat1">-</param>
    /// <param name="mat2">-</param>
    /// <param name="beta">-</param>
    /// <param name="alpha">-</param>
    /// <param name="use_gelu">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _addmm_activation(nint self, nint mat1, nint mat2, ScorchScalar beta, ScorchScalar alpha, bool use_gelu) {
        var __result = NativeMethods._addmm_activation(self, mat1, mat2, beta, alpha, use_gelu, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _addmm_activation.out(Tensor self, Tensor mat1, Tensor mat2, *, Scalar beta=1, Scalar alpha=1, bool use_gelu=False, Tensor(a!) out) -> Tensor(a!)
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="mat1">-</param>
    /// <param name="mat2">-</param>
    /// <param name="beta">-</param>
    /// <param name="alpha">-</param>
    /// <param name="use_gelu">-</param>
    /// <param name="out">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _addmm_activation_out(nint self, nint mat1, nint mat2, ScorchScalar beta, ScorchScalar alpha, bool use_gelu, nint @out) {
        var __result = NativeMethods._addmm_activation_out(self, mat1, mat2, beta, alpha, use_gelu, @out, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _aminmax(Tensor self) -> (Tensor, Tensor)
    /// </summary>
    /// <param name="self">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor)</returns>
    public static (nint, nint) _aminmax(nint self) {
        var __result = NativeMethods._aminmax(self, out var __outputHandle1, out var __outputHandle2);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2);
    }
    
    /// <summary>
    /// _aminmax.dim(Tensor self, int dim, bool keepdim=False) -> (Tensor, Tensor)
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="dim">-</param>
    /// <param name="keepdim">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor)</returns>
    public static (nint, nint) _aminmax_dim(nint self, long dim, bool keepdim) {
        var __result = NativeMethods._aminmax_dim(self, dim, keepdim, out var __outputHandle1, out var __outputHandle2);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2);
    }
    
    /// <summary>
    /// _amp_foreach_non_finite_check_and_unscale_(Tensor(a!)[] self, Tensor(b!) found_inf, Tensor inv_scale) -> ()
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="found_inf">-</param>
    /// <param name="inv_scale">-</param>
    public static void _amp_foreach_non_finite_check_and_unscale_(nint[] self, nint found_inf, nint inv_scale) {
        // Every handle in the array is passed with the array's length as the count, so the native
        // side sees the whole list. An empty array passes a count of zero.
        var __result = NativeMethods._amp_foreach_non_finite_check_and_unscale_(self, self.Length, found_inf, inv_scale);
        ScorchException.ThrowIfError(__result);
    }
    
    /// <summary>
    /// _amp_update_scale_(Tensor(a!) self, Tensor(b!) growth_tracker, Tensor found_inf, float scale_growth_factor, float scale_backoff_factor, int growth_interval) -> Tensor(a!)
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="growth_tracker">-</param>
    /// <param name="found_inf">-</param>
    /// <param name="scale_growth_factor">-</param>
    /// <param name="scale_backoff_factor">-</param>
    /// <param name="growth_interval">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _amp_update_scale_(nint self, nint growth_tracker, nint found_inf, double scale_growth_factor, double scale_backoff_factor, long growth_interval) {
        var __result = NativeMethods._amp_update_scale_(self, growth_tracker, found_inf, scale_growth_factor, scale_backoff_factor, growth_interval, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _assert_async(Tensor self) -> ()
    /// </summary>
    /// <param name="self">-</param>
    public static void _assert_async(nint self) {
        // Nothing is returned on success; the only outcome the caller can see is the exception
        // from a nonzero error code.
        var __result = NativeMethods._assert_async(self);
        ScorchException.ThrowIfError(__result);
    }
    
    /// <summary>
    /// _assert_async.msg(Tensor self, str assert_msg) -> ()
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="assert_msg">-</param>
    public static void _assert_async_msg(nint self, string assert_msg) {
        var __result = NativeMethods._assert_async_msg(self, assert_msg);
        ScorchException.ThrowIfError(__result);
    }
    
    /// <summary>
    /// _assert_scalar(Scalar self, str assert_msg) -> ()
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="assert_msg">-</param>
    public static void _assert_scalar(ScorchScalar self, string assert_msg) {
        var __result = NativeMethods._assert_scalar(self, assert_msg);
        ScorchException.ThrowIfError(__result);
    }
    
    /// <summary>
    /// _assert_tensor_metadata(Tensor a, int[]? size=None, int[]? stride=None, ScalarType? dtype=None, *, Device? device=None, Layout? layout=None) -> ()
    /// </summary>
    /// <param name="a">-</param>
    /// <param name="size">-</param>
    /// <param name="stride">-</param>
    /// <param name="dtype">-</param>
    /// <param name="device">-</param>
    /// <param name="layout">-</param>
    public static void _assert_tensor_metadata(nint a, long[] size, long[] stride, ScalarType? dtype, ScorchDevice? device, Layout? layout) {
        // Optional arrays are sent as the array plus a length, with length 0 when the array is
        // null. Optional value types are sent as a value plus a HasValue flag, so the native side
        // can tell "not given" apart from a real default such as enum value 0. Keep each value
        // next to its own flag, because the native call is positional.
        var __result = NativeMethods._assert_tensor_metadata(a, size, size is not null ? size.Length : 0, stride, stride is not null ? stride.Length : 0, dtype ?? default, dtype.HasValue, device ?? default, device.HasValue, layout ?? default, layout.HasValue);
        ScorchException.ThrowIfError(__result);
    }
    
    /// <summary>
    /// _autocast_to_full_precision(Tensor(a) self, bool cuda_enabled, bool cpu_enabled) -> Tensor(a)
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="cuda_enabled">-</param>
    /// <param name="cpu_enabled">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _autocast_to_full_precision(nint self, bool cuda_enabled, bool cpu_enabled) {
        var __result = NativeMethods._autocast_to_full_precision(self, cuda_enabled, cpu_enabled, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _autocast_to_reduced_precision(Tensor(a) self, bool cuda_enabled, bool cpu_enabled, ScalarType cuda_dtype, ScalarType cpu_dtype) -> Tensor(a)
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="cuda_enabled">-</param>
    /// <param name="cpu_enabled">-</param>
    /// <param name="cuda_dtype">-</param>
    /// <param name="cpu_dtype">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _autocast_to_reduced_precision(nint self, bool cuda_enabled, bool cpu_enabled, ScalarType cuda_dtype, ScalarType cpu_dtype) {
        var __result = NativeMethods._autocast_to_reduced_precision(self, cuda_enabled, cpu_enabled, cuda_dtype, cpu_dtype, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _backward(Tensor self, Tensor[] inputs, Tensor? gradient=None, bool? retain_graph=None, bool create_graph=False) -> ()
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="inputs">-</param>
    /// <param name="gradient">-</param>
    /// <param name="retain_graph">-</param>
    /// <param name="create_graph">-</param>
    public static void _backward(nint self, nint[] inputs, nint gradient, bool? retain_graph, bool create_graph) {
        // retain_graph goes across as a value plus a presence flag: null sends false with the flag
        // off, which is different from an explicit false. inputs is read for its length, so a null
        // array throws before the native call. gradient is a plain handle and is passed as given.
        var __result = NativeMethods._backward(self, inputs, inputs.Length, gradient, retain_graph ?? default, retain_graph.HasValue, create_graph);
        ScorchException.ThrowIfError(__result);
    }
    
    /// <summary>
    /// _batch_norm_impl_index(Tensor input, Tensor? weight, Tensor? bias, Tensor? running_mean, Tensor? running_var, bool training, float momentum, float eps, bool cudnn_enabled) -> (Tensor, Tensor, Tensor, Tensor, int)
    /// </summary>
    /// <param name="input">-</param>
    /// <param name="weight">-</param>
    /// <param name="bias">-</param>
    /// <param name="running_mean">-</param>
    /// <param name="running_var">-</param>
    /// <param name="training">-</param>
    /// <param name="momentum">-</param>
    /// <param name="eps">-</param>
    /// <param name="cudnn_enabled">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor, Tensor, Tensor, int)</returns>
    public static (nint, nint, nint, nint, long) _batch_norm_impl_index(nint input, nint weight, nint bias, nint running_mean, nint running_var, bool training, double momentum, double eps, bool cudnn_enabled) {
        // The fifth result is a plain integer written by the native side, not a handle. It comes
        // back last in the tuple, after the four tensor handles.
        var __result = NativeMethods._batch_norm_impl_index(input, weight, bias, running_mean, running_var, training, momentum, eps, cudnn_enabled, out var __outputHandle1, out var __outputHandle2, out var __outputHandle3, out var __outputHandle4, out var __returnValue);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2, __outputHandle3, __outputHandle4, __returnValue);
    }
    
    /// <summary>
    /// _batch_norm_impl_index_backward(int impl_index, Tensor input, Tensor grad_output, Tensor? weight, Tensor? running_mean, Tensor? running_var, Tensor? save_mean, Tensor? save_var_transform, bool train, float eps, bool[3] output_mask, Tensor reservedSpace) -> (Tensor, Tensor, Tensor)
    /// </summary>
    /// <param name="impl_index">-</param>
    /// <param name="input">-</param>
    /// <param name="grad_output">-</param>
    /// <param name="weight">-</param>
    /// <param name="running_mean">-</param>
    /// <param name="running_var">-</param>
    /// <param name="save_mean">-</param>
    /// <param name="save_var_transform">-</param>
    /// <param name="train">-</param>
    /// <param name="eps">-</param>
    /// <param name="output_mask">-</param>
    /// <param name="reservedSpace">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor, Tensor)</returns>
    public static (nint, nint, nint) _batch_norm_impl_index_backward(long impl_index, nint input, nint grad_output, nint weight, nint running_mean, nint running_var, nint save_mean, nint save_var_transform, bool train, double eps, bool[] output_mask, nint reservedSpace) {
        // output_mask goes across with its own length. The schema expects three flags, but this
        // wrapper passes whatever length the array has.
        var __result = NativeMethods._batch_norm_impl_index_backward(impl_index, input, grad_output, weight, running_mean, running_var, save_mean, save_var_transform, train, eps, output_mask, output_mask.Length, reservedSpace, out var __outputHandle1, out var __outputHandle2, out var __outputHandle3);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2, __outputHandle3);
    }
    
    /// <summary>
    /// _batch_norm_no_update(Tensor input, Tensor? weight, Tensor? bias, Tensor? running_mean, Tensor? running_var, float momentum, float eps) -> (Tensor, Tensor, Tensor, Tensor)
    /// </summary>
    /// <param name="input">-</param>
    /// <param name="weight">-</param>
    /// <param name="bias">-</param>
    /// <param name="running_mean">-</param>
    /// <param name="running_var">-</param>
    /// <param name="momentum">-</param>
    /// <param name="eps">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor, Tensor, Tensor)</returns>
    public static (nint, nint, nint, nint) _batch_norm_no_update(nint input, nint weight, nint bias, nint running_mean, nint running_var, double momentum, double eps) {
        var __result = NativeMethods._batch_norm_no_update(input, weight, bias, running_mean, running_var, momentum, eps, out var __outputHandle1, out var __outputHandle2, out var __outputHandle3, out var __outputHandle4);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2, __outputHandle3, __outputHandle4);
    }
    
    /// <summary>
    /// _batch_norm_with_update(Tensor input, Tensor? weight, Tensor? bias, Tensor(a!) running_mean, Tensor(b!) running_var, float momentum, float eps) -> (Tensor, Tensor, Tensor, Tensor)
    /// </summary>
    /// <param name="input">-</param>
    /// <param name="weight">-</param>
    /// <param name="bias">-</param>
    /// <param name="running_mean">-</param>
    /// <param name="running_var">-</param>
    /// <param name="momentum">-</param>
    /// <param name="eps">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor, Tensor, Tensor)</returns>
    public static (nint, nint, nint, nint) _batch_norm_with_update(nint input, nint weight, nint bias, nint running_mean, nint running_var, double momentum, double eps) {
        var __result = NativeMethods._batch_norm_with_update(input, weight, bias, running_mean, running_var, momentum, eps, out var __outputHandle1, out var __outputHandle2, out var __outputHandle3, out var __outputHandle4);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2, __outputHandle3, __outputHandle4);
    }
    
    /// <summary>
    /// _batch_norm_with_update.out(Tensor input, Tensor? weight, Tensor? bias, Tensor(a!) running_mean, Tensor(b!) running_var, float momentum, float eps, *, Tensor(d!) out, Tensor(e!) save_mean, Tensor(f!) save_invstd, Tensor(g!) reserve) -> (Tensor(d!), Tensor(e!), Tensor(f!), Tensor(g!))
    /// </summary>
    /// <param name="input">-</param>
    /// <param name="weight">-</param>
    /// <param name="bias">-</param>
    /// <param name="running_mean">-</param>
    /// <param name="running_var">-</param>
    /// <param name="momentum">-</param>
    /// <param name="eps">-</param>
    /// <param name="out">-</param>
    /// <param name="save_mean">-</param>
    /// <param name="save_invstd">-</param>
    /// <param name="reserve">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor(d!), Tensor(e!), Tensor(f!), Tensor(g!))</returns>
    public static (nint, nint, nint, nint) _batch_norm_with_update_out(nint input, nint weight, nint bias, nint running_mean, nint running_var, double momentum, double eps, nint @out, nint save_mean, nint save_invstd, nint reserve) {
        var __result = NativeMethods._batch_norm_with_update_out(input, weight, bias, running_mean, running_var, momentum, eps, @out, save_mean, save_invstd, reserve, out var __outputHandle1, out var __outputHandle2, out var __outputHandle3, out var __outputHandle4);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2, __outputHandle3, __outputHandle4);
    }
    
    /// <summary>
    /// Byte(Tensor self, bool non_blocking=False) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="non_blocking">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cast_Byte(nint self, bool non_blocking) {
        var __result = NativeMethods._cast_Byte(self, non_blocking, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Char(Tensor self, bool non_blocking=False) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="non_blocking">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cast_Char(nint self, bool non_blocking) {
        var __result = NativeMethods._cast_Char(self, non_blocking, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Double(Tensor self, bool non_blocking=False) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="non_blocking">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cast_Double(nint self, bool non_blocking) {
        var __result = NativeMethods._cast_Double(self, non_blocking, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Float(Tensor self, bool non_blocking=False) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="non_blocking">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cast_Float(nint self, bool non_blocking) {
        var __result = NativeMethods._cast_Float(self, non_blocking, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Half(Tensor self, bool non_blocking=False) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="non_blocking">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cast_Half(nint self, bool non_blocking) {
        var __result = NativeMethods._cast_Half(self, non_blocking, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Int(Tensor self, bool non_blocking=False) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="non_blocking">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cast_Int(nint self, bool non_blocking) {
        var __result = NativeMethods._cast_Int(self, non_blocking, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Long(Tensor self, bool non_blocking=False) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="non_blocking">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cast_Long(nint self, bool non_blocking) {
        var __result = NativeMethods._cast_Long(self, non_blocking, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// Short(Tensor self, bool non_blocking=False) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="non_blocking">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cast_Short(nint self, bool non_blocking) {
        var __result = NativeMethods._cast_Short(self, non_blocking, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _cdist_backward(Tensor grad_output, Tensor x1, Tensor x2, float p, Tensor cdist) -> Tensor
    /// </summary>
    /// <param name="grad_output">-</param>
    /// <param name="x1">-</param>
    /// <param name="x2">-</param>
    /// <param name="p">-</param>
    /// <param name="cdist">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cdist_backward(nint grad_output, nint x1, nint x2, double p, nint cdist) {
        var __result = NativeMethods._cdist_backward(grad_output, x1, x2, p, cdist, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _cdist_forward(Tensor x1, Tensor x2, float p, int? compute_mode) -> Tensor
    /// </summary>
    /// <param name="x1">-</param>
    /// <param name="x2">-</param>
    /// <param name="p">-</param>
    /// <param name="compute_mode">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cdist_forward(nint x1, nint x2, double p, long? compute_mode) {
        // A null compute_mode sends 0 with its flag off, which the native side can tell apart from
        // an explicit 0.
        var __result = NativeMethods._cdist_forward(x1, x2, p, compute_mode ?? default, compute_mode.HasValue, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _cholesky_solve_helper(Tensor self, Tensor A, bool upper) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="A">-</param>
    /// <param name="upper">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cholesky_solve_helper(nint self, nint A, bool upper) {
        var __result = NativeMethods._cholesky_solve_helper(self, A, upper, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _choose_qparams_per_tensor(Tensor self, bool reduce_range=False) -> (float, int)
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="reduce_range">-</param>
    /// <returns>The function returns multiple values as a tuple: (float, int)</returns>
    public static (double, long) _choose_qparams_per_tensor(nint self, bool reduce_range) {
        // Both outputs are plain values (a double and a long) despite the handle-style names;
        // nothing here needs releasing.
        var __result = NativeMethods._choose_qparams_per_tensor(self, reduce_range, out var __outputHandle1, out var __outputHandle2);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2);
    }
    
    /// <summary>
    /// _chunk_cat(Tensor[] tensors, int dim, int num_chunks) -> Tensor
    /// </summary>
    /// <param name="tensors">-</param>
    /// <param name="dim">-</param>
    /// <param name="num_chunks">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _chunk_cat(nint[] tensors, long dim, long num_chunks) {
        var __result = NativeMethods._chunk_cat(tensors, tensors.Length, dim, num_chunks, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _chunk_cat.out(Tensor[] tensors, int dim, int num_chunks, *, Tensor(a!) out) -> Tensor(a!)
    /// </summary>
    /// <param name="tensors">-</param>
    /// <param name="dim">-</param>
    /// <param name="num_chunks">-</param>
    /// <param name="out">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _chunk_cat_out(nint[] tensors, long dim, long num_chunks, nint @out) {
        var __result = NativeMethods._chunk_cat_out(tensors, tensors.Length, dim, num_chunks, @out, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _coalesce(Tensor self) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _coalesce(nint self) {
        var __result = NativeMethods._coalesce(self, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _coalesced_(Tensor(a!) self, bool coalesced) -> Tensor(a!)
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="coalesced">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _coalesced_(nint self, bool coalesced) {
        var __result = NativeMethods._coalesced_(self, coalesced, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _compute_linear_combination(Tensor input, Tensor coefficients) -> Tensor
    /// </summary>
    /// <param name="input">-</param>
    /// <param name="coefficients">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _compute_linear_combination(nint input, nint coefficients) {
        var __result = NativeMethods._compute_linear_combination(input, coefficients, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _compute_linear_combination.out(Tensor input, Tensor coefficients, *, Tensor(a!) out) -> Tensor(a!)
    /// </summary>
    /// <param name="input">-</param>
    /// <param name="coefficients">-</param>
    /// <param name="out">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _compute_linear_combination_out(nint input, nint coefficients, nint @out) {
        var __result = NativeMethods._compute_linear_combination_out(input, coefficients, @out, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _conj(Tensor(a) self) -> Tensor(a)
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _conj(nint self) {
        var __result = NativeMethods._conj(self, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _conj_copy(Tensor self) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _conj_copy(nint self) {
        var __result = NativeMethods._conj_copy(self, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _conj_physical(Tensor self) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _conj_physical(nint self) {
        var __result = NativeMethods._conj_physical(self, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _conv_depthwise2d(Tensor self, Tensor weight, int[2] kernel_size, Tensor? bias, int[2] stride, int[2] padding, int[2] dilation) -> Tensor
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="weight">-</param>
    /// <param name="kernel_size">-</param>
    /// <param name="bias">-</param>
    /// <param name="stride">-</param>
    /// <param name="padding">-</param>
    /// <param name="dilation">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _conv_depthwise2d(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding, long[] dilation) {
        // Each array goes across with its own length right after it, in parameter order.
        // Reordering the arguments here would pair an array with the wrong count. A null bias
        // handle is passed through unchanged.
        var __result = NativeMethods._conv_depthwise2d(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _conv_depthwise2d.out(Tensor self, Tensor weight, int[2] kernel_size, Tensor? bias, int[2] stride, int[2] padding, int[2] dilation, *, Tensor(a!) out) -> Tensor(a!)
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="weight">-</param>
    /// <param name="kernel_size">-</param>
    /// <param name="bias">-</param>
    /// <param name="stride">-</param>
    /// <param name="padding">-</param>
    /// <param name="dilation">-</param>
    /// <param name="out">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _conv_depthwise2d_out(nint self, nint weight, long[] kernel_size, nint bias, long[] stride, long[] padding, long[] dilation, nint @out) {
        var __result = NativeMethods._conv_depthwise2d_out(self, weight, kernel_size, kernel_size.Length, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, @out, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _convert_indices_from_coo_to_csr(Tensor self, int size, *, bool out_int32=False) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="size">-</param>
    /// <param name="out_int32">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _convert_indices_from_coo_to_csr(nint self, long size, bool out_int32) {
        var __result = NativeMethods._convert_indices_from_coo_to_csr(self, size, out_int32, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _convert_indices_from_coo_to_csr.out(Tensor self, int size, *, bool out_int32=False, Tensor(a!) out) -> Tensor(a!)
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="size">-</param>
    /// <param name="out_int32">-</param>
    /// <param name="out">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _convert_indices_from_coo_to_csr_out(nint self, long size, bool out_int32, nint @out) {
        var __result = NativeMethods._convert_indices_from_coo_to_csr_out(self, size, out_int32, @out, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _convert_indices_from_csr_to_coo(Tensor crow_indices, Tensor col_indices, *, bool out_int32=False, bool transpose=False) -> Tensor
    /// </summary>
    /// <param name="crow_indices">-</param>
    /// <param name="col_indices">-</param>
    /// <param name="out_int32">-</param>
    /// <param name="transpose">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _convert_indices_from_csr_to_coo(nint crow_indices, nint col_indices, bool out_int32, bool transpose) {
        var __result = NativeMethods._convert_indices_from_csr_to_coo(crow_indices, col_indices, out_int32, transpose, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _convert_indices_from_csr_to_coo.out(Tensor crow_indices, Tensor col_indices, *, bool out_int32=False, bool transpose=False, Tensor(a!) out) -> Tensor(a!)
    /// </summary>
    /// <param name="crow_indices">-</param>
    /// <param name="col_indices">-</param>
    /// <param name="out_int32">-</param>
    /// <param name="transpose">-</param>
    /// <param name="out">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _convert_indices_from_csr_to_coo_out(nint crow_indices, nint col_indices, bool out_int32, bool transpose, nint @out) {
        var __result = NativeMethods._convert_indices_from_csr_to_coo_out(crow_indices, col_indices, out_int32, transpose, @out, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _convert_weight_to_int4pack(Tensor self, int innerKTiles) -> Tensor
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="innerKTiles">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _convert_weight_to_int4pack(nint self, long innerKTiles) {
        var __result = NativeMethods._convert_weight_to_int4pack(self, innerKTiles, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _convert_weight_to_int4pack_for_cpu(Tensor self, int innerKTiles) -> Tensor
    /// </summary>
    /// <param name="self">-</param>
    /// <param name="innerKTiles">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _convert_weight_to_int4pack_for_cpu(nint self, long innerKTiles) {
        var __result = NativeMethods._convert_weight_to_int4pack_for_cpu(self, innerKTiles, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _convolution(Tensor input, Tensor weight, Tensor? bias, int[] stride, int[] padding, int[] dilation, bool transposed, int[] output_padding, int groups, bool benchmark, bool deterministic, bool cudnn_enabled, bool allow_tf32) -> Tensor
    /// </summary>
    /// <param name="input">-</param>
    /// <param name="weight">-</param>
    /// <param name="bias">-</param>
    /// <param name="stride">-</param>
    /// <param name="padding">-</param>
    /// <param name="dilation">-</param>
    /// <param name="transposed">-</param>
    /// <param name="output_padding">-</param>
    /// <param name="groups">-</param>
    /// <param name="benchmark">-</param>
    /// <param name="deterministic">-</param>
    /// <param name="cudnn_enabled">-</param>
    /// <param name="allow_tf32">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _convolution(nint input, nint weight, nint bias, long[] stride, long[] padding, long[] dilation, bool transposed, long[] output_padding, long groups, bool benchmark, bool deterministic, bool cudnn_enabled, bool allow_tf32) {
        // Same pairing of each array with its length. output_padding sits after transposed, so the
        // array-length pairs are not all next to each other.
        var __result = NativeMethods._convolution(input, weight, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, transposed, output_padding, output_padding.Length, groups, benchmark, deterministic, cudnn_enabled, allow_tf32, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _convolution.deprecated(Tensor input, Tensor weight, Tensor? bias, int[] stride, int[] padding, int[] dilation, bool transposed, int[] output_padding, int groups, bool benchmark, bool deterministic, bool cudnn_enabled) -> Tensor
    /// </summary>
    /// <param name="input">-</param>
    /// <param name="weight">-</param>
    /// <param name="bias">-</param>
    /// <param name="stride">-</param>
    /// <param name="padding">-</param>
    /// <param name="dilation">-</param>
    /// <param name="transposed">-</param>
    /// <param name="output_padding">-</param>
    /// <param name="groups">-</param>
    /// <param name="benchmark">-</param>
    /// <param name="deterministic">-</param>
    /// <param name="cudnn_enabled">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _convolution_deprecated(nint input, nint weight, nint bias, long[] stride, long[] padding, long[] dilation, bool transposed, long[] output_padding, long groups, bool benchmark, bool deterministic, bool cudnn_enabled) {
        var __result = NativeMethods._convolution_deprecated(input, weight, bias, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, transposed, output_padding, output_padding.Length, groups, benchmark, deterministic, cudnn_enabled, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _convolution_double_backward(Tensor? ggI, Tensor? ggW, Tensor? ggb, Tensor gO, Tensor weight, Tensor self, int[] stride, int[] padding, int[] dilation, bool transposed, int[] output_padding, int groups, bool[3] output_mask) -> (Tensor, Tensor, Tensor)
    /// </summary>
    /// <param name="ggI">-</param>
    /// <param name="ggW">-</param>
    /// <param name="ggb">-</param>
    /// <param name="gO">-</param>
    /// <param name="weight">-</param>
    /// <param name="self">-</param>
    /// <param name="stride">-</param>
    /// <param name="padding">-</param>
    /// <param name="dilation">-</param>
    /// <param name="transposed">-</param>
    /// <param name="output_padding">-</param>
    /// <param name="groups">-</param>
    /// <param name="output_mask">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor, Tensor)</returns>
    public static (nint, nint, nint) _convolution_double_backward(nint ggI, nint ggW, nint ggb, nint gO, nint weight, nint self, long[] stride, long[] padding, long[] dilation, bool transposed, long[] output_padding, long groups, bool[] output_mask) {
        // output_mask is passed with its length like the integer arrays. The three results come
        // back in schema order.
        var __result = NativeMethods._convolution_double_backward(ggI, ggW, ggb, gO, weight, self, stride, stride.Length, padding, padding.Length, dilation, dilation.Length, transposed, output_padding, output_padding.Length, groups, output_mask, output_mask.Length, out var __outputHandle1, out var __outputHandle2, out var __outputHandle3);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2, __outputHandle3);
    }
    
    /// <summary>
    /// _convolution_mode(Tensor input, Tensor weight, Tensor? bias, int[] stride, str padding, int[] dilation, int groups) -> Tensor
    /// </summary>
    /// <param name="input">-</param>
    /// <param name="weight">-</param>
    /// <param name="bias">-</param>
    /// <param name="stride">-</param>
    /// <param name="padding">-</param>
    /// <param name="dilation">-</param>
    /// <param name="groups">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _convolution_mode(nint input, nint weight, nint bias, long[] stride, string padding, long[] dilation, long groups) {
        // padding here is a string mode, not an integer array, so it has no length argument,
        // unlike stride and dilation on either side of it.
        var __result = NativeMethods._convolution_mode(input, weight, bias, stride, stride.Length, padding, dilation, dilation.Length, groups, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _copy_from(Tensor self, Tensor dst, bool non_blocking=False) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="dst">-</param>
    /// <param name="non_blocking">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _copy_from(nint self, nint dst, bool non_blocking) {
        var __result = NativeMethods._copy_from(self, dst, non_blocking, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _copy_from_and_resize(Tensor self, Tensor dst) -> Tensor
    /// </summary>
    /// <param name="self">the tensor to perform the operation on</param>
    /// <param name="dst">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _copy_from_and_resize(nint self, nint dst) {
        var __result = NativeMethods._copy_from_and_resize(self, dst, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _cslt_compress(Tensor input) -> Tensor
    /// </summary>
    /// <param name="input">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cslt_compress(nint input) {
        var __result = NativeMethods._cslt_compress(input, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _cslt_sparse_mm(Tensor compressed_A, Tensor dense_B, Tensor? bias=None, Tensor? alpha=None, ScalarType? out_dtype=None, bool transpose_result=False, int alg_id=0, int split_k=1, int split_k_mode=-1) -> Tensor
    /// </summary>
    /// <param name="compressed_A">-</param>
    /// <param name="dense_B">-</param>
    /// <param name="bias">-</param>
    /// <param name="alpha">-</param>
    /// <param name="out_dtype">-</param>
    /// <param name="transpose_result">-</param>
    /// <param name="alg_id">-</param>
    /// <param name="split_k">-</param>
    /// <param name="split_k_mode">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cslt_sparse_mm(nint compressed_A, nint dense_B, nint bias, nint alpha, ScalarType? out_dtype, bool transpose_result, long alg_id, long split_k, long split_k_mode) {
        // A null out_dtype sends the enum default with its flag off, leaving the native side free
        // to choose its own output type.
        var __result = NativeMethods._cslt_sparse_mm(compressed_A, dense_B, bias, alpha, out_dtype ?? default, out_dtype.HasValue, transpose_result, alg_id, split_k, split_k_mode, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _cslt_sparse_mm_search(Tensor compressed_A, Tensor dense_B, Tensor? bias=None, Tensor? alpha=None, ScalarType? out_dtype=None, bool transpose_result=False) -> int
    /// </summary>
    /// <param name="compressed_A">-</param>
    /// <param name="dense_B">-</param>
    /// <param name="bias">-</param>
    /// <param name="alpha">-</param>
    /// <param name="out_dtype">-</param>
    /// <param name="transpose_result">-</param>
    /// <returns>The function return value as a int.</returns>
    public static long _cslt_sparse_mm_search(nint compressed_A, nint dense_B, nint bias, nint alpha, ScalarType? out_dtype, bool transpose_result) {
        // Returns a plain long through the out argument rather than a tensor handle.
        var __result = NativeMethods._cslt_sparse_mm_search(compressed_A, dense_B, bias, alpha, out_dtype ?? default, out_dtype.HasValue, transpose_result, out var __returnValue);
        ScorchException.ThrowIfError(__result);
        return __returnValue;
    }
    
    /// <summary>
    /// _ctc_loss(Tensor log_probs, Tensor targets, int[] input_lengths, int[] target_lengths, int blank=0, bool zero_infinity=False) -> (Tensor, Tensor)
    /// </summary>
    /// <param name="log_probs">-</param>
    /// <param name="targets">-</param>
    /// <param name="input_lengths">-</param>
    /// <param name="target_lengths">-</param>
    /// <param name="blank">-</param>
    /// <param name="zero_infinity">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor)</returns>
    public static (nint, nint) _ctc_loss(nint log_probs, nint targets, long[] input_lengths, long[] target_lengths, long blank, bool zero_infinity) {
        // Both length arrays are dereferenced for their lengths, so either being null throws
        // before the native call.
        var __result = NativeMethods._ctc_loss(log_probs, targets, input_lengths, input_lengths.Length, target_lengths, target_lengths.Length, blank, zero_infinity, out var __outputHandle1, out var __outputHandle2);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2);
    }
    
    /// <summary>
    /// _ctc_loss.Tensor(Tensor log_probs, Tensor targets, Tensor input_lengths, Tensor target_lengths, int blank=0, bool zero_infinity=False) -> (Tensor, Tensor)
    /// </summary>
    /// <param name="log_probs">-</param>
    /// <param name="targets">-</param>
    /// <param name="input_lengths">-</param>
    /// <param name="target_lengths">-</param>
    /// <param name="blank">-</param>
    /// <param name="zero_infinity">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor)</returns>
    public static (nint, nint) _ctc_loss_Tensor(nint log_probs, nint targets, nint input_lengths, nint target_lengths, long blank, bool zero_infinity) {
        var __result = NativeMethods._ctc_loss_Tensor(log_probs, targets, input_lengths, target_lengths, blank, zero_infinity, out var __outputHandle1, out var __outputHandle2);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2);
    }
    
    /// <summary>
    /// _ctc_loss_backward(Tensor grad, Tensor log_probs, Tensor targets, int[] input_lengths, int[] target_lengths, Tensor neg_log_likelihood, Tensor log_alpha, int blank, bool zero_infinity=False) -> Tensor
    /// </summary>
    /// <param name="grad">-</param>
    /// <param name="log_probs">-</param>
    /// <param name="targets">-</param>
    /// <param name="input_lengths">-</param>
    /// <param name="target_lengths">-</param>
    /// <param name="neg_log_likelihood">-</param>
    /// <param name="log_alpha">-</param>
    /// <param name="blank">-</param>
    /// <param name="zero_infinity">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _ctc_loss_backward(nint grad, nint log_probs, nint targets, long[] input_lengths, long[] target_lengths, nint neg_log_likelihood, nint log_alpha, long blank, bool zero_infinity) {
        var __result = NativeMethods._ctc_loss_backward(grad, log_probs, targets, input_lengths, input_lengths.Length, target_lengths, target_lengths.Length, neg_log_likelihood, log_alpha, blank, zero_infinity, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _ctc_loss_backward.Tensor(Tensor grad, Tensor log_probs, Tensor targets, Tensor input_lengths, Tensor target_lengths, Tensor neg_log_likelihood, Tensor log_alpha, int blank, bool zero_infinity=False) -> Tensor
    /// </summary>
    /// <param name="grad">-</param>
    /// <param name="log_probs">-</param>
    /// <param name="targets">-</param>
    /// <param name="input_lengths">-</param>
    /// <param name="target_lengths">-</param>
    /// <param name="neg_log_likelihood">-</param>
    /// <param name="log_alpha">-</param>
    /// <param name="blank">-</param>
    /// <param name="zero_infinity">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _ctc_loss_backward_Tensor(nint grad, nint log_probs, nint targets, nint input_lengths, nint target_lengths, nint neg_log_likelihood, nint log_alpha, long blank, bool zero_infinity) {
        var __result = NativeMethods._ctc_loss_backward_Tensor(grad, log_probs, targets, input_lengths, target_lengths, neg_log_likelihood, log_alpha, blank, zero_infinity, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _cudnn_attention_backward(Tensor grad_out, Tensor query, Tensor key, Tensor value, Tensor out, Tensor logsumexp, Tensor philox_seed, Tensor philox_offset, Tensor attn_bias, Tensor? cum_seq_q, Tensor? cum_seq_k, SymInt max_q, SymInt max_k, float dropout_p, bool is_causal, *, float? scale=None) -> (Tensor, Tensor, Tensor)
    /// </summary>
    /// <param name="grad_out">-</param>
    /// <param name="query">-</param>
    /// <param name="key">-</param>
    /// <param name="value">-</param>
    /// <param name="out">-</param>
    /// <param name="logsumexp">-</param>
    /// <param name="philox_seed">-</param>
    /// <param name="philox_offset">-</param>
    /// <param name="attn_bias">-</param>
    /// <param name="cum_seq_q">-</param>
    /// <param name="cum_seq_k">-</param>
    /// <param name="max_q">-</param>
    /// <param name="max_k">-</param>
    /// <param name="dropout_p">-</param>
    /// <param name="is_causal">-</param>
    /// <param name="scale">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor, Tensor)</returns>
    public static (nint, nint, nint) _cudnn_attention_backward(nint grad_out, nint query, nint key, nint value, nint @out, nint logsumexp, nint philox_seed, nint philox_offset, nint attn_bias, nint cum_seq_q, nint cum_seq_k, long max_q, long max_k, double dropout_p, bool is_causal, double? scale) {
        // A null scale sends 0.0 with its flag off. An explicit 0.0 is sent with the flag on and
        // is a different request.
        var __result = NativeMethods._cudnn_attention_backward(grad_out, query, key, value, @out, logsumexp, philox_seed, philox_offset, attn_bias, cum_seq_q, cum_seq_k, max_q, max_k, dropout_p, is_causal, scale ?? default, scale.HasValue, out var __outputHandle1, out var __outputHandle2, out var __outputHandle3);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2, __outputHandle3);
    }
    
    /// <summary>
    /// _cudnn_attention_forward(Tensor query, Tensor key, Tensor value, Tensor? attn_bias, Tensor? cum_seq_q, Tensor? cum_seq_k, SymInt max_q, SymInt max_k, bool compute_log_sumexp, float dropout_p=0., bool is_causal=False, bool return_debug_mask=False, *, float? scale=None, Tensor? seqused_k=None, Tensor? block_table=None) -> (Tensor output, Tensor logsumexp, Tensor philox_seed, Tensor philox_offset, Tensor debug_attn_mask, SymInt max_q, SymInt max_k)
    /// </summary>
    /// <param name="query">-</param>
    /// <param name="key">-</param>
    /// <param name="value">-</param>
    /// <param name="attn_bias">-</param>
    /// <param name="cum_seq_q">-</param>
    /// <param name="cum_seq_k">-</param>
    /// <param name="max_q">-</param>
    /// <param name="max_k">-</param>
    /// <param name="compute_log_sumexp">-</param>
    /// <param name="dropout_p">-</param>
    /// <param name="is_causal">-</param>
    /// <param name="return_debug_mask">-</param>
    /// <param name="scale">-</param>
    /// <param name="seqused_k">-</param>
    /// <param name="block_table">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor output, Tensor logsumexp, Tensor philox_seed, Tensor philox_offset, Tensor debug_attn_mask, SymInt max_q, SymInt max_k)</returns>
    public static (nint, nint, nint, nint, long, long, nint, (nint, nint)) _cudnn_attention_forward(nint query, nint key, nint value, nint attn_bias, nint cum_seq_q, nint cum_seq_k, long max_q, long max_k, bool compute_log_sumexp, double dropout_p, bool is_causal, bool return_debug_mask, double? scale, nint seqused_k, nint block_table) {
        // The native call returns a flat list of outputs: four handles, two integer values, one
        // handle, then two handles. The last two are regrouped into a nested pair. This differs
        // from the seven results named in the summary, so the out-argument order must match the
        // native export exactly, not the schema text.
        var __result = NativeMethods._cudnn_attention_forward(query, key, value, attn_bias, cum_seq_q, cum_seq_k, max_q, max_k, compute_log_sumexp, dropout_p, is_causal, return_debug_mask, scale ?? default, scale.HasValue, seqused_k, block_table, out var Handle0, out var Handle1, out var Handle2, out var Handle3, out var Value4, out var Value5, out var Handle6, out var Nested7_Handle1, out var Nested7_Handle2);
        ScorchException.ThrowIfError(__result);
        return (Handle0, Handle1, Handle2, Handle3, Value4, Value5, Handle6, (Nested7_Handle1, Nested7_Handle2));
    }
    
    /// <summary>
    /// _cudnn_attention_forward_no_dropout_inplace(Tensor out, Tensor query, Tensor key, Tensor value, Tensor? cum_seq_q, Tensor? cum_seq_k, SymInt max_q, SymInt max_k, bool is_causal=False, *, float? scale=None, Tensor? seqused_k=None, Tensor? block_table=None) -> (Tensor debug_attn_mask)
    /// </summary>
    /// <param name="out">-</param>
    /// <param name="query">-</param>
    /// <param name="key">-</param>
    /// <param name="value">-</param>
    /// <param name="cum_seq_q">-</param>
    /// <param name="cum_seq_k">-</param>
    /// <param name="max_q">-</param>
    /// <param name="max_k">-</param>
    /// <param name="is_causal">-</param>
    /// <param name="scale">-</param>
    /// <param name="seqused_k">-</param>
    /// <param name="block_table">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor debug_attn_mask)</returns>
    public static nint _cudnn_attention_forward_no_dropout_inplace(nint @out, nint query, nint key, nint value, nint cum_seq_q, nint cum_seq_k, long max_q, long max_k, bool is_causal, double? scale, nint seqused_k, nint block_table) {
        // Although the summary describes a one-element tuple, a single handle is returned
        // directly.
        var __result = NativeMethods._cudnn_attention_forward_no_dropout_inplace(@out, query, key, value, cum_seq_q, cum_seq_k, max_q, max_k, is_causal, scale ?? default, scale.HasValue, seqused_k, block_table, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _cudnn_ctc_loss(Tensor log_probs, Tensor targets, int[] input_lengths, int[] target_lengths, int blank, bool deterministic, bool zero_infinity) -> (Tensor, Tensor)
    /// </summary>
    /// <param name="log_probs">-</param>
    /// <param name="targets">-</param>
    /// <param name="input_lengths">-</param>
    /// <param name="target_lengths">-</param>
    /// <param name="blank">-</param>
    /// <param name="deterministic">-</param>
    /// <param name="zero_infinity">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor)</returns>
    public static (nint, nint) _cudnn_ctc_loss(nint log_probs, nint targets, long[] input_lengths, long[] target_lengths, long blank, bool deterministic, bool zero_infinity) {
        var __result = NativeMethods._cudnn_ctc_loss(log_probs, targets, input_lengths, input_lengths.Length, target_lengths, target_lengths.Length, blank, deterministic, zero_infinity, out var __outputHandle1, out var __outputHandle2);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2);
    }
    
    /// <summary>
    /// _cudnn_ctc_loss.Tensor(Tensor log_probs, Tensor targets, Tensor input_lengths, Tensor target_lengths, int blank, bool deterministic, bool zero_infinity) -> (Tensor, Tensor)
    /// </summary>
    /// <param name="log_probs">-</param>
    /// <param name="targets">-</param>
    /// <param name="input_lengths">-</param>
    /// <param name="target_lengths">-</param>
    /// <param name="blank">-</param>
    /// <param name="deterministic">-</param>
    /// <param name="zero_infinity">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor)</returns>
    public static (nint, nint) _cudnn_ctc_loss_Tensor(nint log_probs, nint targets, nint input_lengths, nint target_lengths, long blank, bool deterministic, bool zero_infinity) {
        var __result = NativeMethods._cudnn_ctc_loss_Tensor(log_probs, targets, input_lengths, target_lengths, blank, deterministic, zero_infinity, out var __outputHandle1, out var __outputHandle2);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2);
    }
    
    /// <summary>
    /// _cudnn_init_dropout_state(float dropout, bool train, int dropout_seed, *, ScalarType? dtype=None, Layout? layout=None, Device? device=None, bool? pin_memory=None) -> Tensor
    /// </summary>
    /// <param name="dropout">-</param>
    /// <param name="train">-</param>
    /// <param name="dropout_seed">-</param>
    /// <param name="dtype">-</param>
    /// <param name="layout">-</param>
    /// <param name="device">-</param>
    /// <param name="pin_memory">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cudnn_init_dropout_state(double dropout, bool train, long dropout_seed, ScalarType? dtype, Layout? layout, ScorchDevice? device, bool? pin_memory) {
        // Four optional settings go across, each as a value plus a HasValue flag, in dtype,
        // layout, device, pin_memory order. That order differs from the order in the summary, so
        // keep the pairs as they are.
        var __result = NativeMethods._cudnn_init_dropout_state(dropout, train, dropout_seed, dtype ?? default, dtype.HasValue, layout ?? default, layout.HasValue, device ?? default, device.HasValue, pin_memory ?? default, pin_memory.HasValue, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _cudnn_rnn(Tensor input, Tensor[] weight, int weight_stride0, Tensor? weight_buf, Tensor hx, Tensor? cx, int mode, int hidden_size, int proj_size, int num_layers, bool batch_first, float dropout, bool train, bool bidirectional, SymInt[]? batch_sizes, Tensor? dropout_state) -> (Tensor, Tensor, Tensor, Tensor, Tensor)
    /// </summary>
    /// <param name="input">-</param>
    /// <param name="weight">-</param>
    /// <param name="weight_stride0">-</param>
    /// <param name="weight_buf">-</param>
    /// <param name="hx">-</param>
    /// <param name="cx">-</param>
    /// <param name="mode">-</param>
    /// <param name="hidden_size">-</param>
    /// <param name="proj_size">-</param>
    /// <param name="num_layers">-</param>
    /// <param name="batch_first">-</param>
    /// <param name="dropout">-</param>
    /// <param name="train">-</param>
    /// <param name="bidirectional">-</param>
    /// <param name="batch_sizes">-</param>
    /// <param name="dropout_state">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor, Tensor, Tensor, Tensor)</returns>
    public static (nint, nint, nint, nint, nint) _cudnn_rnn(nint input, nint[] weight, long weight_stride0, nint weight_buf, nint hx, nint cx, long mode, long hidden_size, long proj_size, long num_layers, bool batch_first, double dropout, bool train, bool bidirectional, long[] batch_sizes, nint dropout_state) {
        // weight is sent with its element count before weight_stride0. batch_sizes is optional:
        // null is sent with length 0.
        var __result = NativeMethods._cudnn_rnn(input, weight, weight.Length, weight_stride0, weight_buf, hx, cx, mode, hidden_size, proj_size, num_layers, batch_first, dropout, train, bidirectional, batch_sizes, batch_sizes?.Length ?? 0, dropout_state, out var __outputHandle1, out var __outputHandle2, out var __outputHandle3, out var __outputHandle4, out var __outputHandle5);
        ScorchException.ThrowIfError(__result);
        return (__outputHandle1, __outputHandle2, __outputHandle3, __outputHandle4, __outputHandle5);
    }
    
    /// <summary>
    /// _cudnn_rnn_backward(Tensor input, Tensor[] weight, int weight_stride0, Tensor? weight_buf, Tensor hx, Tensor? cx, Tensor output, Tensor? grad_output, Tensor? grad_hy, Tensor? grad_cy, int mode, int hidden_size, int proj_size, int num_layers, bool batch_first, float dropout, bool train, bool bidirectional, SymInt[] batch_sizes, Tensor? dropout_state, Tensor reserve, bool[4] output_mask) -> (Tensor, Tensor, Tensor, Tensor[])
    /// </summary>
    /// <param name="input">-</param>
    /// <param name="weight">-</param>
    /// <param name="weight_stride0">-</param>
    /// <param name="weight_buf">-</param>
    /// <param name="hx">-</param>
    /// <param name="cx">-</param>
    /// <param name="output">-</param>
    /// <param name="grad_output">-</param>
    /// <param name="grad_hy">-</param>
    /// <param name="grad_cy">-</param>
    /// <param name="mode">-</param>
    /// <param name="hidden_size">-</param>
    /// <param name="proj_size">-</param>
    /// <param name="num_layers">-</param>
    /// <param name="batch_first">-</param>
    /// <param name="dropout">-</param>
    /// <param name="train">-</param>
    /// <param name="bidirectional">-</param>
    /// <param name="batch_sizes">-</param>
    /// <param name="dropout_state">-</param>
    /// <param name="reserve">-</param>
    /// <param name="output_mask">-</param>
    /// <returns>The function returns multiple values as a tuple: (Tensor, Tensor, Tensor, Tensor[])</returns>
    public static (nint, nint, nint, nint[]) _cudnn_rnn_backward(nint input, nint[] weight, long weight_stride0, nint weight_buf, nint hx, nint cx, nint output, nint grad_output, nint grad_hy, nint grad_cy, long mode, long hidden_size, long proj_size, long num_layers, bool batch_first, double dropout, bool train, bool bidirectional, long[] batch_sizes, nint dropout_state, nint reserve, bool[] output_mask) {
        // The fourth output is not an array. Handle3 and Value4 are passed to
        // ScorchMarshal.ReadHandles, which builds the managed handle array from them, so that call
        // has to come after the error check.
        var __result = NativeMethods._cudnn_rnn_backward(input, weight, weight.Length, weight_stride0, weight_buf, hx, cx, output, grad_output, grad_hy, grad_cy, mode, hidden_size, proj_size, num_layers, batch_first, dropout, train, bidirectional, batch_sizes, batch_sizes.Length, dropout_state, reserve, output_mask, output_mask.Length, out var Handle0, out var Handle1, out var Handle2, out var Handle3, out var Value4);
        ScorchException.ThrowIfError(__result);
        return (Handle0, Handle1, Handle2, ScorchMarshal.ReadHandles(Handle3, Value4));
    }
    
    /// <summary>
    /// _cudnn_rnn_flatten_weight(Tensor[] weight_arr, int weight_stride0, SymInt input_size, int mode, SymInt hidden_size, SymInt proj_size, int num_layers, bool batch_first, bool bidirectional) -> Tensor
    /// </summary>
    /// <param name="weight_arr">-</param>
    /// <param name="weight_stride0">-</param>
    /// <param name="input_size">-</param>
    /// <param name="mode">-</param>
    /// <param name="hidden_size">-</param>
    /// <param name="proj_size">-</param>
    /// <param name="num_layers">-</param>
    /// <param name="batch_first">-</param>
    /// <param name="bidirectional">-</param>
    /// <returns>The function return value as a Tensor.</returns>
    public static nint _cudnn_rnn_flatten_weight(nint[] weight_arr, long weight_stride0, long input_size, long mode, long hidden_size, long proj_size, long num_layers, bool batch_first, bool bidirectional) {
        // weight_arr is passed with its element count. The single result is the flattened weight
        // tensor handle.
        var __result = NativeMethods._cudnn_rnn_flatten_weight(weight_arr, weight_arr.Length, weight_stride0, input_size, mode, hidden_size, proj_size, num_layers, batch_first, bidirectional, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _cufft_clear_plan_cache(DeviceIndex device_index) -> ()
    /// </summary>
    /// <param name="device_index">-</param>
    public static void _cufft_clear_plan_cache(sbyte device_index) {
        // The device index is an sbyte to match the native DeviceIndex width. Values outside the
        // sbyte range cannot be passed.
        var __result = NativeMethods._cufft_clear_plan_cache(device_index);
        ScorchException.ThrowIfError(__result);
    }
    
    /// <summary>
    /// _cufft_get_plan_cache_max_size(DeviceIndex device_index) -> int
    /// </summary>
    /// <param name="device_index">-</param>
    /// <returns>The function return value as a int.</returns>
    public static long _cufft_get_plan_cache_max_size(sbyte device_index) {
        // Despite the handle-style name, the out value is the integer cache limit, returned as a
        // long.
        var __result = NativeMethods._cufft_get_plan_cache_max_size(device_index, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
    
    /// <summary>
    /// _cufft_get_plan_cache_size(DeviceIndex device_index) -> int
    /// </summary>
    /// <param name="device_index">-</param>
    /// <returns>The function return value as a int.</returns>
    public static long _cufft_get_plan_cache_size(sbyte device_index) {
        // Returns the current plan-cache entry count as a plain integer, not a handle.
        var __result = NativeMethods._cufft_get_plan_cache_size(device_index, out var __outputHandle);
        ScorchException.ThrowIfError(__result);
        return __outputHandle;
    }
}
