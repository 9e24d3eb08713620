// Stand-in: the operators that src/ calls and libtorch 1.13 has no at::_ops::<name> for, or has
// with fewer arguments (../shared/libtorch-1.13-gaps.txt, with _scaled_dot_product_attention_math,
// lstm_mps_backward and _lstm_mps, whose 1.13 forms differ too). Each one is sorted into one group:
// Group 1, queries that 1.13 answers as at::Tensor methods:
//   dim numel storage_offset get_device is_contiguous is_contiguous_memory_format sym_numel
//   sym_size_int sym_stride_int sym_storage_offset sym_is_contiguous
// Group 2, operators called in their 1.13 form, which has fewer arguments (for an _out operator,
// the form without out):
//   _foreach_norm_Scalar _assert_tensor_metadata _sparse_coo_tensor_unsafe
//   _sparse_coo_tensor_with_dims_and_tensors mkldnn_reorder_conv2d_weight
//   mkldnn_reorder_conv3d_weight sparse_coo_tensor_indices sparse_coo_tensor_indices_size
//   _to_dense _validate_sparse_bsc_tensor_args _validate_sparse_bsr_tensor_args
//   _validate_sparse_compressed_tensor_args _validate_sparse_coo_tensor_args
//   _validate_sparse_csc_tensor_args _validate_sparse_csr_tensor_args pad_sequence stft
//   stft_center to_dense to_dense_backward to_sparse to_sparse_bsc to_sparse_bsr to_sparse_csc
//   to_sparse_csr _scaled_dot_product_attention_math fbgemm_linear_fp16_weight_out
//   fbgemm_linear_fp16_weight_fp32_activation_out
// Group 3, CPU operators that 1.13 has not (or, as _fused_adam_, for CUDA only), computed from its
// own operators:
//   _fused_adam_ _assert_async_msg _assert_scalar _batch_norm_no_update _batch_norm_with_update
//   _batch_norm_with_update_out _chunk_cat _chunk_cat_out _foreach_add_Tensor
//   _foreach_add__Tensor _foreach_addcdiv_Tensor _foreach_addcdiv__Tensor
//   _foreach_addcmul_Tensor _foreach_addcmul__Tensor _foreach_clamp_max_List
//   _foreach_clamp_max_Scalar _foreach_clamp_max_ScalarList _foreach_clamp_max__List
//   _foreach_clamp_max__Scalar _foreach_clamp_max__ScalarList _foreach_clamp_min_List
//   _foreach_clamp_min_Scalar _foreach_clamp_min_ScalarList _foreach_clamp_min__List
//   _foreach_clamp_min__Scalar _foreach_clamp_min__ScalarList _foreach_clone _foreach_copy
//   _foreach_copy_ _foreach_div_Tensor _foreach_div__Tensor _foreach_lerp_List
//   _foreach_lerp_Scalar _foreach_lerp_ScalarList _foreach_lerp__List _foreach_lerp__Scalar
//   _foreach_lerp__ScalarList _foreach_max _foreach_maximum_Scalar _foreach_maximum_ScalarList
//   _foreach_maximum__Scalar _foreach_maximum__ScalarList _foreach_minimum_Scalar
//   _foreach_minimum_ScalarList _foreach_minimum__Scalar _foreach_minimum__ScalarList
//   _foreach_mm _foreach_mul_Tensor _foreach_mul__Tensor _foreach_pow_List _foreach_pow_Scalar
//   _foreach_pow_ScalarAndTensor _foreach_pow_ScalarList _foreach_pow__List
//   _foreach_pow__Scalar _foreach_pow__ScalarList _foreach_powsum_Scalar _foreach_rsqrt
//   _foreach_rsqrt_ _foreach_sign _foreach_sign_ _functional_assert_async_msg
//   _functional_assert_scalar _functional_sym_constrain_range
//   _functional_sym_constrain_range_for_size _fused_adagrad_ _fused_adagrad__tensor_lr
//   _fused_adam__tensor_lr _fused_adamw_ _fused_adamw__tensor_lr _fused_rms_norm
//   _fused_rms_norm_backward _fused_sdp_choice _fused_sgd_ _fused_sgd__tensor_lr _int_mm
//   _int_mm_out _is_all_true _is_any_true _jagged_to_padded_dense_forward _lazy_clone
//   _linalg_eigvals _make_dep_token _native_batch_norm_legit _native_batch_norm_legit_no_stats
//   _native_batch_norm_legit_no_stats_out _native_batch_norm_legit_no_training
//   _native_batch_norm_legit_out _nested_compute_contiguous_strides_offsets
//   _nested_tensor_storage_offsets _padded_dense_to_jagged_forward _prelu_kernel
//   _prelu_kernel_backward _print _reshape_copy _safe_softmax
//   _scaled_dot_product_flash_attention_for_cpu
//   _scaled_dot_product_flash_attention_for_cpu_backward _sparse_compressed_tensor_with_dims
//   _sparse_mask_projection _sparse_mm_reduce _sparse_mm_reduce_impl
//   _sparse_mm_reduce_impl_backward _spsolve _test_check_tensor _test_parallel_materialize
//   _to_sparse _to_sparse_bsc _to_sparse_bsr _to_sparse_csc _to_sparse_csr
//   _to_sparse_sparse_dim _unsafe_index_Tensor _unsafe_index_put _unsafe_masked_index
//   _unsafe_masked_index_put_accumulate _upsample_lanczos2d_aa _upsample_lanczos2d_aa_backward
//   _upsample_lanczos2d_aa_backward_grad_input _upsample_lanczos2d_aa_out
//   _upsample_lanczos2d_aa_vec _use_miopen_ctc_loss _use_miopen_ctc_loss_Tensor addmm_dtype
//   addmm_dtype_out all_dims all_dims_out any_dims any_dims_out baddbmm_dtype baddbmm_dtype_out
//   batch_norm_backward bmm_dtype bmm_dtype_out empty_permuted hash_tensor hash_tensor_out
//   linalg__powsum linalg_matrix_sqrth linalg_polar linalg_polar_out linspace_Scalar_Tensor
//   linspace_Scalar_Tensor_out linspace_Tensor_Scalar linspace_Tensor_Scalar_out
//   linspace_Tensor_Tensor linspace_Tensor_Tensor_out logspace_Scalar_Tensor
//   logspace_Scalar_Tensor_out logspace_Tensor_Scalar logspace_Tensor_Scalar_out
//   logspace_Tensor_Tensor logspace_Tensor_Tensor_out masked_scatter_backward
//   max_pool2d_backward max_unary_out mean_dtype_out min_unary_out mm_dtype mm_dtype_out
//   nonzero_static nonzero_static_out quantized_max_pool3d rand_like_generator
//   randint_like_Tensor randint_like_Tensor_generator randint_like_generator
//   randint_like_low_generator_dtype randn_like_generator rms_norm scaled_dot_product_attention
//   slice_inverse squeeze__dims squeeze_copy_dims squeeze_dims sym_constrain_range
//   sym_constrain_range_for_size _weight_int8pack_mm _convert_weight_to_int4pack_for_cpu
//   _weight_int4pack_mm_for_cpu _dyn_quant_pack_4bit_weight _dyn_quant_matmul_4bit mkldnn_rnn_layer
//   mkldnn_rnn_layer_backward _propagate_xla_data
// Group 4, kernels for what this CPU engine has not, refused as libtorch refuses (backend: operators):
//   CUDA: _grouped_mm _mixed_dtypes_linear _scaled_mm _scaled_mm_out _scaled_mm_v2
//   CUDA: _scaled_mm_v2_out _scaled_grouped_mm _scaled_grouped_mm_v2 _scaled_grouped_mm_v2_out
//   CUDA: _scaled_addmm _scaled_addmm_out _scaled_addmm_
//   CUDA: _convert_weight_to_int4pack _weight_int4pack_mm
//   XPU: _weight_int4pack_mm_with_scales_and_zeros
//   cuDNN: _cudnn_attention_backward _cudnn_attention_forward
//   cuDNN: _cudnn_attention_forward_no_dropout_inplace _scaled_dot_product_cudnn_attention
//   cuDNN: _scaled_dot_product_cudnn_attention_backward
//   flash attention: _flash_attention_backward _flash_attention_forward
//   flash attention: _flash_attention_forward_no_dropout_inplace
//   flash attention: _flash_attention_forward_quantized _scaled_dot_product_flash_attention
//   flash attention: _scaled_dot_product_flash_attention_backward
//   flash attention: _scaled_dot_product_flash_attention_quantized
//   efficient attention: _efficient_attention_backward _efficient_attention_forward
//   efficient attention: _fill_mem_eff_dropout_mask_ _scaled_dot_product_efficient_attention
//   efficient attention: _scaled_dot_product_efficient_attention_backward
//   a fused attention backend: _scaled_dot_product_fused_attention_overrideable
//   a fused attention backend: _scaled_dot_product_fused_attention_overrideable_backward
//   MPS: _lstm_mps lstm_mps_backward _scaled_dot_product_attention_math_for_mps
//   MIOpen: miopen_ctc_loss miopen_ctc_loss_Tensor
//   cuSPARSELt: _cslt_compress _cslt_sparse_mm _cslt_sparse_mm_search
//   CUTLASS semi-structured sparsity: _sparse_semi_structured_addmm
//   CUTLASS semi-structured sparsity: _sparse_semi_structured_apply
//   CUTLASS semi-structured sparsity: _sparse_semi_structured_apply_dense
//   CUTLASS semi-structured sparsity: _sparse_semi_structured_linear _sparse_semi_structured_mm
//   CUTLASS semi-structured sparsity: _sparse_semi_structured_tile _to_sparse_semi_structured
//   FBGEMM: _wrapped_linear_prepack _wrapped_quantized_linear_prepacked
//   functorch: _test_functorch_fallback
//   Philox key RNG: _philox_key_fold_in _philox_key_fold_in_Tensor _philox_key_split
//   Philox key RNG: _philox_normal_ _philox_randint_ _philox_uniform_
//   jagged nested tensors: _nested_from_padded_tensor _nested_get_jagged_dummy
//   jagged nested tensors: _nested_get_lengths _nested_get_max_seqlen _nested_get_min_seqlen
//   jagged nested tensors: _nested_get_offsets _nested_get_ragged_idx _nested_get_values
//   jagged nested tensors: _nested_get_values_copy _nested_view_from_jagged
//   jagged nested tensors: _nested_view_from_jagged_copy

