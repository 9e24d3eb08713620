// The nn modules of Scorch.Bindings, each a torch::nn module built with the settings that its C#
// Create passes. ZeroPad1d, ZeroPad3d and LPPool3d, which torch::nn 1.13 has not, are in stubs/.
#include "nn.h"

using namespace torch::nn;
using scorch::ints;

namespace {

// An empty stride keeps the option's default, the kernel size, as libtorch's pooling does.
template <class O> O strided(O o, const int64_t* s, int32_t n) {
  if (n) o.stride(ints(s, n));
  return o;
}

}  // namespace

NN(Linear, (int64_t in, int64_t out_features, int32_t bias, void** out), LinearOptions(in, out_features).bias(bias))
NN(Identity, (void** out))

// Modules of two inputs.
#define PAIRWISE(Name, params, ...)                                                                             \
  NN_CREATE(Name, params, std::make_shared<Name##Impl>(__VA_ARGS__))                                            \
  SCORCH_API int Name##_forward(void* h, void* a, void* b, void** out) {                                        \
    return scorch::guard(scorch::kNn, [&] {                                                                     \
      *out = scorch::handle(scorch::module<Name##Impl>(h).forward(scorch::tensor(a), scorch::tensor(b)));       \
    });                                                                                                         \
  }
PAIRWISE(Bilinear, (int64_t in1, int64_t in2, int64_t out_features, int32_t bias, void** out),
         BilinearOptions(in1, in2, out_features).bias(bias))
PAIRWISE(CosineSimilarity, (int64_t dim, double eps, void** out), CosineSimilarityOptions().dim(dim).eps(eps))
PAIRWISE(PairwiseDistance, (double p, double eps, int32_t keepdim, void** out),
         PairwiseDistanceOptions().p(p).eps(eps).keepdim(keepdim))

// Recurrent: a hidden state of 0 is none.
NN_CREATE(GRU, (int64_t in, int64_t hidden, int64_t layers, int32_t bias, int32_t batch_first, double dropout,
                int32_t bidirectional, void** out),
          std::make_shared<GRUImpl>(GRUOptions(in, hidden).num_layers(layers).bias(bias).batch_first(batch_first)
                                        .dropout(dropout).bidirectional(bidirectional)))
SCORCH_API int GRU_forward(void* h, void* input, void* hx, void** output, void** hn) {
  return scorch::guard(scorch::kNn, [&] {
    auto r = scorch::module<GRUImpl>(h).forward(scorch::tensor(input), scorch::tensor_or_none(hx));
    *output = scorch::handle(std::get<0>(r));
    *hn = scorch::handle(std::get<1>(r));
  });
}
NN_CREATE(GRUCell, (int64_t in, int64_t hidden, int32_t bias, void** out),
          std::make_shared<GRUCellImpl>(GRUCellOptions(in, hidden).bias(bias)))
SCORCH_API int GRUCell_forward(void* h, void* input, void* hx, void** out) {
  return scorch::guard(scorch::kNn, [&] {
    *out = scorch::handle(scorch::module<GRUCellImpl>(h).forward(scorch::tensor(input), scorch::tensor_or_none(hx)));
  });
}

NN_CREATE(MultiheadAttention, (int64_t embed_dim, int64_t heads, double dropout, int32_t bias, int32_t add_bias_kv,
                               int32_t add_zero_attn, int64_t kdim, int64_t vdim, void** out),
          std::make_shared<MultiheadAttentionImpl>(MultiheadAttentionOptions(embed_dim, heads).dropout(dropout).bias(bias)
                                                       .add_bias_kv(add_bias_kv).add_zero_attn(add_zero_attn)
                                                       .kdim(kdim).vdim(vdim)))
SCORCH_API int MultiheadAttention_forward(void* h, void* query, void* key, void* value, void* key_padding_mask,
                                          int32_t need_weights, void* attn_mask, int32_t average_attn_weights,
                                          void** out, void** weights) {
  return scorch::guard(scorch::kNn, [&] {
    auto r = scorch::module<MultiheadAttentionImpl>(h).forward(scorch::tensor(query), scorch::tensor(key),
                                                               scorch::tensor(value), scorch::tensor_or_none(key_padding_mask),
                                                               need_weights, scorch::tensor_or_none(attn_mask),
                                                               average_attn_weights);
    *out = scorch::handle(std::get<0>(r));
    *weights = scorch::handle(std::get<1>(r));
  });
}

NN_CREATE(AdaptiveLogSoftmaxWithLoss, (int64_t in, int64_t classes, const int64_t* cutoffs, int32_t n,
                                       double div_value, int32_t head_bias, void** out),
          std::make_shared<AdaptiveLogSoftmaxWithLossImpl>(
              AdaptiveLogSoftmaxWithLossOptions(in, classes, std::vector<int64_t>(cutoffs, cutoffs + n))
                  .div_value(div_value).head_bias(head_bias)))
SCORCH_API int AdaptiveLogSoftmaxWithLoss_forward(void* h, void* input, void* target, void** output, double* loss) {
  return scorch::guard(scorch::kNn, [&] {
    auto r = scorch::module<AdaptiveLogSoftmaxWithLossImpl>(h).forward(scorch::tensor(input), scorch::tensor(target));
    *output = scorch::handle(r.output);
    *loss = r.loss;
  });
}

// Pooling.
#define AVG_POOL(D)                                                                                             \
  NN(AvgPool##D##d, (const int64_t* k, int32_t nk, const int64_t* s, int32_t ns, const int64_t* p, int32_t np,  \
                     int32_t ceil_mode, int32_t count_include_pad, int64_t divisor, int32_t has_divisor,         \
                     void** out),                                                                               \
     strided(AvgPool##D##dOptions(ints(k, nk)), s, ns).padding(ints(p, np)).ceil_mode(ceil_mode)                 \
         .count_include_pad(count_include_pad)                                                                  \
         .divisor_override(has_divisor ? c10::optional<int64_t>(divisor) : c10::nullopt))
#define MAX_POOL(D)                                                                                            \
  NN(MaxPool##D##d, (const int64_t* k, int32_t nk, const int64_t* s, int32_t ns, const int64_t* p, int32_t np,  \
                     const int64_t* d, int32_t nd, int32_t ceil_mode, void** out),                              \
     strided(MaxPool##D##dOptions(ints(k, nk)), s, ns).padding(ints(p, np)).dilation(ints(d, nd))               \
         .ceil_mode(ceil_mode))
#define LP_POOL(D)                                                                                              \
  NN(LPPool##D##d, (double norm_type, const int64_t* k, int32_t nk, const int64_t* s, int32_t ns,               \
                    int32_t ceil_mode, void** out),                                                             \
     strided(LPPool##D##dOptions(norm_type, ints(k, nk)), s, ns).ceil_mode(ceil_mode))
#define FRACTIONAL_MAX_POOL(D)                                                                                  \
  NN(FractionalMaxPool##D##d, (const int64_t* k, int32_t nk, const int64_t* size, int32_t nsize,                \
                               const double* ratio, int32_t nratio, void* samples, void** out),                 \
     [&] {                                                                                                      \
       FractionalMaxPool##D##dOptions o(ints(k, nk));                                                           \
       if (size) o.output_size(torch::ExpandingArray<D>(ints(size, nsize)));                                    \
       if (ratio) o.output_ratio(torch::ExpandingArray<D, double>(at::ArrayRef<double>(ratio, nratio)));        \
       if (samples) o._random_samples(scorch::tensor(samples));                                                 \
       return o;                                                                                                \
     }())
AVG_POOL(1) AVG_POOL(2) AVG_POOL(3)
MAX_POOL(1) MAX_POOL(2) MAX_POOL(3)
LP_POOL(1) LP_POOL(2)
FRACTIONAL_MAX_POOL(2) FRACTIONAL_MAX_POOL(3)

// Padding.
#define PADS(D)                                                                                                 \
  NN(ConstantPad##D##d, (const int64_t* p, int32_t n, double value, void** out),                                \
     ConstantPad##D##dOptions(ints(p, n), value))                                                               \
  NN(ReflectionPad##D##d, (const int64_t* p, int32_t n, void** out), ReflectionPad##D##dOptions(ints(p, n)))    \
  NN(ReplicationPad##D##d, (const int64_t* p, int32_t n, void** out), ReplicationPad##D##dOptions(ints(p, n)))
PADS(1) PADS(2) PADS(3)
NN(ZeroPad2d, (const int64_t* p, int32_t n, void** out), ZeroPad2dOptions(ints(p, n)))

// Normalization.
#define BATCH_NORM(D)                                                                                           \
  NN(BatchNorm##D##d, (int64_t features, double eps, double momentum, int32_t has_momentum, int32_t affine,     \
                       int32_t track_running_stats, void** out),                                                \
     BatchNormOptions(features).eps(eps).momentum(has_momentum ? c10::optional<double>(momentum) : c10::nullopt) \
         .affine(affine).track_running_stats(track_running_stats))
#define INSTANCE_NORM(D)                                                                                        \
  NN(InstanceNorm##D##d, (int64_t features, double eps, double momentum, int32_t affine,                        \
                          int32_t track_running_stats, void** out),                                             \
     InstanceNormOptions(features).eps(eps).momentum(momentum).affine(affine)                                   \
         .track_running_stats(track_running_stats))
BATCH_NORM(1) BATCH_NORM(2) BATCH_NORM(3)
INSTANCE_NORM(1) INSTANCE_NORM(2) INSTANCE_NORM(3)
NN(LayerNorm, (const int64_t* shape, int32_t n, double eps, int32_t affine, void** out),
   LayerNormOptions(std::vector<int64_t>(shape, shape + n)).eps(eps).elementwise_affine(affine))
NN(GroupNorm, (int64_t groups, int64_t channels, double eps, int32_t affine, void** out),
   GroupNormOptions(groups, channels).eps(eps).affine(affine))
NN(LocalResponseNorm, (int64_t size, double alpha, double beta, double k, void** out),
   LocalResponseNormOptions(size).alpha(alpha).beta(beta).k(k))
NN(CrossMapLRN2d, (int64_t size, double alpha, double beta, int64_t k, void** out),
   CrossMapLRN2dOptions(size).alpha(alpha).beta(beta).k(k))

// Dropout.
#define DROPOUT(Name) NN(Name, (double p, int32_t inplace, void** out), Name##Options(p).inplace(inplace))
DROPOUT(Dropout) DROPOUT(Dropout2d) DROPOUT(Dropout3d) DROPOUT(AlphaDropout) DROPOUT(FeatureAlphaDropout)

// Activations.
NN(CELU, (double alpha, int32_t inplace, void** out), CELUOptions().alpha(alpha).inplace(inplace))
NN(ELU, (double alpha, int32_t inplace, void** out), ELUOptions().alpha(alpha).inplace(inplace))
NN(GELU, (const char* approximate, void** out), GELUOptions().approximate(approximate ? approximate : "none"))
NN(GLU, (int64_t dim, void** out), GLUOptions(dim))
NN(Hardshrink, (double lambda, void** out), HardshrinkOptions(lambda))
NN(Hardtanh, (double min, double max, int32_t inplace, void** out),
   HardtanhOptions().min_val(min).max_val(max).inplace(inplace))
NN(LeakyReLU, (double slope, int32_t inplace, void** out), LeakyReLUOptions().negative_slope(slope).inplace(inplace))
NN(LogSigmoid, (void** out))
NN(LogSoftmax, (int64_t dim, void** out), LogSoftmaxOptions(dim))
NN(Mish, (void** out))
NN(PReLU, (int64_t n, double init, void** out), PReLUOptions().num_parameters(n).init(init))
NN(RReLU, (double lower, double upper, int32_t inplace, void** out),
   RReLUOptions().lower(lower).upper(upper).inplace(inplace))
NN(ReLU, (int32_t inplace, void** out), ReLUOptions(inplace))
NN(ReLU6, (int32_t inplace, void** out), ReLU6Options(inplace))
NN(SELU, (int32_t inplace, void** out), SELUOptions(inplace))
NN(SiLU, (void** out))
NN(Sigmoid, (void** out))
NN(Softmax, (int64_t dim, void** out), SoftmaxOptions(dim))
NN(Softmax2d, (void** out))
NN(Softmin, (int64_t dim, void** out), SoftminOptions(dim))
NN(Softplus, (double beta, double threshold, void** out), SoftplusOptions().beta(beta).threshold(threshold))
NN(Softshrink, (double lambda, void** out), SoftshrinkOptions(lambda))
NN(Softsign, (void** out))
NN(Tanh, (void** out))
NN(Tanhshrink, (void** out))
NN(Threshold, (double threshold, double value, int32_t inplace, void** out),
   ThresholdOptions(threshold, value).inplace(inplace))

// Shapes and distances.
NN(Flatten, (int64_t start, int64_t end, void** out), FlattenOptions().start_dim(start).end_dim(end))
NN(Unflatten, (int64_t dim, const int64_t* sizes, int32_t n, void** out),
   UnflattenOptions(dim, std::vector<int64_t>(sizes, sizes + n)))
NN(Fold, (const int64_t* size, int32_t nsize, const int64_t* k, int32_t nk, const int64_t* d, int32_t nd,
          const int64_t* p, int32_t np, const int64_t* s, int32_t ns, void** out),
   FoldOptions(ints(size, nsize), ints(k, nk)).dilation(ints(d, nd)).padding(ints(p, np)).stride(ints(s, ns)))
NN(Unfold, (const int64_t* k, int32_t nk, const int64_t* d, int32_t nd, const int64_t* p, int32_t np,
            const int64_t* s, int32_t ns, void** out),
   UnfoldOptions(ints(k, nk)).dilation(ints(d, nd)).padding(ints(p, np)).stride(ints(s, ns)))
NN(PixelShuffle, (int64_t factor, void** out), PixelShuffleOptions(factor))
NN(PixelUnshuffle, (int64_t factor, void** out), PixelUnshuffleOptions(factor))

SCORCH_API int ModuleFree(void* h) {
  return scorch::guard(scorch::kNn, [&] {
    if (!h) throw scorch::InvalidHandleError("a module handle is 0");
    delete static_cast<scorch::ModuleHandle*>(h);
  });
}