// The entry points come from native/gen.py (stubs.inc): groups 1 to 3 call the functions below with
// the ABI of native/scorch.h, group 4 answers with libtorch's refusal.

#include <ATen/ATen.h>
#include <ATen/Parallel.h>
#include <torch/csrc/autograd/autograd.h>

#include <cmath>
#include <iostream>

#include "scorch.h"

namespace stub {

using at::IntArrayRef;
using at::Scalar;
using at::ScalarType;
using at::Tensor;
using at::TensorList;
using c10::nullopt;
using c10::optional;
using OT = const optional<Tensor>&;
using Tensors = std::vector<Tensor>;
using Indices = c10::List<optional<Tensor>>;

// Refuses an argument that the 1.13 form has not, unless it is at its default.
#define NOT_IN_113(asked, op, arg) TORCH_CHECK(!(asked), op ": libtorch 1.13 has no " arg " argument")

at::TensorOptions options(optional<ScalarType> dtype, optional<at::Layout> layout, optional<at::Device> device,
                          optional<bool> pin_memory) {
  return at::TensorOptions().dtype(dtype).layout(layout).device(device).pinned_memory(pin_memory);
}

// Writes a result into an out tensor, as the _out operators do.
Tensor& into(Tensor& out, const Tensor& r) {
  out.resize_(r.sizes());
  return out.copy_(r);
}
template <class F> Tensors each(TensorList self, F f) {
  Tensors r;
  for (const auto& t : self) r.push_back(f(t));
  return r;
}

// ---- Group 1: queries.
int64_t dim(const Tensor& self) { return self.dim(); }
int64_t numel(const Tensor& self) { return self.numel(); }
int64_t sym_numel(const Tensor& self) { return self.numel(); }
int64_t storage_offset(const Tensor& self) { return self.storage_offset(); }
int64_t sym_storage_offset(const Tensor& self) { return self.storage_offset(); }
int64_t get_device(const Tensor& self) { return self.get_device(); }
int64_t sym_size_int(const Tensor& self, int64_t d) { return self.size(d); }
int64_t sym_stride_int(const Tensor& self, int64_t d) { return self.stride(d); }
bool is_contiguous(const Tensor& self) { return self.is_contiguous(); }
bool is_contiguous_memory_format(const Tensor& self, at::MemoryFormat f) { return self.is_contiguous(f); }
bool sym_is_contiguous(const Tensor& self, at::MemoryFormat f) { return self.is_contiguous(f); }

// ---- Group 2: the 1.13 form. An argument that it has not is left unused where it changes no result on CPU
// (input_size, a hint; masked_grad, which only the backward reads; check_pinning, with no pinned memory to check),
// computed where 1.13's operators can, and refused otherwise.
// dtype: each norm computed in that type, as linalg_vector_norm does.
Tensors _foreach_norm_Scalar(TensorList self, const Scalar& ord, optional<ScalarType> dtype) {
  if (!dtype) return at::_ops::_foreach_norm_Scalar::call(self, ord);
  return each(self, [&](const Tensor& t) { return at::linalg_vector_norm(t, ord, nullopt, false, dtype); });
}
void _assert_tensor_metadata(const Tensor& a, at::OptionalIntArrayRef size, at::OptionalIntArrayRef stride,
                             optional<ScalarType> dtype, optional<at::Device> device, optional<at::Layout> layout) {
  TORCH_CHECK(!device || a.device() == *device, "_assert_tensor_metadata: the tensor is on ", a.device(), ", not ",
              *device);
  TORCH_CHECK(!layout || a.layout() == *layout, "_assert_tensor_metadata: the tensor's layout is ", a.layout(),
              ", not ", *layout);
  at::_ops::_assert_tensor_metadata::call(a, size, stride, dtype);
}
// is_coalesced, which 1.13 cannot take at creation, is set on the result as 1.13 can.
Tensor coalesced(Tensor t, optional<bool> is_coalesced) { return is_coalesced ? t._coalesced_(*is_coalesced) : t; }
Tensor _sparse_coo_tensor_unsafe(const Tensor& indices, const Tensor& values, IntArrayRef size,
                                 optional<ScalarType> dtype, optional<at::Layout> layout, optional<at::Device> device,
                                 optional<bool> pin, optional<bool> is_coalesced) {
  return coalesced(at::_ops::_sparse_coo_tensor_unsafe::call(indices, values, size, dtype,
                                                             layout, device, pin), is_coalesced);
}
Tensor _sparse_coo_tensor_with_dims_and_tensors(int64_t sparse_dim, int64_t dense_dim, IntArrayRef size,
                                                const Tensor& indices, const Tensor& values,
                                                optional<ScalarType> dtype, optional<at::Layout> layout,
                                                optional<at::Device> device, optional<bool> pin,
                                                optional<bool> is_coalesced) {
  return coalesced(at::_ops::_sparse_coo_tensor_with_dims_and_tensors::call(
                       sparse_dim, dense_dim, size, indices, values, dtype, layout, device, pin),
                   is_coalesced);
}
Tensor sparse_coo_tensor_indices(const Tensor& indices, const Tensor& values, optional<ScalarType> dtype,
                                 optional<at::Layout> layout, optional<at::Device> device, optional<bool> pin,
                                 optional<bool> is_coalesced) {
  return coalesced(at::_ops::sparse_coo_tensor_indices::call(indices, values, dtype, layout, device, pin),
                   is_coalesced);
}
Tensor sparse_coo_tensor_indices_size(const Tensor& indices, const Tensor& values, IntArrayRef size,
                                      optional<ScalarType> dtype, optional<at::Layout> layout,
                                      optional<at::Device> device, optional<bool> pin, optional<bool> is_coalesced) {
  return coalesced(at::_ops::sparse_coo_tensor_indices_size::call(indices, values, size, dtype, layout, device, pin),
                   is_coalesced);
}
Tensor mkldnn_reorder_conv2d_weight(const Tensor& self, IntArrayRef padding, IntArrayRef stride, IntArrayRef dilation,
                                    int64_t groups, at::OptionalIntArrayRef /*input_size*/) {
  return at::_ops::mkldnn_reorder_conv2d_weight::call(self, padding, stride, dilation, groups);
}
Tensor mkldnn_reorder_conv3d_weight(const Tensor& self, IntArrayRef padding, IntArrayRef stride, IntArrayRef dilation,
                                    int64_t groups, at::OptionalIntArrayRef /*input_size*/) {
  return at::_ops::mkldnn_reorder_conv3d_weight::call(self, padding, stride, dilation, groups);
}
Tensor _to_dense(const Tensor& self, optional<ScalarType> dtype, optional<bool> /*masked_grad*/) {
  return at::_ops::_to_dense::call(self, dtype);
}
Tensor to_dense(const Tensor& self, optional<ScalarType> dtype, optional<bool> /*masked_grad*/) {
  return at::_ops::to_dense::call(self, dtype);
}
Tensor to_dense_backward(const Tensor& grad, const Tensor& input, optional<bool> /*masked_grad*/) {
  return at::_ops::to_dense_backward::call(grad, input);
}
#define VALIDATE_COMPRESSED(kind)                                                                                 \
  void _validate_sparse_##kind##_tensor_args(const Tensor& compressed, const Tensor& plain, const Tensor& values, \
                                             IntArrayRef size, optional<bool> /*check_pinning*/) {                \
    at::_ops::_validate_sparse_##kind##_tensor_args::call(compressed, plain, values, size);                      \
  }
VALIDATE_COMPRESSED(bsc) VALIDATE_COMPRESSED(bsr) VALIDATE_COMPRESSED(csc) VALIDATE_COMPRESSED(csr)
void _validate_sparse_compressed_tensor_args(const Tensor& compressed, const Tensor& plain, const Tensor& values,
                                             IntArrayRef size, at::Layout layout, optional<bool> /*check_pinning*/) {
  at::_ops::_validate_sparse_compressed_tensor_args::call(compressed, plain, values, size, layout);
}
void _validate_sparse_coo_tensor_args(const Tensor& indices, const Tensor& values, IntArrayRef size,
                                      optional<bool> is_coalesced, optional<bool> /*check_pinning*/) {
  at::_ops::_validate_sparse_coo_tensor_args::call(indices, values, size);
  if (!is_coalesced.value_or(false)) return;
  auto position = at::zeros({indices.size(1)}, indices.options());  // row-major, over the sparse dims
  for (int64_t d = 0; d < indices.size(0); d++) position = position * size[d] + indices[d];
  TORCH_CHECK((position.slice(0, 1) > position.slice(0, 0, -1)).all().item<bool>(),
              "_validate_sparse_coo_tensor_args: is_coalesced is true but the indices are not coalesced");
}
Tensor& fbgemm_linear_fp16_weight_out(const Tensor& input, const Tensor& packed_weight, const Tensor& bias,
                                      Tensor& output) {
  return into(output, at::_ops::fbgemm_linear_fp16_weight::call(input, packed_weight, bias));
}
Tensor& fbgemm_linear_fp16_weight_fp32_activation_out(const Tensor& input, const Tensor& packed_weight,
                                                      const Tensor& bias, Tensor& output) {
  return into(output, at::_ops::fbgemm_linear_fp16_weight_fp32_activation::call(input, packed_weight, bias));
}
// Left padding is right padding of the reversed sequences, reversed back.
Tensor pad_sequence(TensorList sequences, bool batch_first, double padding_value, c10::string_view side) {
  if (side == "right") return at::_ops::pad_sequence::call(sequences, batch_first, padding_value);
  TORCH_CHECK(side == "left", "pad_sequence: padding_side is 'left' or 'right', not '", side, "'");
  Tensors reversed;
  for (const auto& s : sequences) reversed.push_back(s.flip(0));
  return at::_ops::pad_sequence::call(reversed, batch_first, padding_value).flip(batch_first ? 1 : 0);
}
Tensor stft(const Tensor& self, int64_t n_fft, optional<int64_t> hop, optional<int64_t> win, OT window, bool normalized,
            optional<bool> onesided, optional<bool> return_complex, optional<bool> align_to_window) {
  NOT_IN_113(align_to_window.value_or(false), "stft", "align_to_window");
  return at::_ops::stft::call(self, n_fft, hop, win, window, normalized, onesided, return_complex);
}
Tensor stft_center(const Tensor& self, int64_t n_fft, optional<int64_t> hop, optional<int64_t> win, OT window,
                   bool center, c10::string_view pad_mode, bool normalized, optional<bool> onesided,
                   optional<bool> return_complex, optional<bool> align_to_window) {
  NOT_IN_113(align_to_window.value_or(false), "stft", "align_to_window");
  return at::_ops::stft_center::call(self, n_fft, hop, win, window, center, pad_mode, normalized, onesided,
                                     return_complex);
}
// With dense_dim, the last dense_dim dimensions of a strided tensor stay dense, and an element (for a blocked
// layout, a block) is stored where any of its values is not 0. 1.13 converts no tensor with dense dimensions, but
// it builds one: its own conversion of the stored positions, counted from 1, gives the indices and the values'
// order.
Tensor compressed(const Tensor& self, at::Layout l, IntArrayRef blocksize, int64_t dense_dim) {
  TORCH_CHECK(self.layout() == at::kStrided, "to_sparse: libtorch 1.13 takes dense_dim for a strided tensor only");
  auto stored = self.ne(0);
  for (int64_t d = 0; d < dense_dim; d++) stored = stored.any(-1);
  auto s = stored.sizes().vec();
  if (!blocksize.empty()) {
    std::vector<int64_t> blocks(s.begin(), s.end() - 2);
    blocks.insert(blocks.end(), {s[s.size() - 2] / blocksize[0], blocksize[0], s.back() / blocksize[1], blocksize[1]});
    stored = stored.reshape(blocks).any(-1, true).any(-3, true).expand(blocks).reshape(s);
  }
  auto positions = at::arange(1, stored.numel() + 1, at::kLong).view(s) * stored;
  bool by_rows = l == at::kSparseCsr || l == at::kSparseBsr;
  auto p = blocksize.empty() ? (by_rows ? positions.to_sparse_csr() : positions.to_sparse_csc())
                             : (by_rows ? positions.to_sparse_bsr(blocksize) : positions.to_sparse_bsc(blocksize));
  auto index = p.values() - 1;
  auto dense = self.sizes().slice(self.dim() - dense_dim);
  std::vector<int64_t> flat{-1}, shape = index.sizes().vec();
  flat.insert(flat.end(), dense.begin(), dense.end());
  shape.insert(shape.end(), dense.begin(), dense.end());
  auto values = self.reshape(flat).index_select(0, index.flatten()).view(shape);
  return at::sparse_compressed_tensor(by_rows ? p.crow_indices() : p.ccol_indices(),
                                      by_rows ? p.col_indices() : p.row_indices(), values, self.sizes(),
                                      self.options().layout(l));
}
Tensor to_sparse_csr(const Tensor& self, optional<int64_t> dense_dim) {
  return dense_dim ? compressed(self, at::kSparseCsr, {}, *dense_dim) : at::_ops::to_sparse_csr::call(self);
}
Tensor to_sparse_csc(const Tensor& self, optional<int64_t> dense_dim) {
  return dense_dim ? compressed(self, at::kSparseCsc, {}, *dense_dim) : at::_ops::to_sparse_csc::call(self);
}
Tensor to_sparse_bsr(const Tensor& self, IntArrayRef blocksize, optional<int64_t> dense_dim) {
  return dense_dim ? compressed(self, at::kSparseBsr, blocksize, *dense_dim)
                   : at::_ops::to_sparse_bsr::call(self, blocksize);
}
Tensor to_sparse_bsc(const Tensor& self, IntArrayRef blocksize, optional<int64_t> dense_dim) {
  return dense_dim ? compressed(self, at::kSparseBsc, blocksize, *dense_dim)
                   : at::_ops::to_sparse_bsc::call(self, blocksize);
}
// The layout picks the 1.13 conversion: COO (the default) keeps dense_dim dense dimensions.
Tensor to_sparse(const Tensor& self, optional<at::Layout> layout, at::OptionalIntArrayRef blocksize,
                 optional<int64_t> dense_dim) {
  auto l = layout.value_or(at::kSparse);
  if (l == at::kSparse) {
    NOT_IN_113(blocksize, "to_sparse", "blocksize for a COO layout");
    return dense_dim ? self.to_sparse(self.dim() - *dense_dim) : at::_ops::to_sparse::call(self);
  }
  if (l == at::kSparseCsr) return to_sparse_csr(self, dense_dim);
  if (l == at::kSparseCsc) return to_sparse_csc(self, dense_dim);
  TORCH_CHECK(blocksize && blocksize->size() == 2, "to_sparse: a blocked layout takes a blocksize of 2 values");
  if (l == at::kSparseBsr) return to_sparse_bsr(self, *blocksize, dense_dim);
  TORCH_CHECK(l == at::kSparseBsc, "to_sparse: cannot convert to layout ", l);
  return to_sparse_bsc(self, *blocksize, dense_dim);
}
std::tuple<Tensor, Tensor> attention(const Tensor& q, const Tensor& k, const Tensor& v, OT mask, double dropout_p,
                                     bool is_causal, OT dropout_mask, optional<double> scale, bool enable_gqa);
std::tuple<Tensor, Tensor> _scaled_dot_product_attention_math(const Tensor& q, const Tensor& k, const Tensor& v,
                                                               OT mask, double dropout_p, bool is_causal,
                                                               OT dropout_mask, optional<double> scale, bool gqa) {
  if (dropout_mask || scale || gqa) return attention(q, k, v, mask, dropout_p, is_causal, dropout_mask, scale, gqa);
  return at::_ops::_scaled_dot_product_attention_math::call(q, k, v, mask, dropout_p, true, is_causal);
}

// ---- Group 3: computed from 1.13's operators.
// _foreach_<op><overload> returns new tensors; _foreach_<op>_<overload> works in place.
#define FOREACH(op, overload, params, result, in_place)                 \
  Tensors _foreach_##op##overload params {                              \
    Tensors r;                                                          \
    for (size_t i = 0; i < self.size(); i++) {                          \
      const Tensor& t = self[i];                                        \
      r.push_back(result);                                              \
    }                                                                   \
    return r;                                                           \
  }                                                                     \
  void _foreach_##op##_##overload params {                              \
    for (size_t i = 0; i < self.size(); i++) {                          \
      const Tensor& t = self[i];                                        \
      in_place;                                                         \
    }                                                                   \
  }
FOREACH(add, _Tensor, (TensorList self, const Tensor& other, const Scalar& alpha), t.add(other, alpha),
        t.add_(other, alpha))
FOREACH(mul, _Tensor, (TensorList self, const Tensor& other), t.mul(other), t.mul_(other))
FOREACH(div, _Tensor, (TensorList self, const Tensor& other), t.div(other), t.div_(other))
FOREACH(addcdiv, _Tensor, (TensorList self, TensorList t1, TensorList t2, const Tensor& scalars),
        t.addcdiv(t1[i], t2[i], scalars[i].item()), t.addcdiv_(t1[i], t2[i], scalars[i].item()))
FOREACH(addcmul, _Tensor, (TensorList self, TensorList t1, TensorList t2, const Tensor& scalars),
        t.addcmul(t1[i], t2[i], scalars[i].item()), t.addcmul_(t1[i], t2[i], scalars[i].item()))
FOREACH(clamp_max, _List, (TensorList self, TensorList other), t.clamp_max(other[i]), t.clamp_max_(other[i]))
FOREACH(clamp_max, _Scalar, (TensorList self, const Scalar& s), t.clamp_max(s), t.clamp_max_(s))
FOREACH(clamp_max, _ScalarList, (TensorList self, at::ArrayRef<Scalar> s), t.clamp_max(s[i]), t.clamp_max_(s[i]))
FOREACH(clamp_min, _List, (TensorList self, TensorList other), t.clamp_min(other[i]), t.clamp_min_(other[i]))
FOREACH(clamp_min, _Scalar, (TensorList self, const Scalar& s), t.clamp_min(s), t.clamp_min_(s))
FOREACH(clamp_min, _ScalarList, (TensorList self, at::ArrayRef<Scalar> s), t.clamp_min(s[i]), t.clamp_min_(s[i]))
Tensor like(const Tensor& t, const Scalar& s) { return at::scalar_tensor(s, t.options()); }
FOREACH(maximum, _Scalar, (TensorList self, const Scalar& s), at::maximum(t, like(t, s)),
        at::maximum_out(const_cast<Tensor&>(t), t, like(t, s)))
FOREACH(maximum, _ScalarList, (TensorList self, at::ArrayRef<Scalar> s), at::maximum(t, like(t, s[i])),
        at::maximum_out(const_cast<Tensor&>(t), t, like(t, s[i])))
FOREACH(minimum, _Scalar, (TensorList self, const Scalar& s), at::minimum(t, like(t, s)),
        at::minimum_out(const_cast<Tensor&>(t), t, like(t, s)))
FOREACH(minimum, _ScalarList, (TensorList self, at::ArrayRef<Scalar> s), at::minimum(t, like(t, s[i])),
        at::minimum_out(const_cast<Tensor&>(t), t, like(t, s[i])))
FOREACH(lerp, _List, (TensorList self, TensorList end, TensorList weights), t.lerp(end[i], weights[i]),
        t.lerp_(end[i], weights[i]))
FOREACH(lerp, _Scalar, (TensorList self, TensorList end, const Scalar& w), t.lerp(end[i], w), t.lerp_(end[i], w))
FOREACH(lerp, _ScalarList, (TensorList self, TensorList end, at::ArrayRef<Scalar> w), t.lerp(end[i], w[i]),
        t.lerp_(end[i], w[i]))
FOREACH(pow, _List, (TensorList self, TensorList e), t.pow(e[i]), t.pow_(e[i]))
FOREACH(pow, _Scalar, (TensorList self, const Scalar& e), t.pow(e), t.pow_(e))
FOREACH(pow, _ScalarList, (TensorList self, at::ArrayRef<Scalar> e), t.pow(e[i]), t.pow_(e[i]))
FOREACH(rsqrt, , (TensorList self), t.rsqrt(), t.rsqrt_())
FOREACH(sign, , (TensorList self), t.sign(), t.sign_())
FOREACH(copy, , (TensorList self, TensorList src, bool non_blocking), t.clone().copy_(src[i], non_blocking),
        t.copy_(src[i], non_blocking))
Tensors _foreach_pow_ScalarAndTensor(const Scalar& self, TensorList exponent) {
  Tensors r;
  for (const auto& e : exponent) r.push_back(at::pow(self, e));
  return r;
}
Tensors _foreach_clone(TensorList self, optional<at::MemoryFormat> f) {
  return each(self, [&](const Tensor& t) { return t.clone(f); });
}
Tensors _foreach_max(TensorList self) {
  return each(self, [](const Tensor& t) { return t.max(); });
}
Tensors _foreach_mm(TensorList self, TensorList mat2) {
  Tensors r;
  for (size_t i = 0; i < self.size(); i++) r.push_back(self[i].mm(mat2[i]));
  return r;
}
Tensors _foreach_powsum_Scalar(TensorList self, const Scalar& ord, optional<ScalarType> dtype) {
  return each(self, [&](const Tensor& t) { return (dtype ? t.to(*dtype) : t).abs().pow(ord).sum(); });
}

// Fused optimizer steps: the caller has counted the step into state_steps already; a nonzero
// found_inf skips the step, and grad_scale divides the gradients.
bool skip(OT found_inf) { return found_inf && found_inf->defined() && at::is_nonzero(*found_inf); }
Tensor gradient(const Tensor& g, bool maximize, OT grad_scale) {
  auto r = maximize ? g.neg() : g;
  return grad_scale && grad_scale->defined() ? r / *grad_scale : r;
}
void adam(TensorList self, TensorList grads, TensorList exp_avgs, TensorList exp_avg_sqs, TensorList max_exp_avg_sqs,
          TensorList steps, double lr, double beta1, double beta2, double weight_decay, double eps, bool amsgrad,
          bool maximize, OT grad_scale, OT found_inf, bool decoupled) {
  if (skip(found_inf)) return;
  for (size_t i = 0; i < self.size(); i++) {
    at::NoGradGuard no_grad;
    auto p = self[i];
    auto g = gradient(grads[i], maximize, grad_scale);
    if (weight_decay != 0) {
      if (decoupled) p.mul_(1 - lr * weight_decay);
      else g = g.add(p, weight_decay);
    }
    double step = steps[i].item<double>();
    exp_avgs[i].lerp_(g, 1 - beta1);
    exp_avg_sqs[i].mul_(beta2).addcmul_(g, g, 1 - beta2);
    auto second = exp_avg_sqs[i];
    if (amsgrad) second = at::maximum_out(const_cast<Tensor&>(max_exp_avg_sqs[i]), max_exp_avg_sqs[i], second);
    auto denom = (second.sqrt() / std::sqrt(1 - std::pow(beta2, step))).add_(eps);
    p.addcdiv_(exp_avgs[i], denom, -lr / (1 - std::pow(beta1, step)));
  }
}
double rate(double lr) { return lr; }
double rate(const Tensor& lr) { return lr.item<double>(); }
#define FUSED_ADAM(name, Lr, decoupled)                                                                          \
  void name(TensorList self, TensorList grads, TensorList exp_avgs, TensorList exp_avg_sqs,                      \
            TensorList max_exp_avg_sqs, TensorList steps, Lr lr, double beta1, double beta2, double weight_decay, \
            double eps, bool amsgrad, bool maximize, OT grad_scale, OT found_inf) {                              \
    adam(self, grads, exp_avgs, exp_avg_sqs, max_exp_avg_sqs, steps, rate(lr), beta1, beta2, weight_decay, eps,   \
         amsgrad, maximize, grad_scale, found_inf, decoupled);                                                   \
  }
FUSED_ADAM(_fused_adam_, double, false)
FUSED_ADAM(_fused_adam__tensor_lr, const Tensor&, false)
FUSED_ADAM(_fused_adamw_, double, true)
FUSED_ADAM(_fused_adamw__tensor_lr, const Tensor&, true)
void _fused_sgd_(TensorList self, TensorList grads, TensorList momentum_buffers, double weight_decay, double momentum,
                 double lr, double dampening, bool nesterov, bool maximize, bool is_first_step, OT grad_scale,
                 OT found_inf) {
  if (skip(found_inf)) return;
  for (size_t i = 0; i < self.size(); i++) {
    at::NoGradGuard no_grad;
    auto g = gradient(grads[i], maximize, grad_scale);
    if (weight_decay != 0) g = g.add(self[i], weight_decay);
    if (momentum != 0) {
      auto buf = momentum_buffers[i];
      if (is_first_step) buf.copy_(g);
      else buf.mul_(momentum).add_(g, 1 - dampening);
      g = nesterov ? g.add(buf, momentum) : buf;
    }
    self[i].add_(g, -lr);
  }
}
void _fused_sgd__tensor_lr(TensorList self, TensorList grads, TensorList momentum_buffers, double weight_decay,
                           double momentum, const Tensor& lr, double dampening, bool nesterov, bool maximize,
                           bool is_first_step, OT grad_scale, OT found_inf) {
  _fused_sgd_(self, grads, momentum_buffers, weight_decay, momentum, rate(lr), dampening, nesterov, maximize,
              is_first_step, grad_scale, found_inf);
}
void _fused_adagrad_(TensorList self, TensorList grads, TensorList state_sums, TensorList steps, double lr,
                     double lr_decay, double weight_decay, double eps, bool maximize, OT grad_scale, OT found_inf) {
  if (skip(found_inf)) return;
  for (size_t i = 0; i < self.size(); i++) {
    at::NoGradGuard no_grad;
    auto g = gradient(grads[i], maximize, grad_scale);
    if (weight_decay != 0) g = g.add(self[i], weight_decay);
    double clr = lr / (1 + (steps[i].item<double>() - 1) * lr_decay);
    state_sums[i].addcmul_(g, g, 1);
    self[i].addcdiv_(g, state_sums[i].sqrt().add_(eps), -clr);
  }
}
void _fused_adagrad__tensor_lr(TensorList self, TensorList grads, TensorList state_sums, TensorList steps,
                               const Tensor& lr, double lr_decay, double weight_decay, double eps, bool maximize,
                               OT grad_scale, OT found_inf) {
  _fused_adagrad_(self, grads, state_sums, steps, rate(lr), lr_decay, weight_decay, eps, maximize,
                  grad_scale, found_inf);
}

// Creation from tensor ends.
#define SPACE(name, Start, End, Extra)                                                                         \
  Tensor name(Start start, End end, int64_t steps Extra, optional<ScalarType> dtype,                             \
              optional<at::Layout> layout, optional<at::Device> device, optional<bool> pin) {                   \
    return SPACE_CALL(options(dtype, layout, device, pin));                                                     \
  }                                                                                                             \
  Tensor& name##_out(Start start, End end, int64_t steps Extra, Tensor& out) {                                   \
    return into(out, SPACE_CALL(out.options()));                                                                \
  }
Scalar value(const Tensor& t) { return t.item(); }
Scalar value(const Scalar& s) { return s; }
#define SPACE_CALL(o) at::linspace(value(start), value(end), steps, o)
SPACE(linspace_Tensor_Tensor, const Tensor&, const Tensor&, )
SPACE(linspace_Tensor_Scalar, const Tensor&, const Scalar&, )
SPACE(linspace_Scalar_Tensor, const Scalar&, const Tensor&, )
#undef SPACE_CALL
#define SPACE_CALL(o) at::logspace(value(start), value(end), steps, base, o)
#define BASE , double base
SPACE(logspace_Tensor_Tensor, const Tensor&, const Tensor&, BASE)
SPACE(logspace_Tensor_Scalar, const Tensor&, const Scalar&, BASE)
SPACE(logspace_Scalar_Tensor, const Scalar&, const Tensor&, BASE)
#undef SPACE_CALL

Tensor empty_permuted(IntArrayRef size, IntArrayRef physical_layout, optional<ScalarType> dtype,
                      optional<at::Layout> layout, optional<at::Device> device, optional<bool> pin) {
  TORCH_CHECK(size.size() == physical_layout.size(), "empty_permuted: size and physical_layout differ in length");
  std::vector<int64_t> physical, inverse(size.size());
  for (size_t i = 0; i < size.size(); i++) {
    physical.push_back(size[physical_layout[i]]);
    inverse[physical_layout[i]] = i;
  }
  return at::empty(physical, options(dtype, layout, device, pin)).permute(inverse);
}
Tensor _make_dep_token(optional<ScalarType> dtype, optional<at::Layout> layout, optional<at::Device> device,
                       optional<bool> pin, optional<at::MemoryFormat> f) {
  return at::empty({0}, options(dtype, layout, device, pin), f);
}
Tensor _sparse_compressed_tensor_with_dims(int64_t nnz, int64_t dense_dim, IntArrayRef size, IntArrayRef blocksize,
                                           ScalarType index_dtype, optional<ScalarType> dtype,
                                           optional<at::Layout> layout, optional<at::Device> device,
                                           optional<bool> pin) {
  auto l = layout.value_or(at::kSparseCsr);
  bool blocked = l == at::kSparseBsr || l == at::kSparseBsc, by_rows = l == at::kSparseCsr || l == at::kSparseBsr;
  TORCH_CHECK(!blocked || blocksize.size() == 2, "a blocked layout takes a blocksize of 2 values");
  int64_t batch = size.size() - 2 - dense_dim;
  TORCH_CHECK(batch >= 0, "size has fewer than 2 sparse dimensions");
  std::vector<int64_t> compressed(size.begin(), size.begin() + batch), plain = compressed, values = compressed;
  compressed.push_back((by_rows ? size[batch] : size[batch + 1]) / (blocked ? blocksize[by_rows ? 0 : 1] : 1) + 1);
  plain.push_back(nnz);
  values.push_back(nnz);
  if (blocked) values.insert(values.end(), blocksize.begin(), blocksize.end());
  values.insert(values.end(), size.end() - dense_dim, size.end());
  auto o = options(dtype, l, device, pin);
  auto io = at::TensorOptions().dtype(index_dtype).device(device);
  return at::_sparse_compressed_tensor_unsafe(at::zeros(compressed, io), at::zeros(plain, io),
                                              at::empty(values, o.layout(at::kStrided)), size, o);
}

// Random tensors like self, from a generator.
Tensor blank_like(const Tensor& self, optional<ScalarType> dtype, optional<at::Layout> layout,
                  optional<at::Device> device, optional<bool> pin, optional<at::MemoryFormat> f) {
  return at::empty_like(self, options(dtype, layout, device, pin), f);
}
#define LIKE optional<ScalarType> dtype, optional<at::Layout> layout, optional<at::Device> device, \
             optional<bool> pin, optional<at::MemoryFormat> f
#define LIKE_ARGS dtype, layout, device, pin, f
Tensor rand_like_generator(const Tensor& self, optional<at::Generator> g, LIKE) {
  return blank_like(self, LIKE_ARGS).uniform_(0, 1, g);
}
Tensor randn_like_generator(const Tensor& self, optional<at::Generator> g, LIKE) {
  return blank_like(self, LIKE_ARGS).normal_(0, 1, g);
}
Tensor randint_like_low_generator_dtype(const Tensor& self, int64_t low, int64_t high, optional<at::Generator> g,
                                        LIKE) {
  return blank_like(self, LIKE_ARGS).random_(low, high, g);
}
Tensor randint_like_generator(const Tensor& self, int64_t high, optional<at::Generator> g, LIKE) {
  return randint_like_low_generator_dtype(self, 0, high, g, LIKE_ARGS);
}
Tensor randint_like_Tensor_generator(const Tensor& self, const Tensor& high, optional<at::Generator> g, LIKE) {
  return randint_like_low_generator_dtype(self, 0, high.item<int64_t>(), g, LIKE_ARGS);
}
Tensor randint_like_Tensor(const Tensor& self, const Tensor& high, LIKE) {
  return randint_like_low_generator_dtype(self, 0, high.item<int64_t>(), nullopt, LIKE_ARGS);
}

// Shapes.
std::vector<int64_t> descending(const Tensor& self, IntArrayRef dims) {
  std::vector<int64_t> d;
  for (auto x : dims) d.push_back(c10::maybe_wrap_dim(x, self.dim()));
  std::sort(d.rbegin(), d.rend());
  return d;
}
Tensor squeeze_dims(const Tensor& self, IntArrayRef dims) {
  auto r = self;
  for (auto d : descending(self, dims)) r = r.squeeze(d);
  return r;
}
Tensor& squeeze__dims(Tensor& self, IntArrayRef dims) {
  for (auto d : descending(self, dims)) self.squeeze_(d);
  return self;
}
Tensor squeeze_copy_dims(const Tensor& self, IntArrayRef dims) { return squeeze_dims(self, dims).clone(); }
Tensor _reshape_copy(const Tensor& self, IntArrayRef size) { return self.reshape(size).clone(at::MemoryFormat::Contiguous); }
// The tensor that slicing gives self from: src with self in the slice.
Tensor slice_inverse(const Tensor& self, const Tensor& src, int64_t dim, optional<int64_t> start, optional<int64_t> end,
                     int64_t step) {
  return at::slice_scatter(src, self, dim, start, end, step);
}
// Each tensor is padded along dim to num_chunks equal chunks; the chunks' flattened rests are joined.
Tensor _chunk_cat(TensorList tensors, int64_t dim, int64_t num_chunks) {
  Tensors parts;
  for (auto t : tensors) {
    int64_t d = c10::maybe_wrap_dim(dim, t.dim()), size = t.size(d);
    int64_t padded = (size + num_chunks - 1) / num_chunks * num_chunks;
    if (padded != size) {
      std::vector<int64_t> pad(2 * (t.dim() - d), 0);
      pad.back() = padded - size;
      t = at::constant_pad_nd(t, pad, 0);
    }
    auto shape = t.sizes().slice(0, d).vec();
    shape.push_back(num_chunks);
    shape.push_back(-1);
    parts.push_back(t.reshape(shape));
  }
  return at::cat(parts, c10::maybe_wrap_dim(dim, tensors[0].dim()) + 1);
}
Tensor& _chunk_cat_out(TensorList tensors, int64_t dim, int64_t num_chunks, Tensor& out) {
  return into(out, _chunk_cat(tensors, dim, num_chunks));
}
Tensor masked_scatter_backward(const Tensor& grad, const Tensor& mask, IntArrayRef sizes) {
  auto values = grad.masked_select(mask);
  int64_t n = c10::multiply_integers(sizes);
  if (values.numel() < n) values = at::cat({values, at::zeros({n - values.numel()}, values.options())});
  return values.view(sizes);
}
Tensor _jagged_to_padded_dense_forward(const Tensor& values, TensorList offsets, IntArrayRef max_lengths,
                                       double padding_value) {
  TORCH_CHECK(offsets.size() == 1 && max_lengths.size() == 1, "one jagged dimension is supported");
  auto o = offsets[0].to(at::kLong).contiguous();
  int64_t batch = o.numel() - 1, length = max_lengths[0];
  auto shape = values.sizes().vec();
  shape[0] = length;
  shape.insert(shape.begin(), batch);
  auto out = at::full(shape, padding_value, values.options());
  for (int64_t b = 0; b < batch; b++) {
    int64_t from = o[b].item<int64_t>(), n = std::min(o[b + 1].item<int64_t>() - from, length);
    out[b].narrow(0, 0, n).copy_(values.narrow(0, from, n));
  }
  return out;
}
Tensor _padded_dense_to_jagged_forward(const Tensor& dense, TensorList offsets, optional<int64_t> total_L) {
  TORCH_CHECK(offsets.size() == 1, "one jagged dimension is supported");
  auto o = offsets[0].to(at::kLong).contiguous();
  Tensors rows;
  for (int64_t b = 0; b + 1 < o.numel(); b++)
    rows.push_back(dense[b].narrow(0, 0, o[b + 1].item<int64_t>() - o[b].item<int64_t>()));
  auto r = at::cat(rows);
  if (!total_L || *total_L == r.size(0)) return r;
  if (*total_L < r.size(0)) return r.narrow(0, 0, *total_L);
  auto shape = r.sizes().vec();
  shape[0] = *total_L - r.size(0);
  return at::cat({r, at::zeros(shape, r.options())});
}
std::tuple<Tensor, Tensor> _nested_compute_contiguous_strides_offsets(const Tensor& nested_size) {
  auto sizes = nested_size.to(at::kLong).contiguous();
  auto strides = at::ones_like(sizes), offsets = at::zeros({sizes.size(0)}, sizes.options());
  auto s = sizes.accessor<int64_t, 2>();
  auto st = strides.accessor<int64_t, 2>();
  auto of = offsets.accessor<int64_t, 1>();
  for (int64_t i = 0; i < sizes.size(0); i++) {
    int64_t n = 1;
    for (int64_t d = sizes.size(1) - 1; d >= 0; d--) {
      st[i][d] = n;
      n *= s[i][d];
    }
    if (i + 1 < sizes.size(0)) of[i + 1] = of[i] + n;
  }
  return {strides, offsets};
}
Tensor _nested_tensor_storage_offsets(const Tensor& self) { return at::tensor(at::_ops::_nested_tensor_offsets::call(self)); }

// Reductions and sorting.
template <class F> Tensor over(const Tensor& self, IntArrayRef dims, bool keepdim, F reduce) {
  if (dims.empty()) {
    auto r = reduce(self.reshape({-1}), 0, false);
    return keepdim ? r.reshape(std::vector<int64_t>(self.dim(), 1)) : r;
  }
  auto r = self;
  for (auto d : descending(self, dims)) r = reduce(r, d, keepdim);
  return r;
}
Tensor all_dims(const Tensor& self, IntArrayRef dims, bool keepdim) {
  return over(self, dims, keepdim, [](const Tensor& t, int64_t d, bool k) { return t.all(d, k); });
}
Tensor any_dims(const Tensor& self, IntArrayRef dims, bool keepdim) {
  return over(self, dims, keepdim, [](const Tensor& t, int64_t d, bool k) { return t.any(d, k); });
}
Tensor& all_dims_out(const Tensor& self, IntArrayRef dims, bool keepdim, Tensor& out) {
  return into(out, all_dims(self, dims, keepdim));
}
Tensor& any_dims_out(const Tensor& self, IntArrayRef dims, bool keepdim, Tensor& out) {
  return into(out, any_dims(self, dims, keepdim));
}
Tensor _is_all_true(const Tensor& self) { return self.all(); }
Tensor _is_any_true(const Tensor& self) { return self.any(); }
Tensor& max_unary_out(const Tensor& self, Tensor& out) { return into(out, self.max()); }
Tensor& min_unary_out(const Tensor& self, Tensor& out) { return into(out, self.min()); }
Tensor& mean_dtype_out(const Tensor& self, optional<ScalarType> dtype, Tensor& out) {
  return into(out, self.mean(dtype));
}
Tensor linalg__powsum(const Tensor& self, const Scalar& ord, IntArrayRef dims, bool keepdim,
                      optional<ScalarType> dtype) {
  return (dtype ? self.to(*dtype) : self).abs().pow(ord).sum(dims, keepdim);
}
// Mode 0: the XOR of the elements' bit patterns, each zero-extended to 64 bits.
Tensor hash_tensor(const Tensor& self, IntArrayRef dims, bool keepdim, int64_t mode) {
  TORCH_CHECK(mode == 0, "hash_tensor: mode ", mode, " is not known");
  static const std::map<size_t, ScalarType> same_width{
      {1, at::kByte}, {2, at::kShort}, {4, at::kInt}, {8, at::kLong}};
  auto bits = self.contiguous().view(same_width.at(self.element_size())).to(at::kLong);
  if (self.element_size() < 8) bits = bits.bitwise_and((int64_t{1} << (8 * self.element_size())) - 1);
  return over(bits, dims, keepdim, [](const Tensor& t, int64_t d, bool k) {
    auto r = t.select(d, 0);
    for (int64_t i = 1; i < t.size(d); i++) r = r.bitwise_xor(t.select(d, i));
    return k ? r.unsqueeze(d) : r;
  });
}
Tensor& hash_tensor_out(const Tensor& self, IntArrayRef dims, bool keepdim, int64_t mode, Tensor& out) {
  return into(out, hash_tensor(self, dims, keepdim, mode));
}
Tensor nonzero_static(const Tensor& self, int64_t size, int64_t fill_value) {
  auto nz = at::nonzero(self);
  if (nz.size(0) >= size) return nz.narrow(0, 0, size);
  return at::cat({nz, at::full({size - nz.size(0), nz.size(1)}, fill_value, nz.options())});
}
Tensor& nonzero_static_out(const Tensor& self, int64_t size, int64_t fill_value, Tensor& out) {
  return into(out, nonzero_static(self, size, fill_value));
}

// Linear algebra.
Tensor mm_dtype(const Tensor& self, const Tensor& mat2, ScalarType dt) { return self.to(dt).mm(mat2.to(dt)); }
Tensor bmm_dtype(const Tensor& self, const Tensor& mat2, ScalarType dt) { return self.to(dt).bmm(mat2.to(dt)); }
Tensor addmm_dtype(const Tensor& self, const Tensor& m1, const Tensor& m2, ScalarType dt, const Scalar& beta,
                   const Scalar& alpha) {
  return self.to(dt).addmm(m1.to(dt), m2.to(dt), beta, alpha);
}
Tensor baddbmm_dtype(const Tensor& self, const Tensor& b1, const Tensor& b2, ScalarType dt, const Scalar& beta,
                     const Scalar& alpha) {
  return self.to(dt).baddbmm(b1.to(dt), b2.to(dt), beta, alpha);
}
Tensor& mm_dtype_out(const Tensor& self, const Tensor& mat2, ScalarType dt, Tensor& out) {
  return into(out, mm_dtype(self, mat2, dt));
}
Tensor& bmm_dtype_out(const Tensor& self, const Tensor& mat2, ScalarType dt, Tensor& out) {
  return into(out, bmm_dtype(self, mat2, dt));
}
Tensor& addmm_dtype_out(const Tensor& self, const Tensor& m1, const Tensor& m2, ScalarType dt, const Scalar& beta,
                        const Scalar& alpha, Tensor& out) {
  return into(out, addmm_dtype(self, m1, m2, dt, beta, alpha));
}
Tensor& baddbmm_dtype_out(const Tensor& self, const Tensor& b1, const Tensor& b2, ScalarType dt, const Scalar& beta,
                          const Scalar& alpha, Tensor& out) {
  return into(out, baddbmm_dtype(self, b1, b2, dt, beta, alpha));
}
// int8 by int8, summed in int32.
Tensor _int_mm(const Tensor& self, const Tensor& mat2) { return self.to(at::kInt).mm(mat2.to(at::kInt)); }
Tensor& _int_mm_out(const Tensor& self, const Tensor& mat2, Tensor& out) { return into(out, _int_mm(self, mat2)); }
Tensor _linalg_eigvals(const Tensor& self) { return at::linalg_eigvals(self); }
Tensor linalg_matrix_sqrth(const Tensor& self) {
  auto [values, vectors] = at::linalg_eigh(self);
  return (vectors * values.clamp_min(0).sqrt().unsqueeze(-2)).matmul(vectors.mH());
}
// A = U H, with U unitary and H Hermitian positive semi-definite, from the SVD A = W S V^H.
std::tuple<Tensor, Tensor> linalg_polar(const Tensor& a) {
  auto [w, s, vh] = at::linalg_svd(a, false);
  return {w.matmul(vh), (vh.mH() * s.unsqueeze(-2).to(vh.scalar_type())).matmul(vh)};
}
std::tuple<Tensor&, Tensor&> linalg_polar_out(const Tensor& a, Tensor& u, Tensor& h) {
  auto [ru, rh] = linalg_polar(a);
  return {into(u, ru), into(h, rh)};
}
Tensor _spsolve(const Tensor& a, const Tensor& b, bool left) { return at::linalg_solve(a.to_dense(), b, left); }

// Packed weights: self [M, K] times the [N, K] weights, transposed.
Tensor _weight_int8pack_mm(const Tensor& self, const Tensor& mat2, const Tensor& scales) {
  auto t = self.scalar_type();
  return self.matmul((mat2.to(t) * scales.to(t).unsqueeze(1)).t());
}
// 4-bit values, two a byte with the even k in the low nibble: [N, K / 2] bytes hold [N, K] values 0..15.
Tensor nibbles(const Tensor& packed) {
  auto bytes = packed.to(at::kInt);
  return at::stack({bytes.bitwise_and(15), bytes.bitwise_right_shift(4)}, -1).flatten(-2);
}
Tensor _convert_weight_to_int4pack_for_cpu(const Tensor& self, int64_t /*innerKTiles*/) {
  auto q = self.to(at::kInt);
  return q.slice(1, 0, nullopt, 2).bitwise_or(q.slice(1, 1, nullopt, 2).bitwise_left_shift(4)).to(at::kByte);
}
// W[n, k] = (q[n, k] - 8) * scale + zero, both at [k / qGroupSize, n] of qScaleAndZeros [K / qGroupSize, N, 2].
Tensor _weight_int4pack_mm_for_cpu(const Tensor& self, const Tensor& mat2, int64_t qGroupSize,
                                   const Tensor& qScaleAndZeros) {
  auto t = self.scalar_type();
  auto sz = qScaleAndZeros.to(t).repeat_interleave(qGroupSize, 0).transpose(0, 1);
  return self.matmul(((nibbles(mat2) - 8).to(t) * sz.select(2, 0) + sz.select(2, 1)).t());
}
// The stand-in's own packed layout, one byte tensor: the [N, K / 2] weight bytes (each value stored as value + 8),
// then the [N, K / block_size] scales and the [N] bias (0 when none) as float bytes.
Tensor float_bytes(const Tensor& t) { return t.to(at::kFloat).contiguous().flatten().view(at::kByte); }
Tensor _dyn_quant_pack_4bit_weight(const Tensor& weights, const Tensor& scales_zeros, OT bias,
                                   int64_t /*block_size*/, int64_t /*in_features*/, int64_t out_features) {
  auto b = bias && bias->defined() ? *bias : at::zeros({out_features});
  return at::cat({weights.to(at::kByte).flatten(), float_bytes(scales_zeros), float_bytes(b)});
}
Tensor floats(const Tensor& packed, int64_t from, int64_t n) {
  return packed.narrow(0, from, 4 * n).clone().view(at::kFloat);
}
// W[n, k] = (q[n, k] - 8) * scale[n, k / block_size]; the result is inp W^T + bias.
Tensor _dyn_quant_matmul_4bit(const Tensor& inp, const Tensor& packed, int64_t block_size, int64_t in_features,
                              int64_t out_features) {
  int64_t weight_bytes = out_features * in_features / 2, scales = out_features * (in_features / block_size);
  auto q = nibbles(packed.narrow(0, 0, weight_bytes).view({out_features, in_features / 2}));
  auto scale = floats(packed, weight_bytes, scales).view({out_features, -1}).repeat_interleave(block_size, 1);
  auto bias = floats(packed, weight_bytes + 4 * scales, out_features);
  auto t = inp.scalar_type();
  return inp.matmul(((q - 8) * scale).to(t).t()) + bias.to(t);
}

// Sparse.
Tensor _to_sparse(const Tensor& self, optional<at::Layout> layout, at::OptionalIntArrayRef blocksize,
                  optional<int64_t> dense_dim) {
  return to_sparse(self, layout, blocksize, dense_dim);
}
Tensor _to_sparse_csr(const Tensor& self, optional<int64_t> dense_dim) { return to_sparse_csr(self, dense_dim); }
Tensor _to_sparse_csc(const Tensor& self, optional<int64_t> dense_dim) { return to_sparse_csc(self, dense_dim); }
Tensor _to_sparse_bsr(const Tensor& self, IntArrayRef blocksize, optional<int64_t> dense_dim) {
  return to_sparse_bsr(self, blocksize, dense_dim);
}
Tensor _to_sparse_bsc(const Tensor& self, IntArrayRef blocksize, optional<int64_t> dense_dim) {
  return to_sparse_bsc(self, blocksize, dense_dim);
}
Tensor _to_sparse_sparse_dim(const Tensor& self, int64_t sparse_dim) { return self.to_sparse(sparse_dim); }
// self's values at mask's indices.
Tensor _sparse_mask_projection(const Tensor& self, const Tensor& mask, bool accumulate_matches) {
  return self.to_dense().sparse_mask(mask.coalesce());
}
// sparse (M x K) times dense (K x N), each output reduced over the row's stored elements by
// sum, mean, amax or amin; arg_out holds, for amax and amin, the index of the chosen element.
Tensor coo(const Tensor& s) { return (s.layout() == at::kSparse ? s : s.to_sparse()).coalesce(); }
std::string reduction(c10::string_view reduce) {
  std::string r(reduce);
  if (r == "max" || r == "min") r = "a" + r;
  TORCH_CHECK(r == "sum" || r == "mean" || r == "amax" || r == "amin", "reduce is sum, mean, amax or amin, not ", r);
  return r;
}
std::tuple<Tensor, Tensor> _sparse_mm_reduce_impl(const Tensor& self, const Tensor& other, c10::string_view reduce) {
  auto s = coo(self);
  auto r = reduction(reduce);
  auto rows = s._indices()[0], cols = s._indices()[1];
  auto products = s._values().unsqueeze(1) * other.index_select(0, cols);
  auto index = rows.unsqueeze(1).expand_as(products);
  auto out = at::zeros({s.size(0), other.size(1)}, products.options())
                 .scatter_reduce(0, index, products, r, /*include_self=*/false);
  if (r == "sum" || r == "mean") return {out, at::empty({0}, rows.options())};
  auto nnz = products.size(0);
  auto candidates = at::where(products == out.index_select(0, rows),
                              at::arange(nnz, rows.options()).unsqueeze(1).expand_as(products),
                              at::full_like(index, nnz));
  return {out, at::full(out.sizes(), nnz, rows.options()).scatter_reduce(0, index, candidates, "amin")};
}
Tensor _sparse_mm_reduce(const Tensor& sparse, const Tensor& dense, c10::string_view reduce) {
  return std::get<0>(_sparse_mm_reduce_impl(sparse, dense, reduce));
}
std::tuple<Tensor, Tensor> _sparse_mm_reduce_impl_backward(const Tensor& self, const Tensor& grad_out,
                                                           const Tensor& weight, c10::string_view reduce,
                                                           const Tensor& arg_out, std::array<bool, 2> mask) {
  auto s = coo(self);
  auto r = reduction(reduce);
  auto rows = s._indices()[0], cols = s._indices()[1];
  auto g = grad_out.index_select(0, rows);
  auto share = at::ones_like(g);
  if (r == "mean") share = share / at::bincount(rows, {}, s.size(0)).clamp_min(1).index_select(0, rows).unsqueeze(1);
  if (r == "amax" || r == "amin")
    share = (arg_out.index_select(0, rows) == at::arange(g.size(0), rows.options()).unsqueeze(1)).to(g.scalar_type());
  Tensor grad_self, grad_weight;
  if (mask[0]) {
    grad_self = at::sparse_coo_tensor(s._indices(), (share * g * weight.index_select(0, cols)).sum(1), s.sizes());
    if (self.layout() == at::kSparseCsr) grad_self = grad_self.to_sparse_csr();
  }
  if (mask[1]) grad_weight = at::zeros_like(weight).index_add_(0, cols, share * g * s._values().unsqueeze(1));
  return {grad_self, grad_weight};
}
Tensor _unsafe_index_Tensor(const Tensor& self, const Indices& indices) { return at::index(self, indices); }
Tensor _unsafe_index_put(const Tensor& self, const Indices& indices, const Tensor& values, bool accumulate) {
  return self.index_put(indices, values, accumulate);
}
Tensor _unsafe_masked_index(const Tensor& self, const Tensor& mask, const Indices& indices, const Scalar& fill) {
  return at::where(mask, at::index(self, indices), fill);
}
Tensor _unsafe_masked_index_put_accumulate(const Tensor& self, const Tensor& mask, const Indices& indices,
                                           const Tensor& values) {
  return self.index_put(indices, values.masked_fill(mask.logical_not(), 0), true);
}
Tensor quantized_max_pool3d(const Tensor& self, IntArrayRef k, IntArrayRef s, IntArrayRef p, IntArrayRef d,
                            bool ceil_mode) {
  TORCH_CHECK(self.qscheme() == at::kPerTensorAffine, "quantized_max_pool3d takes a per-tensor quantized tensor");
  return at::quantize_per_tensor(at::max_pool3d(self.dequantize(), k, s, p, d, ceil_mode), self.q_scale(),
                                 self.q_zero_point(), self.scalar_type());
}

// nn functional.
Tensor _safe_softmax(const Tensor& self, int64_t dim, optional<ScalarType> dtype) {
  return at::softmax(self, dim, dtype).masked_fill(self.eq(-INFINITY).all(dim, true), 0);
}
Tensor _prelu_kernel(const Tensor& self, const Tensor& weight) { return at::prelu(self, weight); }
std::tuple<Tensor, Tensor> _prelu_kernel_backward(const Tensor& grad, const Tensor& self, const Tensor& weight) {
  return at::prelu_backward(grad, self, weight);
}
Tensor max_pool2d_backward(const Tensor& grad, const Tensor& self, IntArrayRef k, IntArrayRef s, IntArrayRef p,
                           IntArrayRef d, bool ceil_mode) {
  auto indices = std::get<1>(at::max_pool2d_with_indices(self, k, s, p, d, ceil_mode));
  return at::max_pool2d_with_indices_backward(grad, self, k, s, p, d, ceil_mode, indices);
}
double rms_eps(const Tensor& x, optional<double> eps) {
  if (eps) return *eps;
  switch (x.scalar_type()) {
    case at::kDouble: return std::numeric_limits<double>::epsilon();
    case at::kHalf: return 0.0009765625;
    case at::kBFloat16: return 0.0078125;
    default: return std::numeric_limits<float>::epsilon();
  }
}
std::vector<int64_t> last_dims(const Tensor& x, IntArrayRef shape) {
  std::vector<int64_t> d;
  for (int64_t i = x.dim() - shape.size(); i < x.dim(); i++) d.push_back(i);
  return d;
}
std::tuple<Tensor, Tensor> _fused_rms_norm(const Tensor& x, IntArrayRef shape, OT weight, optional<double> eps) {
  auto rstd = x.pow(2).mean(last_dims(x, shape), true).add(rms_eps(x, eps)).rsqrt();
  auto out = x * rstd;
  return {weight && weight->defined() ? out * *weight : out, rstd};
}
Tensor rms_norm(const Tensor& x, IntArrayRef shape, OT weight, optional<double> eps) {
  return std::get<0>(_fused_rms_norm(x, shape, weight, eps));
}
std::tuple<Tensor, Tensor> _fused_rms_norm_backward(const Tensor& grad, const Tensor& x, IntArrayRef shape,
                                                    const Tensor& rstd, OT weight, std::array<bool, 2> mask) {
  bool has_weight = weight && weight->defined();
  auto dims = last_dims(x, shape);
  auto g = has_weight ? grad * *weight : grad;
  Tensor grad_x, grad_weight;
  if (mask[0]) grad_x = rstd * (g - x * rstd.pow(2) * (g * x).mean(dims, true));
  if (mask[1] && has_weight) {
    std::vector<int64_t> lead;
    for (int64_t i = 0; i < x.dim() - (int64_t)shape.size(); i++) lead.push_back(i);
    grad_weight = (grad * x * rstd).sum(lead);
  }
  return {grad_x, grad_weight};
}
// Attention as its definition computes it: softmax(q k^T * scale + mask) v.
Tensor attention_scores(const Tensor& q, const Tensor& k, OT mask, bool is_causal, optional<double> scale) {
  auto s = q.matmul(k.transpose(-2, -1)) * scale.value_or(1 / std::sqrt(double(q.size(-1))));
  if (is_causal) s.masked_fill_(at::ones({q.size(-2), k.size(-2)}, q.options().dtype(at::kBool)).triu(1), -INFINITY);
  if (mask && mask->defined()) {
    if (mask->scalar_type() == at::kBool) s.masked_fill_(mask->logical_not(), -INFINITY);
    else s = s + *mask;
  }
  return s;
}
// (output, the weights that multiply value); under enable_gqa key and value heads repeat to the query's, and
// a dropout_mask, read only when dropout_p > 0, drops the weights where it is false.
std::tuple<Tensor, Tensor> attention(const Tensor& q, const Tensor& k, const Tensor& v, OT mask, double dropout_p,
                                     bool is_causal, OT dropout_mask, optional<double> scale, bool enable_gqa) {
  auto key = k, value = v;
  if (enable_gqa) {
    key = k.repeat_interleave(q.size(-3) / k.size(-3), -3);
    value = v.repeat_interleave(q.size(-3) / v.size(-3), -3);
  }
  auto p = at::softmax(attention_scores(q, key, mask, is_causal, scale), -1);
  if (dropout_p > 0)
    p = dropout_mask ? p.masked_fill(dropout_mask->logical_not(), 0) / (1 - dropout_p) : at::dropout(p, dropout_p, true);
  return {p.matmul(value), p};
}
Tensor scaled_dot_product_attention(const Tensor& q, const Tensor& k, const Tensor& v, OT mask, double dropout_p,
                                    bool is_causal, optional<double> scale, bool enable_gqa) {
  return std::get<0>(attention(q, k, v, mask, dropout_p, is_causal, {}, scale, enable_gqa));
}
std::tuple<Tensor, Tensor> _scaled_dot_product_flash_attention_for_cpu(const Tensor& q, const Tensor& k,
                                                                       const Tensor& v, double dropout_p,
                                                                       bool is_causal, OT mask,
                                                                       optional<double> scale) {
  auto s = attention_scores(q, k, mask, is_causal, scale);
  auto p = at::softmax(s, -1);
  return {(dropout_p > 0 ? at::dropout(p, dropout_p, true) : p).matmul(v), s.logsumexp(-1)};
}
std::tuple<Tensor, Tensor, Tensor> _scaled_dot_product_flash_attention_for_cpu_backward(
    const Tensor& grad, const Tensor& q, const Tensor& k, const Tensor& v, const Tensor& out, const Tensor& logsumexp,
    double dropout_p, bool is_causal, OT mask, optional<double> scale) {
  TORCH_CHECK(dropout_p == 0, "the backward of attention with dropout needs the forward's dropout mask");
  double sc = scale.value_or(1 / std::sqrt(double(q.size(-1))));
  auto p = (attention_scores(q, k, mask, is_causal, scale) - logsumexp.unsqueeze(-1)).exp();
  auto dp = grad.matmul(v.transpose(-2, -1));
  auto ds = p * (dp - (grad * out).sum(-1, true));
  return {ds.matmul(k) * sc, ds.transpose(-2, -1).matmul(q) * sc, p.transpose(-2, -1).matmul(grad)};
}
int64_t _fused_sdp_choice(const Tensor&, const Tensor&, const Tensor&, OT, double, bool, optional<double>, bool) {
  return 0;  // the math backend: this engine has no fused attention
}
bool _use_miopen_ctc_loss(const Tensor&, const Tensor&, IntArrayRef, IntArrayRef, int64_t) { return false; }
bool _use_miopen_ctc_loss_Tensor(const Tensor&, const Tensor&, const Tensor&, const Tensor&, int64_t) { return false; }

// Batch norm: 1.13's native_batch_norm under the newer names.
using Norm3 = std::tuple<Tensor, Tensor, Tensor>;
using Norm3Out = std::tuple<Tensor&, Tensor&, Tensor&>;
Norm3 _native_batch_norm_legit(const Tensor& x, OT w, OT b, Tensor& rm, Tensor& rv, bool training, double momentum,
                               double eps) {
  return at::native_batch_norm(x, w, b, rm, rv, training, momentum, eps);
}
Norm3 _native_batch_norm_legit_no_training(const Tensor& x, OT w, OT b, const Tensor& rm, const Tensor& rv,
                                           double momentum, double eps) {
  return at::native_batch_norm(x, w, b, rm, rv, false, momentum, eps);
}
Norm3 _native_batch_norm_legit_no_stats(const Tensor& x, OT w, OT b, bool training, double momentum, double eps) {
  return at::native_batch_norm(x, w, b, {}, {}, training, momentum, eps);
}
Norm3Out _native_batch_norm_legit_out(const Tensor& x, OT w, OT b, Tensor& rm, Tensor& rv, bool training,
                                      double momentum, double eps, Tensor& out, Tensor& mean, Tensor& invstd) {
  return at::native_batch_norm_out(out, mean, invstd, x, w, b, rm, rv, training, momentum, eps);
}
Norm3Out _native_batch_norm_legit_no_stats_out(const Tensor& x, OT w, OT b, bool training, double momentum,
                                               double eps, Tensor& out, Tensor& mean, Tensor& invstd) {
  return at::native_batch_norm_out(out, mean, invstd, x, w, b, {}, {}, training, momentum, eps);
}
std::tuple<Tensor, Tensor, Tensor, Tensor> with_reserve(const Norm3& r, const Tensor& x) {
  return {std::get<0>(r), std::get<1>(r), std::get<2>(r), at::empty({0}, x.options().dtype(at::kByte))};
}
std::tuple<Tensor, Tensor, Tensor, Tensor> _batch_norm_with_update(const Tensor& x, OT w, OT b, Tensor& rm,
                                                                   Tensor& rv, double momentum, double eps) {
  return with_reserve(at::native_batch_norm(x, w, b, rm, rv, true, momentum, eps), x);
}
std::tuple<Tensor, Tensor, Tensor, Tensor> _batch_norm_no_update(const Tensor& x, OT w, OT b, OT rm, OT rv,
                                                                 double momentum, double eps) {
  return with_reserve(at::native_batch_norm(x, w, b, rm, rv, false, momentum, eps), x);
}
std::tuple<Tensor&, Tensor&, Tensor&, Tensor&> _batch_norm_with_update_out(const Tensor& x, OT w, OT b, Tensor& rm,
                                                                           Tensor& rv, double momentum, double eps,
                                                                           Tensor& out, Tensor& mean, Tensor& invstd,
                                                                           Tensor& reserve) {
  at::native_batch_norm_out(out, mean, invstd, x, w, b, rm, rv, true, momentum, eps);
  reserve.resize_({0});
  return {out, mean, invstd, reserve};
}
Norm3 batch_norm_backward(const Tensor& grad, const Tensor& x, const Tensor& w, OT rm, OT rv, OT save_mean,
                          OT save_invstd, bool update, double eps, std::array<bool, 3> mask, const Tensor& reserve) {
  return at::native_batch_norm_backward(grad, x, w, rm, rv, save_mean, save_invstd, update, eps, mask);
}

// One LSTM layer in one direction, by 1.13's lstm: the weights are w_ih, w_hh and, with has_biases, b_ih and b_hh;
// hx and cx are the layer's [batch, hidden] states. The workspace is empty: the backward runs the forward again.
std::tuple<Tensor, Tensor, Tensor> lstm_layer(const Tensor& input, TensorList weights, const Tensor& hx,
                                              const Tensor& cx, bool reverse, bool has_biases, bool batch_first,
                                              bool train) {
  int64_t time = batch_first ? 1 : 0;
  auto [out, hy, cy] = at::lstm(reverse ? input.flip(time) : input, {hx.unsqueeze(0), cx.unsqueeze(0)},
                                has_biases ? weights : weights.slice(0, 2), has_biases, 1, 0, train, false,
                                batch_first);
  return {reverse ? out.flip(time) : out, hy.squeeze(0), cy.squeeze(0)};
}
std::tuple<Tensor, Tensor, Tensor, Tensor> mkldnn_rnn_layer(const Tensor& input, const Tensor& w_ih,
                                                            const Tensor& w_hh, const Tensor& b_ih,
                                                            const Tensor& b_hh, const Tensor& hx, const Tensor& cx,
                                                            bool reverse, IntArrayRef /*batch_sizes*/,
                                                            int64_t /*mode*/, int64_t /*hidden_size*/,
                                                            int64_t /*num_layers*/, bool has_biases,
                                                            bool /*bidirectional*/, bool batch_first, bool train) {
  auto [out, hy, cy] = lstm_layer(input, {w_ih, w_hh, b_ih, b_hh}, hx, cx, reverse, has_biases, batch_first, train);
  return {out, hy, cy, at::empty({0}, input.options())};
}
// The gradients of input, the four weights, hx and cx, by autograd over the forward.
std::tuple<Tensor, Tensor, Tensor, Tensor, Tensor, Tensor, Tensor> mkldnn_rnn_layer_backward(
    const Tensor& input, const Tensor& w_ih, const Tensor& w_hh, const Tensor& b_ih, const Tensor& b_hh,
    const Tensor& hx, const Tensor& cx, const Tensor&, const Tensor&, const Tensor&, OT grad_output, OT grad_hy,
    OT grad_cy, bool reverse, int64_t, int64_t, int64_t, bool has_biases, bool train, bool, IntArrayRef,
    bool batch_first, const Tensor&) {
  at::AutoGradMode enable(true);
  Tensors leaves;
  for (const auto& t : {input, w_ih, w_hh, b_ih, b_hh, hx, cx}) leaves.push_back(t.detach().requires_grad_());
  auto [out, hy, cy] = lstm_layer(leaves[0], TensorList(leaves).slice(1, 4), leaves[5], leaves[6], reverse,
                                  has_biases, batch_first, train);
  Tensors outputs, grads;
  for (auto [o, g] : {std::pair<Tensor, OT>{out, grad_output}, {hy, grad_hy}, {cy, grad_cy}}) {
    if (g && g->defined()) {
      outputs.push_back(o);
      grads.push_back(*g);
    }
  }
  auto d = torch::autograd::grad(outputs, leaves, grads, false, false, /*allow_unused=*/true);
  return {d[0], d[1], d[2], d[3], d[4], d[5], d[6]};
}

// Lanczos (a = 3) resampling with antialiasing: each output pixel weighs the input pixels under a
// kernel widened by the scale when it shrinks; the 2-d resize is one matrix a side.
Tensor lanczos_weights(int64_t in, int64_t out, bool align_corners, optional<double> scale) {
  double s = align_corners ? (out > 1 ? double(in - 1) / (out - 1) : 0)
                           : (scale && *scale > 0 ? 1 / *scale : double(in) / out);
  double widen = std::max(s, 1.0), support = 3 * widen;
  auto w = at::zeros({out, in}, at::kDouble);
  auto a = w.accessor<double, 2>();
  for (int64_t i = 0; i < out; i++) {
    double center = align_corners ? s * i : s * (i + 0.5) - 0.5, sum = 0;
    for (int64_t j = std::max<int64_t>(0, std::ceil(center - support));
         j <= std::min<int64_t>(in - 1, std::floor(center + support)); j++) {
      double x = (j - center) / widen;
      double v = x == 0 ? 1 : std::abs(x) < 3 ? 3 * std::sin(M_PI * x) * std::sin(M_PI * x / 3) / (M_PI * M_PI * x * x) : 0;
      a[i][j] = v;
      sum += v;
    }
    for (int64_t j = 0; j < in && sum != 0; j++) a[i][j] /= sum;
  }
  return w;
}
Tensor _upsample_lanczos2d_aa(const Tensor& self, IntArrayRef size, bool align_corners, optional<double> scales_h,
                              optional<double> scales_w) {
  TORCH_CHECK(self.dim() == 4 && size.size() == 2, "_upsample_lanczos2d_aa takes a 4-d input and 2 output sizes");
  auto h = lanczos_weights(self.size(2), size[0], align_corners, scales_h).to(self.scalar_type());
  auto w = lanczos_weights(self.size(3), size[1], align_corners, scales_w).to(self.scalar_type());
  return h.matmul(self).matmul(w.t());
}
Tensor& _upsample_lanczos2d_aa_out(const Tensor& self, IntArrayRef size, bool align_corners,
                                   optional<double> scales_h, optional<double> scales_w, Tensor& out) {
  return into(out, _upsample_lanczos2d_aa(self, size, align_corners, scales_h, scales_w));
}
Tensor _upsample_lanczos2d_aa_vec(const Tensor& input, at::OptionalIntArrayRef size, bool align_corners,
                                  optional<at::ArrayRef<double>> scales) {
  if (size) return _upsample_lanczos2d_aa(input, *size, align_corners, nullopt, nullopt);
  TORCH_CHECK(scales && scales->size() == 2, "_upsample_lanczos2d_aa takes output_size or 2 scale_factors");
  std::vector<int64_t> out{int64_t(std::floor(input.size(2) * (*scales)[0])),
                           int64_t(std::floor(input.size(3) * (*scales)[1]))};
  return _upsample_lanczos2d_aa(input, out, align_corners, (*scales)[0], (*scales)[1]);
}
Tensor _upsample_lanczos2d_aa_backward(const Tensor& grad, IntArrayRef size, IntArrayRef input_size,
                                       bool align_corners, optional<double> scales_h, optional<double> scales_w) {
  TORCH_CHECK(input_size.size() == 4 && size.size() == 2, "input_size has 4 values and output_size 2");
  auto h = lanczos_weights(input_size[2], size[0], align_corners, scales_h).to(grad.scalar_type());
  auto w = lanczos_weights(input_size[3], size[1], align_corners, scales_w).to(grad.scalar_type());
  return h.t().matmul(grad).matmul(w);
}
Tensor& _upsample_lanczos2d_aa_backward_grad_input(const Tensor& grad, IntArrayRef size, IntArrayRef input_size,
                                                   bool align_corners, optional<double> scales_h,
                                                   optional<double> scales_w, Tensor& grad_input) {
  return into(grad_input, _upsample_lanczos2d_aa_backward(grad, size, input_size, align_corners, scales_h, scales_w));
}

// Asserts, range constraints and their dependency tokens.
bool truth(const Scalar& s) { return s.isBoolean() ? s.toBool() : s.isComplex() ? s.toComplexDouble() != 0.0 : s.toDouble() != 0; }
void _assert_async_msg(const Tensor& self, c10::string_view msg) { TORCH_CHECK(at::is_nonzero(self), msg); }
void _assert_scalar(const Scalar& self, c10::string_view msg) { TORCH_CHECK(truth(self), msg); }
Tensor _functional_assert_async_msg(const Tensor& self, c10::string_view msg, const Tensor& dep_token) {
  _assert_async_msg(self, msg);
  return dep_token;
}
Tensor _functional_assert_scalar(const Scalar& self, c10::string_view msg, const Tensor& dep_token) {
  _assert_scalar(self, msg);
  return dep_token;
}
void sym_constrain_range(const Scalar& size, optional<int64_t> min, optional<int64_t> max) {
  auto v = size.toLong();
  TORCH_CHECK((!min || v >= *min) && (!max || v <= *max), v, " is outside the range [", min.value_or(INT64_MIN), ", ",
              max.value_or(INT64_MAX), "]");
}
void sym_constrain_range_for_size(const Scalar& size, optional<int64_t> min, optional<int64_t> max) {
  sym_constrain_range(size, min.value_or(0), max);
}
Tensor _functional_sym_constrain_range(const Scalar& size, optional<int64_t> min, optional<int64_t> max,
                                       const Tensor& dep_token) {
  sym_constrain_range(size, min, max);
  return dep_token;
}
Tensor _functional_sym_constrain_range_for_size(const Scalar& size, optional<int64_t> min, optional<int64_t> max,
                                                const Tensor& dep_token) {
  sym_constrain_range_for_size(size, min, max);
  return dep_token;
}
void _print(c10::string_view s) { std::cout << s << std::endl; }
// Outside XLA there is no data to carry over.
void _propagate_xla_data(const Tensor&, const Tensor&) {}

// Copies and tests.
Tensor _lazy_clone(const Tensor& self) { return self.clone(); }
Tensor _test_check_tensor(const Tensor& self) { return self.clone(); }
Tensor _test_parallel_materialize(const Tensor& self, int64_t num_parallel, bool skip_first) {
  at::parallel_for(0, num_parallel, 1, [&](int64_t begin, int64_t end) {
    for (int64_t i = begin; i < end; i++)
      if (!(skip_first && i == 0)) self.data_ptr();
  });
  return self;
}

}  // namespace stub

#include "stubs.inc"
